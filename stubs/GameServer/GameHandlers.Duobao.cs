// Part of the stand-in for the game's server: the treasure raid (duobao) — the players holding a treasure's piece,
// the raid on one of them, combining the pieces into the treasure (once or as often as the pieces allow), and the
// truce items (use, purchase). Treasures are the DuoBao rows of data/tables.duobao.json (its pieces are
// costItemEntry1..6); the holders are the other characters of this server with that piece and no truce running,
// the rest of the list are robots made from the raider's own team (a copy of its cards, weaker by their place in the
// list, named with the "<name>" mark the client fills). A raid is won by the stronger team (its battle point,
// TeamPower; the raider wins a tie); a won raid takes the piece with the row's drop rate (npcDropRate from a robot,
// playerDropRate from a character, whose piece then goes).
using System;
using System.Collections.Generic;
using Net;

namespace StandInServer
{
	public partial class GameHandlers
	{
		/// <summary>DuobaoListPanel.OnClickFight/OnClickFightAuto: a raid costs 5 energy, the auto raid is 5 raids.</summary>
		const int DUOBAO_ENERGY = 5;
		const int DUOBAO_MAX_FIGHTS = 5;
		const int DUOBAO_LIST_SIZE = 4;
		/// <summary>Raid points (userinfo.duobao), money a level and exp of a won / lost raid.</summary>
		const int DUOBAO_WIN_POINTS = 2;
		const int DUOBAO_LOSE_POINTS = 1;
		const int DUOBAO_WIN_MONEY = 100;
		const int DUOBAO_LOSE_MONEY = 50;
		const int DUOBAO_EXP = 5;
		/// <summary>The truce items DuobaoMianZhanPanel shows; their addStamina is the truce's hours, each hour costs 10 diamonds.</summary>
		static readonly int[] TRUCE_ITEMS = { 29, 30, 31 };
		const int TRUCE_DIAMOND_HOUR = 10;

		readonly Random duobaoRandom = new Random();

		/// <summary>The pieces of a treasure row (its non-zero costItemEntry1..6).</summary>
		static List<int> DuobaoPieces(Cfg.DuoBao row)
		{
			List<int> pieces = new List<int>();
			foreach (int entry in new int[] { row.costItemEntry1, row.costItemEntry2, row.costItemEntry3, row.costItemEntry4, row.costItemEntry5, row.costItemEntry6 })
			{
				if (entry > 0)
				{
					pieces.Add(entry);
				}
			}
			return pieces;
		}

		static DuoBaoEvent DuobaoEventOf(Account account)
		{
			if (account.events.duobao == null)
			{
				account.events.duobao = new DuoBaoEvent();
			}
			return account.events.duobao;
		}

		static bool InTruce(Account account)
		{
			return account.events.duobao != null && account.events.duobao.un_fight_time > GameState.Now();
		}

		/// <summary>The stats a card's rows give, in this order (CardModel's attack, defence, MaxHp, MaxSp, hit, agility), and
		/// the buffs and equipment refactors that raise each.</summary>
		const int ATK = 0, DEF = 1, HP = 2, SP = 3, HIT = 4, AGI = 5;
		static readonly Cfg.BuffType[] STAT_BUFFS = { Cfg.BuffType.PassiveAttackUp, Cfg.BuffType.PassiveDefenseUp, Cfg.BuffType.PassiveMaxHpUp,
			Cfg.BuffType.PassiveMaxSkillUp, Cfg.BuffType.PassiveHitRateUp, Cfg.BuffType.PassiveMoveSpeedUp };
		static readonly EquipRefactorType[] REFACTOR_STATS = { EquipRefactorType.Attack, EquipRefactorType.Defense, EquipRefactorType.HitPoint,
			EquipRefactorType.Speed, EquipRefactorType.Hit, EquipRefactorType.Agility };

		/// <summary>A team's battle point as the game shows it (PlayerModel.GetBattlePoint): the sum of its cards' battle
		/// points (CardModel.RefreshBattlePoint: the weighted stats times the rate of the card's skills). A character of
		/// this server adds its talents and the partners of its first deck's places (DeckModel.resetPartner).</summary>
		int TeamPower(Friend player)
		{
			Account owner = State.CharacterOf(player.playerid);
			List<CardPartner> partners = owner == null || owner.decks.Count == 0 ? new List<CardPartner>() : owner.partners;
			List<int> team = new List<int>();
			foreach (CardWeapon card in player.deck)
			{
				team.Add(card.card.entry);
			}
			foreach (CardPartner partner in partners)
			{
				CardWeapon card = CardWeaponOf(owner, partner.cardid);
				if (card != null)
				{
					team.Add(card.card.entry);
				}
			}
			int power = 0;
			foreach (CardWeapon card in player.deck)
			{
				int[] add = new int[6];
				foreach (CardPartner partner in partners)
				{
					Deck deck = owner.decks[0];
					CardWeapon help = CardWeaponOf(owner, partner.cardid);
					if (help != null && partner.slot / 2 == Array.IndexOf(new int[] { deck.slot1, deck.slot2, deck.slot3, deck.slot4 }, card.card.cardid))
					{
						Cfg.Card row = Tables.Get<Cfg.Card>(help.card.entry);
						int[] rates = { row.partnerAtk, row.partnerDef, row.partnerHp, 0, row.partnerHit, row.partnerDodge };
						int[] stats = CardStats(help, owner, null, null);
						for (int i = 0; i < 6; i++)
						{
							add[i] += stats[i] * rates[i] / 100;
						}
					}
				}
				int[] s = CardStats(card, owner, add, team);
				Cfg.CardEvol evol = CardEvolRow(card.card.entry, card.card.evolevel);
				float rate = 1;
				for (int slot = 0; slot < 3; slot++)
				{
					Cfg.AutoSkillCost cost = slot < card.card.auto_levels.Count ? AutoSkillCostRow(AutoSkillEntry(evol, slot), card.card.auto_levels[slot]) : null;
					rate += SkillBattlePoint(cost == null ? 0 : cost.asSkillEntry);
				}
				rate += SkillBattlePoint(Tables.Get<Cfg.Card>(card.card.entry).asEntry1);
				power += (int)((s[ATK] * 1f + s[DEF] * 0.75f + s[HP] * 0.1f + s[SP] * 0.05f + s[HIT] * 0.95f + s[AGI] * 0.9f) * rate);
			}
			return power;
		}

		float SkillBattlePoint(int entry)
		{
			Cfg.ActionSkill skill = Tables.Get<Cfg.ActionSkill>(entry);
			return skill != null && skill.battlePoint > 0 ? skill.battlePoint : 0;
		}

		/// <summary>A card's stats as CardModel.RefreshAttribute and ResetCardGroupUpRates build them: the Card row's hit and
		/// agility, the CardEvol and JobLevel rows of its evolution and level, its weapon (WeaponModel: its row, level row
		/// and myth rows), its equipment (EquipModel), its gems (extra*), the partners' share (add), the owner's talents of
		/// its weapon type, then the card groups its team's entries complete (none outside a team) with the passives of its
		/// gem extras that hold (RefreshmoFunUpRates).</summary>
		int[] CardStats(CardWeapon card, Account owner, int[] add, List<int> team)
		{
			Card net = card.card;
			Cfg.Card row = Tables.Get<Cfg.Card>(net.entry);
			int[] s = { net.extraAtk, net.extraDef, net.extraHp, 0, row.hit + net.extraHit, row.agi + net.extraAgi };
			Cfg.CardEvol evol = CardEvolRow(net.entry, net.evolevel);
			Cfg.JobLevel job = JobLevelRow(net.level, row, net.evolevel);
			Cfg.Weapon weapon = card.weapon == null ? null : Tables.Get<Cfg.Weapon>(card.weapon.entry);
			Cfg.WeaponLevel level = weapon == null ? null : WeaponLevelRow(weapon.entry, card.weapon.level);
			AddStats(s, evol == null ? null : new int[] { evol.atkVal, evol.defVal, evol.hp, evol.sp, 0, 0 });
			AddStats(s, job == null ? null : new int[] { job.atkVal, job.defVal, job.hp, job.sp, 0, 0 });
			AddStats(s, weapon == null ? null : new int[] { weapon.AtkVal, weapon.DefVal, 0, 0, weapon.HitVal, weapon.AgiVal });
			AddStats(s, level == null ? null : new int[] { level.addAtk, level.addDef, 0, 0, level.addHit, level.addAgi });
			foreach (Cfg.WeaponMyth myth in Tables.GetList<Cfg.WeaponMyth>())
			{
				AddStats(s, weapon != null && myth.mythTemplateId == weapon.mythTemplateId && myth.level <= card.weapon.mythlevel
					? new int[] { myth.AtkVal, myth.DefVal, 0, 0, myth.HitVal, myth.AgiVal } : null);
			}
			foreach (Equipment equip in card.equips)
			{
				EquipStats(s, equip);
			}
			AddStats(s, add);
			foreach (PlayerTalent talent in owner == null ? new List<PlayerTalent>() : owner.talents)
			{
				Cfg.Talent cfg = Tables.Get<Cfg.Talent>(talent.entry);
				Cfg.TalentGroup group = cfg == null ? null : Tables.Get<Cfg.TalentGroup>(cfg.groupEntry);
				int at = group == null || group.weaponType != row.weaponType ? -1 : Array.IndexOf(STAT_BUFFS, cfg.effect);
				if (at >= 0 && at != SP)
				{
					s[at] = (int)(s[at] * (cfg.effectValue + talent.level * cfg.effectStepValue + 100) / 100f);
				}
			}
			float[] ups = new float[6];
			float[] gems = new float[6];
			foreach (Cfg.SelveVanExtra extra in Tables.GetList<Cfg.SelveVanExtra>())
			{
				Cfg.PassiveSkill passive = extra.cardEntry == net.entry && extra.selveVanActiveType == Cfg.SelveVanActiveType.selveVanOnPassiveSkill
					&& GemExtraHolds(extra, net) ? Tables.Get<Cfg.PassiveSkill>(extra.skillId) : null;
				int at = passive == null ? -1 : Array.IndexOf(STAT_BUFFS, passive.effect);
				if (at >= 0)
				{
					gems[at] += passive.effectValue;
				}
			}
			foreach (Cfg.CardGroup group in team == null ? new List<Cfg.CardGroup>() : Tables.GetList<Cfg.CardGroup>())
			{
				bool complete = group.originalId != 0 ? weapon != null && weapon.originalId == group.originalId
					: Array.TrueForAll(new int[] { group.member1cardEntry, group.member2cardEntry, group.member3cardEntry }, entry => entry == 0 || team.Contains(entry));
				Cfg.BuffType[] effects = { group.effect1, group.effect2, group.effect3, group.effect4, group.effect5, group.effect6 };
				int[] values = { group.effect1Value, group.effect2Value, group.effect3Value, group.effect4Value, group.effect5Value, group.effect6Value };
				for (int i = 0; i < 6 && group.cardEntry == net.entry && complete; i++)
				{
					int at = Array.IndexOf(STAT_BUFFS, effects[i]);
					if (at >= 0)
					{
						ups[at] += values[i];
					}
				}
			}
			for (int i = 0; i < 6; i++)
			{
				s[i] = (int)(s[i] * (ups[i] / 100 + gems[i] / 100 + 1f));
			}
			if (s[HP] == 0)
			{
				s[HP] = 1;
			}
			return s;
		}

		/// <summary>Whether a card's gem extra holds, as ConfigManager.getSelveVanExtraList has it: one need at least, each
		/// need met by the card's extra stat of that kind, the card at needLev.</summary>
		static bool GemExtraHolds(Cfg.SelveVanExtra extra, Card net)
		{
			// by SelveVanAddType's value: None, Attack, Defence, Hit, HP, Agility; a kind past them asks nothing
			int[] have = { int.MaxValue, net.extraAtk, net.extraDef, net.extraHit, net.extraHp, net.extraAgi };
			Func<Cfg.SelveVanAddType, int, bool> met = (kind, need) => (uint)kind >= have.Length || have[(int)kind] >= need;
			return (extra.selveVanAddType1 != Cfg.SelveVanAddType.SelveVanAddTypeNone || extra.selveVanAddType2 != Cfg.SelveVanAddType.SelveVanAddTypeNone)
				&& met(extra.selveVanAddType1, extra.needNum1) && met(extra.selveVanAddType2, extra.needNum2) && extra.needLev <= net.level;
		}

		static void AddStats(int[] s, int[] add)
		{
			for (int i = 0; add != null && i < 6; i++)
			{
				s[i] += add[i];
			}
		}

		/// <summary>An equipment's stats (EquipModel.Setup): its row with the strengthen step of its evolution (EquipEvol,
		/// else the row's) by its level, its strengthen and refine rows up to its levels, its evolution stage row and its
		/// refactors.</summary>
		void EquipStats(int[] s, Equipment equip)
		{
			Cfg.Equipment row = Tables.Get<Cfg.Equipment>(equip.equip_entry);
			if (row == null)
			{
				return;
			}
			Cfg.EquipEvol evol = Tables.GetList<Cfg.EquipEvol>().Find(r => r.equipmentEntry == row.entry && r.evolLv == equip.evo_lv);
			Cfg.EquipEvolStage stage = Tables.GetList<Cfg.EquipEvolStage>().Find(r => r.equipmentEntry == row.entry && r.evolLv == equip.evo_lv && r.stageLevel == equip.stage_lv);
			AddStats(s, new int[] { row.attackAdd + (evol == null ? row.baseAttackStrengthenStep : evol.baseAttackStrengthenStep) * equip.level, 0,
				row.hpAdd + (evol == null ? row.baseHpStrengthenStep : evol.baseHpStrengthenStep) * equip.level, 0, 0, 0 });
			foreach (Cfg.EquipStrengthen r in Tables.GetList<Cfg.EquipStrengthen>())
			{
				AddStats(s, r.equipmentEntry == row.entry && r.level <= equip.level ? new int[] { r.attackAdd, r.defenseAdd, r.hpAdd, 0, 0, 0 } : null);
			}
			foreach (Cfg.EquipRefine r in Tables.GetList<Cfg.EquipRefine>())
			{
				AddStats(s, r.equipmentEntry == row.entry && r.refineLv <= equip.refine_lv ? new int[] { r.attackAdd, r.defenseAdd, r.hpAdd, r.spAdd, r.hitAdd, r.agiAdd } : null);
			}
			AddStats(s, stage == null ? null : new int[] { stage.attackAdd, stage.defenseAdd, stage.hpAdd, 0, stage.hitAdd, stage.agiAdd });
			foreach (EquipRefactor refactor in equip.refactors)
			{
				int at = Array.IndexOf(REFACTOR_STATS, refactor.refactor_type);
				if (at >= 0)
				{
					s[at] += refactor.add_value;
				}
			}
		}

		/// <summary>Robot n (id -n): the raider's own cards without weapons, n levels lower (at least 1).</summary>
		Friend DuobaoRobot(Account account, int n)
		{
			Friend mine = FriendOf(account);
			Friend robot = new Friend();
			robot.playerid = -n;
			robot.name = "<name>";
			robot.level = Math.Max(1, mine.level - n);
			robot.lastTime = GameState.Now();
			robot.guildname = string.Empty;
			foreach (CardWeapon card in mine.deck)
			{
				CardWeapon copy = new CardWeapon();
				copy.card = new Card();
				copy.card.cardid = card.card.cardid;
				copy.card.entry = card.card.entry;
				copy.card.level = Math.Max(1, card.card.level - n);
				copy.weapon = new Weapon();
				robot.deck.Add(copy);
			}
			robot.card = robot.deck.Count > 0 ? robot.deck[0] : null;
			robot.battle_point = TeamPower(robot);
			return robot;
		}

		/// <summary>The characters other than the raider holding the piece, with no truce running.</summary>
		List<Account> DuobaoHolders(Account account, int piece)
		{
			List<Account> holders = new List<Account>();
			foreach (Account other in State.Characters())
			{
				if (other != account && CountItems(other, piece) > 0 && !InTruce(other) && holders.Count < DUOBAO_LIST_SIZE)
				{
					holders.Add(other);
				}
			}
			return holders;
		}

		/// <summary>The treasure row of a request and whether the piece is one of its pieces.</summary>
		Cfg.DuoBao DuobaoRowOf(int duobaoEntry, int piece)
		{
			Cfg.DuoBao row = Tables.Get<Cfg.DuoBao>(duobaoEntry);
			return row != null && DuobaoPieces(row).Contains(piece) ? row : null;
		}

		/// <summary>C2S_DuobaoGetList: the holders of the piece, then robots up to four players, each with its drop rate.</summary>
		[Request(OpcodeType.C2S_DUOBAO_GET_LIST)]
		S2C_DuobaoGetList DuobaoGetList(Call call, C2S_DuobaoGetList req)
		{
			S2C_DuobaoGetList reply = new S2C_DuobaoGetList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Cfg.DuoBao row = DuobaoRowOf(req.duobao_entry, req.cost_item_entry);
			if (row == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			foreach (Account holder in DuobaoHolders(call.Account, req.cost_item_entry))
			{
				duobao_player player = new duobao_player();
				player.player = FriendOf(holder);
				player.player.battle_point = TeamPower(player.player);
				player.drop_rate = row.playerDropRate;
				reply.players.Add(player);
			}
			for (int n = 1; reply.players.Count < DUOBAO_LIST_SIZE; n++)
			{
				duobao_player robot = new duobao_player();
				robot.player = DuobaoRobot(call.Account, n);
				robot.drop_rate = row.npcDropRate;
				reply.players.Add(robot);
			}
			return reply;
		}

		/// <summary>C2S_DuobaoFight: up to fight_count raids (5 energy each) on one player of the list, stopping when
		/// the piece is taken; raiding ends the raider's own truce.</summary>
		[Request(OpcodeType.C2S_DUOBAO_FIGHT)]
		S2C_DuobaoFight DuobaoFight(Call call, C2S_DuobaoFight req)
		{
			S2C_DuobaoFight reply = new S2C_DuobaoFight();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			UserInfo info = account.userinfo;
			Cfg.DuoBao row = DuobaoRowOf(req.duobao_entry, req.cost_item_entry);
			if (row == null || req.fight_count < 1 || req.fight_count > DUOBAO_MAX_FIGHTS)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			Account victim = null;
			Friend target;
			if (req.player_id < 0 && req.player_id >= -DUOBAO_LIST_SIZE)
			{
				target = DuobaoRobot(account, -req.player_id);
			}
			else
			{
				victim = DuobaoHolders(account, req.cost_item_entry).Find(a => a.userinfo.playerid == req.player_id);
				target = victim == null ? null : FriendOf(victim);
			}
			if (target == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CantFindPlayer;
				return reply;
			}
			if (account.energyinfo.generateVal < DUOBAO_ENERGY)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughEnergy;
				return reply;
			}
			DuobaoEventOf(account).un_fight_time = 0;
			bool win = FriendOf(account).battle_point >= TeamPower(target);
			float rate = victim == null ? row.npcDropRate : row.playerDropRate;
			for (int i = 0; i < req.fight_count && account.energyinfo.generateVal >= DUOBAO_ENERGY; i++)
			{
				account.energyinfo.generateVal -= DUOBAO_ENERGY;
				duobao_drop drop = new duobao_drop();
				drop.is_win = win;
				drop.duobao_add = win ? DUOBAO_WIN_POINTS : DUOBAO_LOSE_POINTS;
				drop.money_add = (win ? DUOBAO_WIN_MONEY : DUOBAO_LOSE_MONEY) * info.level;
				info.duobao += drop.duobao_add;
				info.money += drop.money_add;
				DropReward gained = new DropReward();
				AddExp(account, DUOBAO_EXP, gained);
				drop.exp_add = gained.exp_add;
				reply.drops.Add(drop);
				if (win && duobaoRandom.NextDouble() < rate)
				{
					Item stack = GiveItems(account, req.cost_item_entry, 1);
					drop.item_add = new Item();
					drop.item_add.itemid = stack.itemid;
					drop.item_add.item_entry = stack.item_entry;
					drop.item_add.count = 1;
					drop.item_add.create_time = stack.create_time;
					if (victim != null)
					{
						TakeItems(victim, req.cost_item_entry, 1, new Dictionary<int, Item>());
					}
					break;
				}
			}
			reply.exp = info.exp;
			reply.level = info.level;
			reply.money = info.money;
			reply.duobao = info.duobao;
			reply.energyinfo = account.energyinfo;
			reply.prompt_dot = PromptDotOf(account);
			reply.duobao_event = DuobaoEventOf(account);
			return reply;
		}

		/// <summary>How often the treasure can be combined from the pieces held (at most max times); 0 when a piece is missing.</summary>
		static int DuobaoCombines(Account account, Cfg.DuoBao row, int max)
		{
			int times = max;
			foreach (int piece in DuobaoPieces(row))
			{
				times = Math.Min(times, CountItems(account, piece));
			}
			return times;
		}

		/// <summary>Takes one of each piece and gives one treasure, times times; answers the stacks changed.</summary>
		static List<Item> DuobaoCombine(Account account, Cfg.DuoBao row, int times)
		{
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			foreach (int piece in DuobaoPieces(row))
			{
				TakeItems(account, piece, times, changed);
			}
			Item main = GiveItems(account, row.mainItemEntry, times);
			changed[main.itemid] = main;
			return new List<Item>(changed.Values);
		}

		/// <summary>C2S_DuobaoCombine: one treasure from one of each piece; refused while a piece is missing.</summary>
		[Request(OpcodeType.C2S_DUOBAO_COMBINE)]
		S2C_DuobaoCombine DuobaoCombine(Call call, C2S_DuobaoCombine req)
		{
			S2C_DuobaoCombine reply = new S2C_DuobaoCombine();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Cfg.DuoBao row = Tables.Get<Cfg.DuoBao>(req.duobao_entry);
			if (row == null || DuobaoCombines(call.Account, row, 1) == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_Duobao_NotEnoughCostItem;
				return reply;
			}
			reply.items.AddRange(DuobaoCombine(call.Account, row, 1));
			return reply;
		}

		/// <summary>C2S_DuobaoCombineAuto: as many treasures as the pieces held make.</summary>
		[Request(OpcodeType.C2S_DUOBAO_COMBINE_AUTO)]
		S2C_DuobaoCombineAuto DuobaoCombineAuto(Call call, C2S_DuobaoCombineAuto req)
		{
			S2C_DuobaoCombineAuto reply = new S2C_DuobaoCombineAuto();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Cfg.DuoBao row = Tables.Get<Cfg.DuoBao>(req.duobao_entry);
			int times = row == null ? 0 : DuobaoCombines(call.Account, row, int.MaxValue);
			if (times == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_Duobao_NotEnoughCostItem;
				return reply;
			}
			reply.items.AddRange(DuobaoCombine(call.Account, row, times));
			return reply;
		}

		/// <summary>A truce item's row (one of the panel's three with a truce time), or null.</summary>
		Cfg.Item TruceItem(int entry)
		{
			Cfg.Item cfg = Array.IndexOf(TRUCE_ITEMS, entry) < 0 ? null : Tables.Get<Cfg.Item>(entry);
			return cfg != null && cfg.addStamina > 0 ? cfg : null;
		}

		/// <summary>C2S_DuobaoUseMianzhan: one truce item adds its hours to the truce (from now when none runs).</summary>
		[Request(OpcodeType.C2S_DUOBAO_USE_MIANZHAN)]
		S2C_DuobaoUseMianzhan DuobaoUseMianzhan(Call call, C2S_DuobaoUseMianzhan req)
		{
			S2C_DuobaoUseMianzhan reply = new S2C_DuobaoUseMianzhan();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Item cfg = TruceItem(req.item_entry);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (CountItems(account, req.item_entry) < 1)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughItem;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			TakeItems(account, req.item_entry, 1, changed);
			DuoBaoEvent truce = DuobaoEventOf(account);
			truce.un_fight_time = Math.Max(truce.un_fight_time, GameState.Now()) + cfg.addStamina * 3600;
			reply.item = FirstItem(changed);
			reply.duobao = truce;
			return reply;
		}

		/// <summary>C2S_BuyMianzhanItem: one truce item (buy_type is its entry) for 10 diamonds an hour of truce.</summary>
		[Request(OpcodeType.C2S_BUY_MIANZHAN_ITEM)]
		S2C_BuyMianzhanItem BuyMianzhanItem(Call call, C2S_BuyMianzhanItem req)
		{
			S2C_BuyMianzhanItem reply = new S2C_BuyMianzhanItem();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.Item cfg = TruceItem(req.buy_type);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			int cost = cfg.addStamina * TRUCE_DIAMOND_HOUR;
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= cost;
			reply.item = GiveItems(account, req.buy_type, 1);
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
	}
}
