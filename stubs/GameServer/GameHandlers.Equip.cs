// Part of the stand-in for the game's server: equipment (put on / take off / auto, strengthen, refine, evolution
// stage and evolution, refactor and restore, disassembly), weapons (equip, exchange, level up, break, myth, sell,
// disassembly), heroes (level up, evolution, passive skill, reset, disassembly, decks, partners) and items (use,
// combine), computed from the request, the account's state and the config rows of data/tables*.json the way the
// client's panels read the same rows.
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using Net;

namespace StandInServer
{
	public partial class Account
	{
		/// <summary>Per equipment id: the refactor slot the last refactor replaced and what it held (for C2S_EquipmentRestore).</summary>
		public Dictionary<int, KeyValuePair<int, EquipRefactor>> lastRefactor = new Dictionary<int, KeyValuePair<int, EquipRefactor>>();
	}

	public partial class GameHandlers
	{
		/// <summary>What C2S_EquipmentRefactor costs (EquipRefactorPanel checks the same amount).</summary>
		public const int RefactorMoney = 5000;
		/// <summary>What C2S_EquipmentRestore costs (RefactorRestorePanel shows the same amount).</summary>
		public const int RestoreDiamond = 100;
		/// <summary>The strengthen cap the client shows (EquipDevelopPanel.GetNextStrengthEquip).</summary>
		public const int MaxEquipLevel = 160;

		readonly Random equipRandom = new Random();

		/// <summary>Adds data/equip.json's "character" part (equips, weapons, items, cards) to a new character's
		/// lists; called right after the account seed, before ids are given.</summary>
		public void SeedEquip(Account account)
		{
			string path = Path.Combine(host.DataDir, "equip.json");
			if (!File.Exists(path))
			{
				return;
			}
			JsonData seed = JsonMapper.ToObject(File.ReadAllText(path));
			if (!seed.Keys.Contains("character"))
			{
				return;
			}
			Account extra = new Account();
			JsonFill.Fill(extra, seed["character"]);
			account.equips.AddRange(extra.equips);
			account.weapons.AddRange(extra.weapons);
			account.items.AddRange(extra.items);
			account.cards.AddRange(extra.cards);
		}

		#region equipment: put on / take off
		[Request(OpcodeType.C2S_EQUIPMENT_SLOT)]
		S2C_EquipmentSlot EquipmentSlot(Call call, C2S_EquipmentSlot req)
		{
			S2C_EquipmentSlot reply = new S2C_EquipmentSlot();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			Equipment equip = EquipOf(account, req.equipid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			if (equip == null)
			{
				reply.errorCode = ErrorCode.EQUIPMENT_NOT_EXIST;
				return reply;
			}
			CardFull wearer = EquipWearer(account, equip.equip_id);
			if (req.is_equip)
			{
				if (wearer != null)
				{
					reply.errorCode = ErrorCode.EQUIPMENT_EXIST;
					return reply;
				}
				// a card wears one piece of each type: the piece of the same type comes off
				Cfg.Equipment cfg = Tables.Get<Cfg.Equipment>(equip.equip_entry);
				foreach (int id in new List<int>(card.card.equips_id))
				{
					Equipment worn = EquipOf(account, id);
					Cfg.Equipment wornCfg = worn == null ? null : Tables.Get<Cfg.Equipment>(worn.equip_entry);
					if (worn == null || (cfg != null && wornCfg != null && wornCfg.equipmentType == cfg.equipmentType))
					{
						card.card.equips_id.Remove(id);
					}
				}
				card.card.equips_id.Add(equip.equip_id);
			}
			else
			{
				if (wearer != card)
				{
					reply.errorCode = ErrorCode.EQUIPMENT_NOT_EXIST;
					return reply;
				}
				card.card.equips_id.Remove(equip.equip_id);
			}
			SyncCardEquips(account, card);
			reply.cardid = card.card.cardid;
			reply.equip_ids.AddRange(card.card.equips_id);
			reply.is_equip = req.is_equip;
			return reply;
		}

		/// <summary>C2S_EquipmentAutoSlot: each empty type slot gets the best free piece of that type (canAutoEquip rows
		/// only; most stars, then highest level), and a card without a weapon the best free weapon of its type.</summary>
		[Request(OpcodeType.C2S_EQUIPMENT_AUTO_SLOT)]
		S2C_EquipmentAutoSlot EquipmentAutoSlot(Call call, C2S_EquipmentAutoSlot req)
		{
			S2C_EquipmentAutoSlot reply = new S2C_EquipmentAutoSlot();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			List<Cfg.EquipmentType> worn = new List<Cfg.EquipmentType>();
			foreach (int id in card.card.equips_id)
			{
				Equipment equip = EquipOf(account, id);
				Cfg.Equipment cfg = equip == null ? null : Tables.Get<Cfg.Equipment>(equip.equip_entry);
				if (cfg != null)
				{
					worn.Add(cfg.equipmentType);
				}
			}
			Dictionary<Cfg.EquipmentType, Equipment> best = new Dictionary<Cfg.EquipmentType, Equipment>();
			foreach (Equipment equip in account.equips)
			{
				Cfg.Equipment cfg = Tables.Get<Cfg.Equipment>(equip.equip_entry);
				if (cfg == null || !cfg.canAutoEquip || worn.Contains(cfg.equipmentType) || EquipWearer(account, equip.equip_id) != null)
				{
					continue;
				}
				Equipment old;
				if (!best.TryGetValue(cfg.equipmentType, out old) || Better(cfg.starLv, equip.level, Tables.Get<Cfg.Equipment>(old.equip_entry).starLv, old.level))
				{
					best[cfg.equipmentType] = equip;
				}
			}
			foreach (Equipment equip in best.Values)
			{
				card.card.equips_id.Add(equip.equip_id);
			}
			bool weaponChanged = false;
			if (WeaponOf(account, card.card.weaponid) == null)
			{
				Cfg.Card cardCfg = Tables.Get<Cfg.Card>(card.card.entry);
				FullWeapon pick = null;
				foreach (FullWeapon weapon in account.weapons)
				{
					Cfg.Weapon cfg = Tables.Get<Cfg.Weapon>(weapon.weapon.entry);
					if (cfg == null || cardCfg == null || cfg.weaponType != cardCfg.weaponType || WeaponHolder(account, weapon.weapon.weaponid) != null)
					{
						continue;
					}
					if (pick == null || Better(cfg.starLv, weapon.weapon.level, Tables.Get<Cfg.Weapon>(pick.weapon.entry).starLv, pick.weapon.level))
					{
						pick = weapon;
					}
				}
				if (pick != null)
				{
					card.card.weaponid = pick.weapon.weaponid;
					card.weapon = pick;
					weaponChanged = true;
				}
			}
			if (best.Count == 0 && !weaponChanged)
			{
				reply.errorCode = ErrorCode.ErrorCode_AutoSlot_NotAvalibleEquip;
				return reply;
			}
			SyncCardEquips(account, card);
			reply.cardid = card.card.cardid;
			reply.equip_ids.AddRange(card.card.equips_id);
			reply.equip_weaponid = weaponChanged ? card.card.weaponid : 0;
			return reply;
		}

		[Request(OpcodeType.C2S_UNLOAD_EQUIPMENT)]
		S2C_UnloadEquipment UnloadEquipment(Call call, C2S_UnloadEquipment req)
		{
			S2C_UnloadEquipment reply = new S2C_UnloadEquipment();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			CardFull card = CardOf(call.Account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			if (card.card.equips_id.Count == 0)
			{
				reply.errorCode = ErrorCode.EQUIPMENT_NOT_EXIST;
				return reply;
			}
			card.card.equips_id.Clear();
			SyncCardEquips(call.Account, card);
			reply.cardid = card.card.cardid;
			return reply;
		}
		#endregion

		#region equipment: strengthen / refine / evolution
		/// <summary>C2S_EquipmentStrength: up to times levels, each paid with the EquipStrengthenCost row of the level
		/// reached (type, level + 1); stops at the first level it can't pay or that passes twice the player level.</summary>
		[Request(OpcodeType.C2S_EQUIPMENT_STRENGTH)]
		S2C_EquipmentStrength EquipmentStrength(Call call, C2S_EquipmentStrength req)
		{
			S2C_EquipmentStrength reply = new S2C_EquipmentStrength();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Equipment equip = EquipOf(account, req.equipid);
			Cfg.Equipment cfg = equip == null ? null : Tables.Get<Cfg.Equipment>(equip.equip_entry);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.EQUIPMENT_NOT_EXIST;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			int steps = 0;
			ErrorCode stop = ErrorCode.ErrorCode_OK;
			for (int i = 0; i < Math.Max(1, req.times); i++)
			{
				Cfg.EquipStrengthenCost cost = StrengthenCost(cfg.equipmentType, equip.level + 1);
				if (equip.level >= MaxEquipLevel || cost == null)
				{
					stop = ErrorCode.ErrorCode_EquipStrengthMaxLevel;
					break;
				}
				if (equip.level >= account.userinfo.level * 2)
				{
					stop = ErrorCode.ErrorCode_NotEnoughLevel;
					break;
				}
				stop = PayCosts(account, cost.costMoney, new int[] { cost.itemEntry }, new int[] { cost.itemNum }, changed);
				if (stop != ErrorCode.ErrorCode_OK)
				{
					break;
				}
				equip.level++;
				steps++;
			}
			if (steps == 0)
			{
				reply.errorCode = stop;
				return reply;
			}
			reply.equipid = equip.equip_id;
			reply.level = equip.level;
			reply.critial_count = 0;
			reply.money = account.userinfo.money;
			reply.cost_items.AddRange(changed.Values);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_EquipmentRefine: pays the EquipRefineCost row (entry, refine_lv): money, its items, and one free
		/// piece of costEquipmentEntry when it names one; needs the equipment at minLv and a row for the next step.</summary>
		[Request(OpcodeType.C2S_EQUIPMENT_REFINE)]
		S2C_EquipmentRefine EquipmentRefine(Call call, C2S_EquipmentRefine req)
		{
			S2C_EquipmentRefine reply = new S2C_EquipmentRefine();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Equipment equip = EquipOf(account, req.equipid);
			if (equip == null)
			{
				reply.errorCode = ErrorCode.EQUIPMENT_NOT_EXIST;
				return reply;
			}
			Cfg.EquipRefineCost cost = RefineCost(equip.equip_entry, equip.refine_lv);
			if (cost == null || RefineCost(equip.equip_entry, equip.refine_lv + 1) == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_EquipRefineMaxLevel;
				return reply;
			}
			if (equip.level < cost.minLv)
			{
				reply.errorCode = ErrorCode.ErrorCode_EquipRefineMinLevel;
				return reply;
			}
			Equipment material = null;
			if (cost.costEquipmentEntry > 0)
			{
				foreach (Equipment other in account.equips)
				{
					if (other != equip && other.equip_entry == cost.costEquipmentEntry && EquipWearer(account, other.equip_id) == null)
					{
						material = other;
						break;
					}
				}
				if (material == null)
				{
					reply.errorCode = ErrorCode.ErrorCode_EquipRefineNotEnoughCostEquip;
					return reply;
				}
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode paid = PayCosts(account, cost.costMoney, new int[] { cost.item1Entry, cost.item2Entry }, new int[] { cost.item1Num, cost.item2Num }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = paid;
				return reply;
			}
			if (material != null)
			{
				account.equips.Remove(material);
				reply.cost_equipment_ids.Add(material.equip_id);
			}
			equip.refine_lv++;
			reply.equipid = equip.equip_id;
			reply.refine_level = equip.refine_lv;
			reply.money = account.userinfo.money;
			reply.cost_items.AddRange(changed.Values);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_EquipmentEvolStage: pays the EquipEvolStageCost row (type, evo_lv, stage_lv) and adds one stage
		/// exp, critStep exps on a crit (chance critRate); needExp exps make the next stage.</summary>
		[Request(OpcodeType.C2S_EQUIPMENT_EVOL_STAGE)]
		S2C_EquipmentEvolStage EquipmentEvolStage(Call call, C2S_EquipmentEvolStage req)
		{
			S2C_EquipmentEvolStage reply = new S2C_EquipmentEvolStage();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Equipment equip = EquipOf(account, req.equipid);
			Cfg.Equipment cfg = equip == null ? null : Tables.Get<Cfg.Equipment>(equip.equip_entry);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.EQUIPMENT_NOT_EXIST;
				return reply;
			}
			Cfg.EquipEvolStageCost cost = StageCost(cfg.equipmentType, equip.evo_lv, equip.stage_lv);
			if (cost == null || cost.needExp <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_EquipEvolStageMaxLevel;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode paid = PayCosts(account, cost.costMoney, new int[] { cost.item1Entry, cost.item2Entry }, new int[] { cost.item1Num, cost.item2Num }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = paid;
				return reply;
			}
			bool crit = cost.critStep > 1 && equipRandom.NextDouble() < cost.critRate;
			equip.stage_exp += crit ? (int)cost.critStep : 1;
			if (equip.stage_exp >= cost.needExp)
			{
				equip.stage_lv++;
				equip.stage_exp = 0;
			}
			reply.equipid = equip.equip_id;
			reply.stage_level = equip.stage_lv;
			reply.stage_exp = equip.stage_exp;
			reply.money = account.userinfo.money;
			reply.cost_items.AddRange(changed.Values);
			reply.is_crit = crit;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_EquipmentEvol: needs the stage full (no stage cost row with needExp left), the equipment at the
		/// EquipEvolCost row's needLevel and a row for the next evolution; pays the row and starts the new level's stages.</summary>
		[Request(OpcodeType.C2S_EQUIPMENT_EVOL)]
		S2C_EquipmentEvol EquipmentEvol(Call call, C2S_EquipmentEvol req)
		{
			S2C_EquipmentEvol reply = new S2C_EquipmentEvol();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Equipment equip = EquipOf(account, req.equipid);
			Cfg.Equipment cfg = equip == null ? null : Tables.Get<Cfg.Equipment>(equip.equip_entry);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.EQUIPMENT_NOT_EXIST;
				return reply;
			}
			Cfg.EquipEvolCost cost = EvolCost(cfg.equipmentType, equip.evo_lv);
			if (cost == null || EvolCost(cfg.equipmentType, equip.evo_lv + 1) == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_EquipEvolMaxLevel;
				return reply;
			}
			Cfg.EquipEvolStageCost stage = StageCost(cfg.equipmentType, equip.evo_lv, equip.stage_lv);
			if (stage != null && stage.needExp > 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_EquipEvolNeedStageLevel;
				return reply;
			}
			if (equip.level < cost.needLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_EquipEvol_NotEnoughLevel;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode paid = PayCosts(account, cost.costMoney, new int[] { cost.item1Entry, cost.item2Entry }, new int[] { cost.item1Num, cost.item2Num }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = paid;
				return reply;
			}
			equip.evo_lv++;
			equip.stage_lv = 0;
			equip.stage_exp = 0;
			reply.equipid = equip.equip_id;
			reply.evol_level = equip.evo_lv;
			reply.money = account.userinfo.money;
			reply.cost_items.AddRange(changed.Values);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}
		#endregion

		#region equipment: refactor / restore
		/// <summary>C2S_EquipmentRefactor: one attribute of the material (drawn at random) replaces the attribute at
		/// equip_index; the material is used up and the replaced attribute kept for a restore.</summary>
		[Request(OpcodeType.C2S_EQUIPMENT_REFACTOR)]
		S2C_EquipmentRefactor EquipmentRefactor(Call call, C2S_EquipmentRefactor req)
		{
			S2C_EquipmentRefactor reply = new S2C_EquipmentRefactor();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Equipment equip = EquipOf(account, req.equipid);
			Equipment material = EquipOf(account, req.material_equipid);
			if (equip == null || material == null || material == equip)
			{
				reply.errorCode = ErrorCode.EQUIPMENT_NOT_EXIST;
				return reply;
			}
			if (EquipWearer(account, material.equip_id) != null)
			{
				reply.errorCode = ErrorCode.ErrorCode_Disassembly_Equipment_Equiped;
				return reply;
			}
			if (req.equip_index < 0 || req.equip_index >= equip.refactors.Count || material.refactors.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (account.userinfo.money < RefactorMoney)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
				return reply;
			}
			account.userinfo.money -= RefactorMoney;
			int materialIndex = equipRandom.Next(material.refactors.Count);
			EquipRefactor old = equip.refactors[req.equip_index];
			EquipRefactor taken = material.refactors[materialIndex];
			equip.refactors[req.equip_index] = taken;
			account.lastRefactor[equip.equip_id] = new KeyValuePair<int, EquipRefactor>(req.equip_index, old);
			account.equips.Remove(material);
			reply.equipid = equip.equip_id;
			reply.material_equipid = material.equip_id;
			reply.refactors.AddRange(equip.refactors);
			reply.money = account.userinfo.money;
			reply.old_refactor = old;
			reply.new_refactor = taken;
			reply.equip_index = req.equip_index;
			reply.material_index = materialIndex;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		[Request(OpcodeType.C2S_EQUIPMENT_RESTORE)]
		S2C_EquipmentRestore EquipmentRestore(Call call, C2S_EquipmentRestore req)
		{
			S2C_EquipmentRestore reply = new S2C_EquipmentRestore();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Equipment equip = EquipOf(account, req.equipid);
			KeyValuePair<int, EquipRefactor> last;
			if (equip == null || !account.lastRefactor.TryGetValue(equip.equip_id, out last))
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (account.userinfo.diamond < RestoreDiamond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= RestoreDiamond;
			equip.refactors[last.Key] = last.Value;
			account.lastRefactor.Remove(equip.equip_id);
			reply.equipid = equip.equip_id;
			reply.refactors.AddRange(equip.refactors);
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
		#endregion

		#region weapons: equip / exchange
		/// <summary>C2S_EquipWeapon: a weapon of the card's weapon type that no other card holds; the old one goes back to the bag.</summary>
		[Request(OpcodeType.C2S_EQUIP_WEAPON)]
		S2C_EquipWeapon EquipWeapon(Call call, C2S_EquipWeapon req)
		{
			S2C_EquipWeapon reply = new S2C_EquipWeapon();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			FullWeapon weapon = WeaponOf(account, req.weaponid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			if (weapon == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_ItemNoExist;
				return reply;
			}
			if (!WeaponFits(card, weapon))
			{
				reply.errorCode = ErrorCode.ErrorCode_WeaponNotMatch;
				return reply;
			}
			CardFull holder = WeaponHolder(account, weapon.weapon.weaponid);
			if (holder != null && holder != card)
			{
				reply.errorCode = ErrorCode.ERROR_EQUIP_WEAPON_SINGLE;
				return reply;
			}
			card.card.weaponid = weapon.weapon.weaponid;
			card.weapon = weapon;
			reply.cardid = card.card.cardid;
			reply.equip_weaponid = weapon.weapon.weaponid;
			return reply;
		}

		[Request(OpcodeType.C2S_WEAPON_EXCHANGE)]
		S2C_WeaponExchange WeaponExchange(Call call, C2S_WeaponExchange req)
		{
			S2C_WeaponExchange reply = new S2C_WeaponExchange();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull a = CardOf(account, req.cardid_1);
			CardFull b = CardOf(account, req.cardid_2);
			if (a == null || b == null || a == b)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			FullWeapon wa = WeaponOf(account, a.card.weaponid);
			FullWeapon wb = WeaponOf(account, b.card.weaponid);
			if ((wb != null && !WeaponFits(a, wb)) || (wa != null && !WeaponFits(b, wa)))
			{
				reply.errorCode = ErrorCode.ErrorCode_WeaponNotMatch;
				return reply;
			}
			a.card.weaponid = wb == null ? 0 : wb.weapon.weaponid;
			a.weapon = wb;
			b.card.weaponid = wa == null ? 0 : wa.weapon.weaponid;
			b.weapon = wa;
			reply.cardid_1 = a.card.cardid;
			reply.weaponid_1 = a.card.weaponid;
			reply.cardid_2 = b.card.cardid;
			reply.weaponid_2 = b.card.weaponid;
			return reply;
		}
		#endregion

		#region heroes: passive skill / evolution
		/// <summary>C2S_AutoSkillLevelup: the passive skill of slot auto_index (the CardEvol row of the card's evolution
		/// names it) one level up, paid with its AutoSkillCost row (stone, items), gated by the row's cardLevel; the
		/// next level must have a row.</summary>
		[Request(OpcodeType.C2S_AUTO_SKILL_LEVELUP)]
		S2C_AutoSkillLevelup AutoSkillLevelup(Call call, C2S_AutoSkillLevelup req)
		{
			S2C_AutoSkillLevelup reply = new S2C_AutoSkillLevelup();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			Cfg.CardEvol evol = CardEvolRow(card.card.entry, card.card.evolevel);
			OpenAutoSlots(card, evol);
			int autoEntry = AutoSkillEntry(evol, req.auto_index);
			if (autoEntry == 0 || req.auto_index >= card.card.auto_levels.Count)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			int level = card.card.auto_levels[req.auto_index];
			Cfg.AutoSkillCost cost = AutoSkillCostRow(autoEntry, level);
			if (cost == null || AutoSkillCostRow(autoEntry, level + 1) == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_PS_AlreadyMaxLevel;
				return reply;
			}
			if (card.card.level < cost.cardLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_PS_NeedCardLevel;
				return reply;
			}
			if (account.userinfo.stone < cost.stone)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughStone;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode paid = PayCosts(account, 0, new int[] { cost.item1Entry, cost.item2Entry }, new int[] { cost.item1Num, cost.item2Num }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = paid;
				return reply;
			}
			account.userinfo.stone -= cost.stone;
			card.card.auto_levels[req.auto_index] = level + 1;
			reply.card = card;
			reply.stone = (int)account.userinfo.stone;
			reply.items.AddRange(changed.Values);
			return reply;
		}

		/// <summary>C2S_CardEvolution: next_evo_level must be the next one and have a CardEvol row; the current row
		/// asks evolRequiredLv and costs costStone and item1..5. New passive slots start at level 1.</summary>
		[Request(OpcodeType.C2S_CARD_EVOLUTION)]
		S2C_CardEvolution CardEvolution(Call call, C2S_CardEvolution req)
		{
			S2C_CardEvolution reply = new S2C_CardEvolution();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			Cfg.CardEvol now = CardEvolRow(card.card.entry, card.card.evolevel);
			Cfg.CardEvol next = CardEvolRow(card.card.entry, req.next_evo_level);
			if (req.next_evo_level != card.card.evolevel + 1 || now == null || next == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardEvol_MaxLevel;
				return reply;
			}
			if (card.card.level < now.evolRequiredLv)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughLevel;
				return reply;
			}
			if (account.userinfo.stone < now.costStone)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughStone;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode paid = PayCosts(account, 0, new int[] { now.item1Entry, now.item2Entry, now.item3Entry, now.item4Entry, now.item5Entry },
				new int[] { now.item1Num, now.item2Num, now.item3Num, now.item4Num, now.item5Num }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = paid;
				return reply;
			}
			account.userinfo.stone -= now.costStone;
			card.card.evolevel = next.evoLevel;
			OpenAutoSlots(card, next);
			reply.card = card;
			reply.stone = (int)account.userinfo.stone;
			reply.items.AddRange(changed.Values);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}
		#endregion

		#region equipment / weapons / heroes: disassembly, sell, reset
		/// <summary>Dust per star as MythShopPanel shows it: (max((star-2)*60, 0) + 20) * star.</summary>
		static int EquipDust(int star) { return (Math.Max((star - 2) * 60, 0) + 20) * star; }
		/// <summary>Iron (item 22) per star: (max((star-2)*30, 0) + 15) * star (Formula.GetDisassemblyEquipItem / WeaponItem).</summary>
		static int IronCount(int star) { return (Math.Max((star - 2) * 30, 0) + 15) * star; }
		static int WeaponDust(int star) { return (Math.Max((star - 2) * 100, 0) + 20) * star; }
		static int CardDust(int rarity) { return (Math.Max((rarity - 2) * 250, 0) + 20) * rarity; }
		static int CardStone(int rarity) { return (Math.Max((rarity - 3) * 200, 0) + 50) * rarity; }
		/// <summary>The item MythShopPanel shows as the second gain of weapon and equipment disassembly.</summary>
		public const int IronEntry = 22;
		/// <summary>The diamond disassembly (use_diamond) of this stand-in: this many diamonds a piece for twice the dust.</summary>
		public const int DisassemblyDiamond = 20;
		/// <summary>What a diamond hero reset costs (MythShopPanel shows the same amount); a free reset gives back half the stone.</summary>
		public const int ResetDiamond = 200;

		[Request(OpcodeType.C2S_EQUIPMENT_DISASSEMBLY)]
		S2C_EquipmentDisassembly EquipmentDisassembly(Call call, C2S_EquipmentDisassembly req)
		{
			S2C_EquipmentDisassembly reply = new S2C_EquipmentDisassembly();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			List<Equipment> pieces = new List<Equipment>();
			int dust = 0;
			int iron = 0;
			foreach (int id in req.equipids)
			{
				Equipment equip = EquipOf(account, id);
				Cfg.Equipment cfg = equip == null ? null : Tables.Get<Cfg.Equipment>(equip.equip_entry);
				if (cfg == null || pieces.Contains(equip))
				{
					reply.errorCode = ErrorCode.EQUIPMENT_NOT_EXIST;
					return reply;
				}
				if (EquipWearer(account, id) != null)
				{
					reply.errorCode = ErrorCode.ErrorCode_Disassembly_Equipment_Equiped;
					return reply;
				}
				pieces.Add(equip);
				dust += EquipDust(cfg.starLv);
				iron += IronCount(cfg.starLv);
			}
			if (pieces.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (req.use_diamond)
			{
				if (account.userinfo.diamond < DisassemblyDiamond * pieces.Count)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
					return reply;
				}
				account.userinfo.diamond -= DisassemblyDiamond * pieces.Count;
				dust *= 2;
			}
			foreach (Equipment equip in pieces)
			{
				account.equips.Remove(equip);
				reply.equids.Add(equip.equip_id);
			}
			account.userinfo.dust += dust;
			reply.add_items.Add(GiveItems(account, IronEntry, iron));
			reply.dust = account.userinfo.dust;
			reply.money = account.userinfo.money;
			reply.diamond = account.userinfo.diamond;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		[Request(OpcodeType.C2S_WEAPON_DISASSEMBLY)]
		S2C_WeaponDisassembly WeaponDisassembly(Call call, C2S_WeaponDisassembly req)
		{
			S2C_WeaponDisassembly reply = new S2C_WeaponDisassembly();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			List<FullWeapon> pieces = new List<FullWeapon>();
			int dust = 0;
			int iron = 0;
			ErrorCode error = FreeWeapons(account, req.weaponids, pieces);
			if (error != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = error;
				return reply;
			}
			foreach (FullWeapon weapon in pieces)
			{
				Cfg.Weapon cfg = Tables.Get<Cfg.Weapon>(weapon.weapon.entry);
				dust += WeaponDust(cfg.starLv);
				iron += IronCount(cfg.starLv);
			}
			if (req.use_diamond)
			{
				if (account.userinfo.diamond < DisassemblyDiamond * pieces.Count)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
					return reply;
				}
				account.userinfo.diamond -= DisassemblyDiamond * pieces.Count;
				dust *= 2;
			}
			foreach (FullWeapon weapon in pieces)
			{
				account.weapons.Remove(weapon);
				reply.weaponids.Add(weapon.weapon.weaponid);
			}
			account.userinfo.dust += dust;
			reply.add_items.Add(GiveItems(account, IronEntry, iron));
			reply.dust = account.userinfo.dust;
			reply.money = account.userinfo.money;
			reply.diamond = account.userinfo.diamond;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_SellWeapon: each weapon no card holds goes for its row's sellMoney.</summary>
		[Request(OpcodeType.C2S_SELL_WEAPON)]
		S2C_SellWeapon SellWeapon(Call call, C2S_SellWeapon req)
		{
			S2C_SellWeapon reply = new S2C_SellWeapon();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			List<FullWeapon> pieces = new List<FullWeapon>();
			ErrorCode error = FreeWeapons(account, req.weaponids, pieces);
			if (error != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = error;
				return reply;
			}
			foreach (FullWeapon weapon in pieces)
			{
				account.userinfo.money += Tables.Get<Cfg.Weapon>(weapon.weapon.entry).sellMoney;
				account.weapons.Remove(weapon);
				reply.weaponids.Add(weapon.weapon.weaponid);
			}
			reply.money = account.userinfo.money;
			return reply;
		}

		/// <summary>C2S_CardDisassembly: cards in no deck or partner slot give dust and stone by rarity; card chips
		/// give the same scaled by count / ChipNum (at most once) and are used up.</summary>
		[Request(OpcodeType.C2S_CARD_DISASSEMBLY)]
		S2C_CardDisassembly CardDisassembly(Call call, C2S_CardDisassembly req)
		{
			S2C_CardDisassembly reply = new S2C_CardDisassembly();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			List<CardFull> cards = new List<CardFull>();
			List<Item> chips = new List<Item>();
			long dust = 0;
			long stone = 0;
			foreach (int id in req.cardids)
			{
				CardFull card = CardOf(account, id);
				Cfg.Card cfg = card == null ? null : Tables.Get<Cfg.Card>(card.card.entry);
				if (cfg == null || cards.Contains(card))
				{
					reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
					return reply;
				}
				if (InDeckOrPartner(account, id))
				{
					reply.errorCode = ErrorCode.ErrorCode_Disassembly_In_Deck;
					return reply;
				}
				cards.Add(card);
				dust += CardDust(cfg.rarity);
				stone += CardStone(cfg.rarity);
			}
			foreach (int id in req.itemids)
			{
				Item chip = ItemOf(account, id);
				Cfg.Item itemCfg = chip == null ? null : Tables.Get<Cfg.Item>(chip.item_entry);
				Cfg.Card cfg = itemCfg == null ? null : Tables.Get<Cfg.Card>(itemCfg.cardEntry);
				if (cfg == null || itemCfg.ChipNum <= 0 || chips.Contains(chip))
				{
					reply.errorCode = ErrorCode.ErrorCode_ItemNoExist;
					return reply;
				}
				chips.Add(chip);
				float rate = Math.Min(1f, (float)chip.count / itemCfg.ChipNum);
				dust += (int)(CardDust(cfg.rarity) * rate);
				stone += (int)(CardStone(cfg.rarity) * rate);
			}
			if (cards.Count == 0 && chips.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			foreach (CardFull card in cards)
			{
				account.cards.Remove(card);
				reply.remove_card_ids.Add(card.card.cardid);
			}
			foreach (Item chip in chips)
			{
				account.items.Remove(chip);
				chip.count = 0;
				reply.chip_items.Add(chip);
			}
			account.userinfo.dust += dust;
			account.userinfo.stone += stone;
			reply.dust = (int)account.userinfo.dust;
			reply.stone = (int)account.userinfo.stone;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_CardReset: a card above level 1 goes back to level 1 and returns the stone and items its
		/// JobLevel rows cost; the diamond reset (is_free false) costs ResetDiamond and undoes the awakenings too, their
		/// CardEvol rows' stone and items back; the free one returns half the level stone and no items.</summary>
		[Request(OpcodeType.C2S_CARD_RESET)]
		S2C_CardReset CardReset(Call call, C2S_CardReset req)
		{
			S2C_CardReset reply = new S2C_CardReset();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			Cfg.Card cfg = card == null ? null : Tables.Get<Cfg.Card>(card.card.entry);
			if (cfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			if (card.card.level <= 1)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardReset_Need_More_Level;
				return reply;
			}
			if (!req.is_free && account.userinfo.diamond < ResetDiamond)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			long stone = 0;
			Dictionary<int, int> back = new Dictionary<int, int>();
			for (int level = 1; level < card.card.level; level++)
			{
				Cfg.JobLevel row = JobLevelRow(level, cfg, card.card.evolevel);
				if (row == null)
				{
					continue;
				}
				stone += PaidBack(back, row.costStone, new int[] { row.item1Entry, row.item2Entry, row.item3Entry }, new int[] { row.item1Num, row.item2Num, row.item3Num });
			}
			if (req.is_free)
			{
				stone /= 2;
				back.Clear();
			}
			else
			{
				account.userinfo.diamond -= ResetDiamond;
				for (int evo = 0; evo < card.card.evolevel; evo++)
				{
					Cfg.CardEvol row = CardEvolRow(card.card.entry, evo);
					if (row != null)
					{
						stone += PaidBack(back, row.costStone, new int[] { row.item1Entry, row.item2Entry, row.item3Entry, row.item4Entry, row.item5Entry },
							new int[] { row.item1Num, row.item2Num, row.item3Num, row.item4Num, row.item5Num });
					}
				}
				card.card.evolevel = 0;
			}
			card.card.level = 1;
			account.userinfo.stone += stone;
			foreach (KeyValuePair<int, int> pair in back)
			{
				reply.items.Add(GiveItems(account, pair.Key, pair.Value));
			}
			reply.card = card;
			reply.stone = (int)account.userinfo.stone;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}
		#endregion

		#region heroes: level up
		/// <summary>C2S_CardLevup: next_level must be the next one, not above the player's level, with a JobLevel row;
		/// the current level's row costs costStone and item1..3.</summary>
		[Request(OpcodeType.C2S_CARD_LEVUP)]
		S2C_CardLevup CardLevup(Call call, C2S_CardLevup req)
		{
			S2C_CardLevup reply = new S2C_CardLevup();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			if (req.next_level != card.card.level + 1)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode error = CardLevelStep(account, card, changed);
			if (error != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = error;
				return reply;
			}
			reply.card = card;
			reply.stone = (int)account.userinfo.stone;
			reply.items.AddRange(changed.Values);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_CardLevupAuto: level steps as C2S_CardLevup until one can't be paid or allowed.</summary>
		[Request(OpcodeType.C2S_CARD_LEVUP_AUTO)]
		S2C_CardLevupAuto CardLevupAuto(Call call, C2S_CardLevupAuto req)
		{
			S2C_CardLevupAuto reply = new S2C_CardLevupAuto();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			CardFull card = CardOf(account, req.cardid);
			if (card == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode error = CardLevelStep(account, card, changed);
			if (error != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = error;
				return reply;
			}
			while (CardLevelStep(account, card, changed) == ErrorCode.ErrorCode_OK)
			{
			}
			reply.card = card;
			reply.stone = (int)account.userinfo.stone;
			reply.items.AddRange(changed.Values);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		ErrorCode CardLevelStep(Account account, CardFull card, Dictionary<int, Item> changed)
		{
			Cfg.Card cfg = Tables.Get<Cfg.Card>(card.card.entry);
			if (cfg == null)
			{
				return ErrorCode.ErrorCode_CardNoExist;
			}
			Cfg.JobLevel row = JobLevelRow(card.card.level, cfg, card.card.evolevel);
			if (row == null || JobLevelRow(card.card.level + 1, cfg, card.card.evolevel) == null)
			{
				return ErrorCode.ErrorCode_NotEnoughEvolLevel;
			}
			if (card.card.level >= account.userinfo.level)
			{
				return ErrorCode.ErrorCode_NotEnoughLevel;
			}
			if (account.userinfo.stone < row.costStone)
			{
				return ErrorCode.ErrorCode_NotEnoughStone;
			}
			ErrorCode paid = PayCosts(account, 0, new int[] { row.item1Entry, row.item2Entry, row.item3Entry }, new int[] { row.item1Num, row.item2Num, row.item3Num }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				return paid;
			}
			account.userinfo.stone -= row.costStone;
			card.card.level++;
			return ErrorCode.ErrorCode_OK;
		}
		#endregion

		#region weapons: level up / break / myth
		/// <summary>C2S_WeaponLevelup: with cost weapons, their total exp (and the money of their own level rows) feeds
		/// the weapon; without, the rest of the level is paid with the level row's money and item, scaled by the exp
		/// still missing (WeaponIntensifyPanel's price).</summary>
		[Request(OpcodeType.C2S_WEAPON_LEVELUP)]
		S2C_WeaponLevelup WeaponLevelup(Call call, C2S_WeaponLevelup req)
		{
			S2C_WeaponLevelup reply = new S2C_WeaponLevelup();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			FullWeapon weapon = WeaponOf(account, req.weaponid);
			if (weapon == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_ItemNoExist;
				return reply;
			}
			if (WeaponLevelRow(weapon.weapon.entry, weapon.weapon.level) == null || weapon.weapon.level >= Tables.Get<Cfg.Weapon>(weapon.weapon.entry).maxLv)
			{
				reply.errorCode = ErrorCode.ErrorCode_WeaponMythFailed_MaxLevel;
				return reply;
			}
			if (req.weapon_cost_ids.Count == 0)
			{
				Dictionary<int, Item> changed = new Dictionary<int, Item>();
				ErrorCode error = WeaponLevelStep(account, weapon, changed);
				if (error != ErrorCode.ErrorCode_OK)
				{
					reply.errorCode = error;
					return reply;
				}
				reply.costItem = FirstItem(changed);
			}
			else
			{
				List<FullWeapon> pieces = new List<FullWeapon>();
				ErrorCode error = FreeWeapons(account, req.weapon_cost_ids, pieces);
				if (error == ErrorCode.ErrorCode_OK && pieces.Contains(weapon))
				{
					error = ErrorCode.ErrorCode_DataInvalid;
				}
				if (error != ErrorCode.ErrorCode_OK)
				{
					reply.errorCode = error;
					return reply;
				}
				long money = 0;
				int exp = 0;
				foreach (FullWeapon piece in pieces)
				{
					Cfg.WeaponLevel row = WeaponLevelRow(piece.weapon.entry, piece.weapon.level);
					money += row == null ? 0 : row.costMoney;
					exp += TotalWeaponExp(piece.weapon);
				}
				if (account.userinfo.money < money)
				{
					reply.errorCode = ErrorCode.ErrorCode_WeaponLevelup_NotEnoughMoney;
					return reply;
				}
				account.userinfo.money -= money;
				foreach (FullWeapon piece in pieces)
				{
					account.weapons.Remove(piece);
					reply.cost_weapon_ids.Add(piece.weapon.weaponid);
				}
				AddWeaponExp(weapon.weapon, exp);
			}
			reply.weapon = weapon.weapon;
			reply.money = account.userinfo.money;
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		[Request(OpcodeType.C2S_WEAPON_LEVEL_UP_AUTO)]
		S2C_WeaponLevelUpAuto WeaponLevelUpAuto(Call call, C2S_WeaponLevelUpAuto req)
		{
			S2C_WeaponLevelUpAuto reply = new S2C_WeaponLevelUpAuto();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			FullWeapon weapon = WeaponOf(account, req.weaponid);
			if (weapon == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_ItemNoExist;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode error = WeaponLevelStep(account, weapon, changed);
			if (error != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = error;
				return reply;
			}
			while (WeaponLevelStep(account, weapon, changed) == ErrorCode.ErrorCode_OK)
			{
			}
			reply.weapon = weapon.weapon;
			reply.money = account.userinfo.money;
			reply.costItem = FirstItem(changed);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		ErrorCode WeaponLevelStep(Account account, FullWeapon weapon, Dictionary<int, Item> changed)
		{
			Cfg.Weapon cfg = Tables.Get<Cfg.Weapon>(weapon.weapon.entry);
			Cfg.WeaponLevel row = WeaponLevelRow(weapon.weapon.entry, weapon.weapon.level);
			if (cfg == null || row == null || row.needExp <= 0 || weapon.weapon.level >= cfg.maxLv)
			{
				return ErrorCode.ErrorCode_WeaponMythFailed_MaxLevel;
			}
			float rest = (float)(row.needExp - weapon.weapon.exp) / row.needExp;
			int money = (int)(rest * row.costMoney);
			int items = (int)(rest * row.itemNum);
			if (account.userinfo.money < money)
			{
				return ErrorCode.ErrorCode_WeaponLevelup_NotEnoughMoney;
			}
			ErrorCode paid = PayCosts(account, money, new int[] { row.itemEntry }, new int[] { items }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				return paid;
			}
			weapon.weapon.level++;
			weapon.weapon.exp = 0;
			return ErrorCode.ErrorCode_OK;
		}

		/// <summary>C2S_WeaponChangeEntry (break): a weapon at its maxLv becomes its row's evolEntry, paying evolCostMoney,
		/// item1..3 or, with no third item, one free weapon of costWeaponEntry.</summary>
		[Request(OpcodeType.C2S_WEAPON_CHANGE_ENTRY)]
		S2C_WeaponChangeEntry WeaponChangeEntry(Call call, C2S_WeaponChangeEntry req)
		{
			S2C_WeaponChangeEntry reply = new S2C_WeaponChangeEntry();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			FullWeapon weapon = WeaponOf(account, req.weaponid);
			Cfg.Weapon cfg = weapon == null ? null : Tables.Get<Cfg.Weapon>(weapon.weapon.entry);
			if (cfg == null || cfg.evolEntry == 0 || Tables.Get<Cfg.Weapon>(cfg.evolEntry) == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (weapon.weapon.level < cfg.maxLv)
			{
				reply.errorCode = ErrorCode.ErrorCode_WeaponChangeEntryFailed_NotEnoughLevel;
				return reply;
			}
			FullWeapon material = null;
			if (cfg.item3Entry <= 0 && cfg.costWeaponEntry > 0)
			{
				foreach (FullWeapon other in account.weapons)
				{
					if (other != weapon && other.weapon.entry == cfg.costWeaponEntry && WeaponHolder(account, other.weapon.weaponid) == null)
					{
						material = other;
						break;
					}
				}
				if (material == null)
				{
					reply.errorCode = ErrorCode.ErrorCode_WeaponChangeEntryFailed_NotEnoughItem;
					return reply;
				}
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode paid = PayCosts(account, cfg.evolCostMoney, new int[] { cfg.item1Entry, cfg.item2Entry, cfg.item3Entry }, new int[] { cfg.item1Num, cfg.item2Num, cfg.item3Num }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = paid == ErrorCode.ErrorCode_NotEnoughItem ? ErrorCode.ErrorCode_WeaponChangeEntryFailed_NotEnoughItem : paid;
				return reply;
			}
			if (material != null)
			{
				account.weapons.Remove(material);
				reply.cost_weaponids.Add(material.weapon.weaponid);
			}
			weapon.weapon.entry = cfg.evolEntry;
			reply.weapon = weapon.weapon;
			reply.money = account.userinfo.money;
			reply.costItems.AddRange(changed.Values);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_WeaponMyth: the WeaponMyth row (mythTemplateId, mythlevel + 1) asks requiredLevel and its quests
		/// done (MythWeapon.quest1..3), and costs costMoney and its item; the quests start again for the next level.</summary>
		[Request(OpcodeType.C2S_WEAPON_MYTH)]
		S2C_WeaponMyth WeaponMyth(Call call, C2S_WeaponMyth req)
		{
			S2C_WeaponMyth reply = new S2C_WeaponMyth();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			FullWeapon weapon = WeaponOf(account, req.weaponid);
			Cfg.Weapon cfg = weapon == null ? null : Tables.Get<Cfg.Weapon>(weapon.weapon.entry);
			Cfg.WeaponMyth row = cfg == null ? null : MythRow(cfg.mythTemplateId, weapon.weapon.mythlevel + 1);
			if (row == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_WeaponMythFailed_MaxLevel;
				return reply;
			}
			if (weapon.weapon.level < row.requiredLevel)
			{
				reply.errorCode = ErrorCode.ErrorCode_WeaponMythFailed_NotEnoughLevel;
				return reply;
			}
			MythWeapon myth = weapon.mythWeapon;
			if ((row.quest1Entry > 0 && !myth.quest1) || (row.quest2Entry > 0 && !myth.quest2) || (row.quest3Entry > 0 && !myth.quest3))
			{
				reply.errorCode = ErrorCode.ErrorCode_NotFinish_Quest;
				return reply;
			}
			Dictionary<int, Item> changed = new Dictionary<int, Item>();
			ErrorCode paid = PayCosts(account, row.costMoney, new int[] { row.itemEntry }, new int[] { row.itemNum }, changed);
			if (paid != ErrorCode.ErrorCode_OK)
			{
				reply.errorCode = paid == ErrorCode.ErrorCode_NotEnoughItem ? ErrorCode.ErrorCode_WeaponMythFailed_NotEnoughItem : paid;
				return reply;
			}
			weapon.weapon.mythlevel++;
			myth.quest1 = false;
			myth.quest2 = false;
			myth.quest3 = false;
			reply.weapon = weapon.weapon;
			reply.mythWeapon = myth;
			reply.money = account.userinfo.money;
			// the client reads costItem without a check
			reply.costItem = changed.Count > 0 ? FirstItem(changed) : StackOf(account, row.itemEntry);
			reply.prompt_dot = account.prompt_dot;
			return reply;
		}

		/// <summary>C2S_WeaponMythAfterQuest: after the battle of one of the quests (quest1Entry..quest3Entry) the next
		/// WeaponMyth row of the weapon asks for, that quest counts as done (MythWeapon.quest1..3).</summary>
		[Request(OpcodeType.C2S_WEAPON_MYTH_AFTER_QUEST)]
		S2C_WeaponMythAfterQuest WeaponMythAfterQuest(Call call, C2S_WeaponMythAfterQuest req)
		{
			S2C_WeaponMythAfterQuest reply = new S2C_WeaponMythAfterQuest();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			FullWeapon weapon = WeaponOf(call.Account, req.weaponid);
			Cfg.Weapon cfg = weapon == null ? null : Tables.Get<Cfg.Weapon>(weapon.weapon.entry);
			Cfg.WeaponMyth row = cfg == null ? null : MythRow(cfg.mythTemplateId, weapon.weapon.mythlevel + 1);
			if (row == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_WeaponMythFailed_MaxLevel;
				return reply;
			}
			if (req.quest_entry > 0 && req.quest_entry == row.quest1Entry)
			{
				weapon.mythWeapon.quest1 = true;
			}
			else if (req.quest_entry > 0 && req.quest_entry == row.quest2Entry)
			{
				weapon.mythWeapon.quest2 = true;
			}
			else if (req.quest_entry > 0 && req.quest_entry == row.quest3Entry)
			{
				weapon.mythWeapon.quest3 = true;
			}
			else
			{
				reply.errorCode = ErrorCode.ErrorCode_QuestEntryInvalid;
				return reply;
			}
			reply.weapon = weapon.weapon;
			reply.mythWeapon = weapon.mythWeapon;
			return reply;
		}
		#endregion

		#region items: use / combine
		/// <summary>C2S_UseItem: count of an item whose row adds stamina or energy (addStamina / addEnergy each), or of a box
		/// or loot chest (opened as OpenBox does).</summary>
		[Request(OpcodeType.C2S_USE_ITEM)]
		S2C_UseItem UseItem(Call call, C2S_UseItem req)
		{
			S2C_UseItem reply = new S2C_UseItem();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Item item = ItemOf(account, req.itemid);
			Cfg.Item cfg = item == null ? null : Tables.Get<Cfg.Item>(item.item_entry);
			int count = Math.Max(1, req.count);
			if (cfg == null || item.count < count)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughItem;
				return reply;
			}
			if (cfg.itemType == Cfg.ItemType.BOX || cfg.itemType == Cfg.ItemType.LOOT) return OpenBox(account, item, cfg, count);
			if (cfg.addStamina <= 0 && cfg.addEnergy <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			item.count -= count;
			if (item.count == 0)
			{
				account.items.Remove(item);
			}
			if (cfg.addStamina > 0)
			{
				account.staminainfo.generateVal += cfg.addStamina * count;
				reply.staminainfo = account.staminainfo;
			}
			if (cfg.addEnergy > 0)
			{
				account.energyinfo.generateVal += cfg.addEnergy * count;
				reply.energyinfo = account.energyinfo;
			}
			reply.items.Add(item);
			return reply;
		}

		/// <summary>C2S_ItemCombine: ChipNum chips of a card, weapon or equipment chip make one of it (a hero only once).</summary>
		[Request(OpcodeType.C2S_ITEM_COMBINE)]
		S2C_ItemCombine ItemCombine(Call call, C2S_ItemCombine req)
		{
			S2C_ItemCombine reply = new S2C_ItemCombine();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Item item = ItemOf(account, req.itemid);
			Cfg.Item cfg = item == null ? null : Tables.Get<Cfg.Item>(item.item_entry);
			if (cfg == null || cfg.ChipNum <= 0 || (cfg.cardEntry == 0 && cfg.weaponEntry == 0 && cfg.equipmentEntry == 0))
			{
				reply.errorCode = ErrorCode.ErrorCode_ItemNoExist;
				return reply;
			}
			if (item.count < cfg.ChipNum)
			{
				reply.errorCode = ErrorCode.ErrorCode_ItemCombin_NotEnough;
				return reply;
			}
			Cfg.Card cardCfg = Tables.Get<Cfg.Card>(cfg.cardEntry);
			if (cfg.cardEntry != 0)
			{
				foreach (CardFull card in account.cards)
				{
					if (card.card.entry == cfg.cardEntry)
					{
						reply.errorCode = ErrorCode.ErrorCode_ItemCombin_AlreadyHave;
						return reply;
					}
				}
				if (cardCfg == null)
				{
					reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
					return reply;
				}
			}
			item.count -= cfg.ChipNum;
			if (item.count == 0)
			{
				account.items.Remove(item);
			}
			if (cardCfg != null)
			{
				reply.add_card = NewCard(account, cardCfg);
			}
			else if (cfg.weaponEntry != 0)
			{
				reply.add_weapon = NewWeapon(account, cfg.weaponEntry).weapon;
			}
			else
			{
				Equipment equip = new Equipment();
				equip.equip_id = account.NewId();
				equip.equip_entry = cfg.equipmentEntry;
				account.equips.Add(equip);
				reply.add_equipment = equip;
			}
			reply.use_item = item;
			return reply;
		}
		#endregion

		#region decks / partners
		[Request(OpcodeType.C2S_SET_DECK_SLOT)]
		S2C_SetDeckSlot SetDeckSlot(Call call, C2S_SetDeckSlot req)
		{
			S2C_SetDeckSlot reply = new S2C_SetDeckSlot();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Deck deck = DeckOf(account, req.deck == null ? 0 : req.deck.deckid);
			if (deck == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DeckIsNone;
				return reply;
			}
			int[] slots = new int[] { req.deck.slot1, req.deck.slot2, req.deck.slot3, req.deck.slot4 };
			for (int i = 0; i < slots.Length; i++)
			{
				if (slots[i] > 0 && (CardOf(account, slots[i]) == null || Array.IndexOf(slots, slots[i]) != i))
				{
					reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
					return reply;
				}
			}
			if (slots[0] <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardIsNone;
				return reply;
			}
			deck.slot1 = slots[0];
			deck.slot2 = slots[1];
			deck.slot3 = slots[2];
			deck.slot4 = slots[3];
			reply.deck = deck;
			return reply;
		}

		/// <summary>C2S_SetSingleDeckSlot: slot 0..3 of the deck gets the card (0 empties slots 1..3); a card already in
		/// another slot of that deck is refused.</summary>
		[Request(OpcodeType.C2S_SET_SINGLE_DECK_SLOT)]
		S2C_SetSingleDeckSlot SetSingleDeckSlot(Call call, C2S_SetSingleDeckSlot req)
		{
			S2C_SetSingleDeckSlot reply = new S2C_SetSingleDeckSlot();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Deck deck = DeckOf(account, req.deckid);
			if (deck == null || req.slot < 0 || req.slot > 3)
			{
				reply.errorCode = ErrorCode.ErrorCode_DeckIsNone;
				return reply;
			}
			int[] slots = new int[] { deck.slot1, deck.slot2, deck.slot3, deck.slot4 };
			if (req.cardid > 0 ? CardOf(account, req.cardid) == null : req.slot == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			int at = Array.IndexOf(slots, req.cardid);
			if (req.cardid > 0 && at >= 0 && at != req.slot)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			slots[req.slot] = Math.Max(0, req.cardid);
			deck.slot1 = slots[0];
			deck.slot2 = slots[1];
			deck.slot3 = slots[2];
			deck.slot4 = slots[3];
			reply.deckid = deck.deckid;
			reply.slot = req.slot;
			reply.cardid = slots[req.slot];
			return reply;
		}

		/// <summary>C2S_CardPartner: the partner slot gets the card (card_id -1 empties it); the card leaves any other partner slot.</summary>
		[Request(OpcodeType.C2S_CARD_PARTNER)]
		S2C_CardPartner CardPartner(Call call, C2S_CardPartner req)
		{
			S2C_CardPartner reply = new S2C_CardPartner();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			if (req.card_id > 0 && CardOf(account, req.card_id) == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CardNoExist;
				return reply;
			}
			account.partners.RemoveAll(p => p.slot == req.slot || (req.card_id > 0 && p.cardid == req.card_id));
			if (req.card_id > 0)
			{
				CardPartner partner = new CardPartner();
				partner.cardid = req.card_id;
				partner.slot = req.slot;
				account.partners.Add(partner);
			}
			reply.partners.AddRange(account.partners);
			return reply;
		}
		#endregion

		#region lookups shared by the equip answers
		static CardFull CardOf(Account account, int cardid)
		{
			foreach (CardFull card in account.cards)
			{
				if (card.card != null && card.card.cardid == cardid)
				{
					return card;
				}
			}
			return null;
		}

		static Equipment EquipOf(Account account, int equipid)
		{
			foreach (Equipment equip in account.equips)
			{
				if (equip.equip_id == equipid)
				{
					return equip;
				}
			}
			return null;
		}

		static FullWeapon WeaponOf(Account account, int weaponid)
		{
			foreach (FullWeapon weapon in account.weapons)
			{
				if (weapon.weapon != null && weapon.weapon.weaponid == weaponid && weaponid != 0)
				{
					return weapon;
				}
			}
			return null;
		}

		static Item ItemOf(Account account, int itemid)
		{
			foreach (Item item in account.items)
			{
				if (item.itemid == itemid)
				{
					return item;
				}
			}
			return null;
		}

		static Deck DeckOf(Account account, int deckid)
		{
			foreach (Deck deck in account.decks)
			{
				if (deck.deckid == deckid)
				{
					return deck;
				}
			}
			return null;
		}

		static bool InDeckOrPartner(Account account, int cardid)
		{
			foreach (Deck deck in account.decks)
			{
				if (deck.slot1 == cardid || deck.slot2 == cardid || deck.slot3 == cardid || deck.slot4 == cardid)
				{
					return true;
				}
			}
			foreach (CardPartner partner in account.partners)
			{
				if (partner.cardid == cardid)
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>The listed weapons (each once) when all exist and no card holds them.</summary>
		ErrorCode FreeWeapons(Account account, List<int> ids, List<FullWeapon> pieces)
		{
			foreach (int id in ids)
			{
				FullWeapon weapon = WeaponOf(account, id);
				if (weapon == null || Tables.Get<Cfg.Weapon>(weapon.weapon.entry) == null || pieces.Contains(weapon))
				{
					return ErrorCode.ErrorCode_ItemNoExist;
				}
				if (WeaponHolder(account, id) != null)
				{
					return ErrorCode.ErrorCode_Disassembly_Weapon_Equiped;
				}
				pieces.Add(weapon);
			}
			return pieces.Count == 0 ? ErrorCode.ErrorCode_DataInvalid : ErrorCode.ErrorCode_OK;
		}

		/// <summary>Adds count of an item to its stack (a new stack the first time) and answers the stack.</summary>
		static Item GiveItems(Account account, int entry, int count)
		{
			foreach (Item item in account.items)
			{
				if (item.item_entry == entry)
				{
					item.count += count;
					return item;
				}
			}
			Item added = new Item();
			added.itemid = account.NewId();
			added.item_entry = entry;
			added.count = count;
			added.create_time = GameState.Now();
			account.items.Add(added);
			return added;
		}

		/// <summary>The stack of an item entry, or one with count 0 when there is none.</summary>
		static Item StackOf(Account account, int entry)
		{
			foreach (Item item in account.items)
			{
				if (item.item_entry == entry)
				{
					return item;
				}
			}
			Item none = new Item();
			none.item_entry = entry;
			return none;
		}

		static Item FirstItem(Dictionary<int, Item> changed)
		{
			foreach (Item item in changed.Values)
			{
				return item;
			}
			return null;
		}

		static void AddCounts(Dictionary<int, int> counts, int entry, int num)
		{
			if (entry <= 0 || num <= 0)
			{
				return;
			}
			int old;
			counts.TryGetValue(entry, out old);
			counts[entry] = old + num;
		}

		/// <summary>What a cost row paid: its items counted into back, its stone returned.</summary>
		static long PaidBack(Dictionary<int, int> back, int costStone, int[] entries, int[] nums)
		{
			for (int i = 0; i < entries.Length; i++)
			{
				AddCounts(back, entries[i], nums[i]);
			}
			return costStone;
		}

		Cfg.JobLevel JobLevelRow(int level, Cfg.Card card, int evoLevel)
		{
			return Tables.GetList<Cfg.JobLevel>().Find(row => row.level == level && row.rarity == card.rarity && row.evoLevel == evoLevel && row.weaponType == card.weaponType);
		}

		Cfg.WeaponLevel WeaponLevelRow(int weaponEntry, int level)
		{
			return Tables.GetList<Cfg.WeaponLevel>().Find(row => row.weaponEntry == weaponEntry && row.level == level);
		}

		Cfg.WeaponMyth MythRow(int templateId, int level)
		{
			return Tables.GetList<Cfg.WeaponMyth>().Find(row => row.mythTemplateId == templateId && row.level == level);
		}

		/// <summary>The exp a weapon is worth as material (WeaponModel.getTotalWeaponExp): at level 1 its level 1 needExp,
		/// else the needExp of the levels below plus its exp.</summary>
		int TotalWeaponExp(Weapon weapon)
		{
			if (weapon.level <= 1)
			{
				Cfg.WeaponLevel first = WeaponLevelRow(weapon.entry, 1);
				return first == null ? 0 : first.needExp;
			}
			int total = weapon.exp;
			for (int level = 1; level < weapon.level; level++)
			{
				Cfg.WeaponLevel row = WeaponLevelRow(weapon.entry, level);
				total += row == null ? 0 : row.needExp;
			}
			return total;
		}

		/// <summary>Exp on a weapon: each full needExp of its level row makes a level, up to the row's maxLv.</summary>
		void AddWeaponExp(Weapon weapon, int exp)
		{
			Cfg.Weapon cfg = Tables.Get<Cfg.Weapon>(weapon.entry);
			weapon.exp += exp;
			Cfg.WeaponLevel row = WeaponLevelRow(weapon.entry, weapon.level);
			while (row != null && row.needExp > 0 && weapon.exp >= row.needExp && weapon.level < cfg.maxLv)
			{
				weapon.exp -= row.needExp;
				weapon.level++;
				row = WeaponLevelRow(weapon.entry, weapon.level);
			}
		}

		static CardFull EquipWearer(Account account, int equipid)
		{
			foreach (CardFull card in account.cards)
			{
				if (card.card != null && card.card.equips_id.Contains(equipid))
				{
					return card;
				}
			}
			return null;
		}

		static CardFull WeaponHolder(Account account, int weaponid)
		{
			foreach (CardFull card in account.cards)
			{
				if (card.card != null && card.card.weaponid == weaponid)
				{
					return card;
				}
			}
			return null;
		}

		bool WeaponFits(CardFull card, FullWeapon weapon)
		{
			Cfg.Card cardCfg = Tables.Get<Cfg.Card>(card.card.entry);
			Cfg.Weapon weaponCfg = Tables.Get<Cfg.Weapon>(weapon.weapon.entry);
			return cardCfg != null && weaponCfg != null && cardCfg.weaponType == weaponCfg.weaponType;
		}

		/// <summary>The CardFull's equips follow its card's equips_id (the client merges them before the card).</summary>
		static void SyncCardEquips(Account account, CardFull card)
		{
			card.equips.Clear();
			foreach (int id in card.card.equips_id)
			{
				Equipment equip = EquipOf(account, id);
				if (equip != null)
				{
					card.equips.Add(equip);
				}
			}
		}

		static bool Better(int stars, int level, int oldStars, int oldLevel)
		{
			return stars > oldStars || (stars == oldStars && level > oldLevel);
		}

		/// <summary>Takes money and items (entries with a count &gt; 0) when all are there; the items it changed go into
		/// changed by id with their new count (0 = used up, as the client's UpdateItems reads it).</summary>
		ErrorCode PayCosts(Account account, long money, int[] entries, int[] nums, Dictionary<int, Item> changed)
		{
			if (account.userinfo.money < money)
			{
				return ErrorCode.ErrorCode_NotEnoughMoney;
			}
			for (int i = 0; i < entries.Length; i++)
			{
				if (entries[i] > 0 && nums[i] > 0 && CountItems(account, entries[i]) < nums[i])
				{
					return ErrorCode.ErrorCode_NotEnoughItem;
				}
			}
			account.userinfo.money -= money;
			for (int i = 0; i < entries.Length; i++)
			{
				if (entries[i] > 0 && nums[i] > 0)
				{
					TakeItems(account, entries[i], nums[i], changed);
				}
			}
			return ErrorCode.ErrorCode_OK;
		}

		static int CountItems(Account account, int entry)
		{
			int count = 0;
			foreach (Item item in account.items)
			{
				if (item.item_entry == entry)
				{
					count += item.count;
				}
			}
			return count;
		}

		static void TakeItems(Account account, int entry, int num, Dictionary<int, Item> changed)
		{
			foreach (Item item in new List<Item>(account.items))
			{
				if (num <= 0)
				{
					break;
				}
				if (item.item_entry != entry)
				{
					continue;
				}
				int take = Math.Min(num, item.count);
				item.count -= take;
				num -= take;
				if (item.count == 0)
				{
					account.items.Remove(item);
				}
				changed[item.itemid] = item;
			}
		}

		Cfg.EquipStrengthenCost StrengthenCost(Cfg.EquipmentType type, int level)
		{
			return Tables.GetList<Cfg.EquipStrengthenCost>().Find(row => row.equipmentType == type && row.level == level);
		}

		Cfg.EquipRefineCost RefineCost(int equipEntry, int refineLv)
		{
			return Tables.GetList<Cfg.EquipRefineCost>().Find(row => row.equipmentEntry == equipEntry && row.refineLv == refineLv);
		}

		Cfg.EquipEvolStageCost StageCost(Cfg.EquipmentType type, int evolLv, int stageLevel)
		{
			return Tables.GetList<Cfg.EquipEvolStageCost>().Find(row => row.equipmentType == type && row.evolLv == evolLv && row.stageLevel == stageLevel);
		}

		Cfg.EquipEvolCost EvolCost(Cfg.EquipmentType type, int evolLv)
		{
			return Tables.GetList<Cfg.EquipEvolCost>().Find(row => row.equipmentType == type && row.evolLv == evolLv);
		}

		Cfg.CardEvol CardEvolRow(int cardEntry, int evoLevel)
		{
			return Tables.GetList<Cfg.CardEvol>().Find(row => row.cardEntry == cardEntry && row.evoLevel == evoLevel);
		}

		static int AutoSkillEntry(Cfg.CardEvol evol, int slot)
		{
			if (evol == null)
			{
				return 0;
			}
			return slot == 0 ? evol.autoSkill1Entry : slot == 1 ? evol.autoSkill2Entry : slot == 2 ? evol.autoSkill3Entry : 0;
		}

		/// <summary>Each passive slot the evolution row names gets a level (1 to start) in auto_levels, which the client reads by slot.</summary>
		static void OpenAutoSlots(CardFull card, Cfg.CardEvol evol)
		{
			for (int slot = card.card.auto_levels.Count; slot < 3 && AutoSkillEntry(evol, slot) != 0; slot++)
			{
				card.card.auto_levels.Add(1);
			}
		}

		Cfg.AutoSkillCost AutoSkillCostRow(int autoEntry, int level)
		{
			return Tables.GetList<Cfg.AutoSkillCost>().Find(row => row.autoEntry == autoEntry && row.level == level);
		}
		#endregion
	}
}
