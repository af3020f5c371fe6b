// Part of the stand-in for the game's server: login, character creation and the six requests of
// PlayerModel.RequestAllInfo (talents, weapons/cards/items/equipment, quests, events, user info, town players),
// answered from the account's state as SocketMgr's Receive* handlers read them.
using System;
using System.Collections.Generic;
using Net;

namespace StandInServer
{
	public partial class GameHandlers
	{
		/// <summary>C2S_Login (sent in clear): a new session; SUCCESSED for an account with no character yet, GAME_SERVER_RECONNECT_SUCCESS for an existing one.</summary>
		[Request(OpcodeType.C2S_LOGIN)]
		S2C_Login Login(Call call, C2S_Login req)
		{
			S2C_Login reply = new S2C_Login();
			if (string.IsNullOrEmpty(req.userid))
			{
				reply.errorCode = ErrorCode.ErrorCode_AuthFailed;
				return reply;
			}
			Account account = State.FindOrAdd(req.userid);
			Session session = State.Open(account);
			reply.pid = session.pid;
			reply.key = session.key;
			// debug would let the client credit purchases without the store: never set here
			reply.debug = false;
			reply.errorCode = account.hasCharacter ? ErrorCode.GAME_SERVER_RECONNECT_SUCCESS : ErrorCode.SUCCESSED;
			return reply;
		}

		/// <summary>C2S_CreateChar: the character of CreateChar row create_entry (card realEntry, or createEntry) with the seed's starting state and the quests open at its level.</summary>
		[Request(OpcodeType.C2S_CREATE_CHAR)]
		S2C_CreateChar CreateChar(Call call, C2S_CreateChar req)
		{
			S2C_CreateChar reply = new S2C_CreateChar();
			reply.create_entry = req.create_entry;
			Account account = call.Account;
			if (account.hasCharacter)
			{
				reply.errorCode = ErrorCode.ErrorCode_CharAlreadyHave;
				return reply;
			}
			if (string.IsNullOrEmpty(req.playerName))
			{
				reply.errorCode = ErrorCode.ErrorCode_CharNameInvalid;
				return reply;
			}
			Cfg.CreateChar create = Tables.Get<Cfg.CreateChar>(req.create_entry);
			int cardEntry = create == null ? 0 : (create.realEntry != 0 ? create.realEntry : create.createEntry);
			Cfg.Card cardCfg = Tables.Get<Cfg.Card>(cardEntry);
			if (cardCfg == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}

			State.SeedCharacter(account);
			SeedEquip(account);
			SeedShop(account);
			SeedHero(account);
			GiveIds(account);
			account.userinfo.name = req.playerName;
			CardFull card = NewCard(account, cardCfg);
			// a deck for each of the formation's team pages (0..4, FormationPanel), ids 1..5; an empty slot is -1 as
			// the client writes it (DeckModel.createNetDeck)
			for (int id = account.decks.Count + 1; id <= 5; id++)
			{
				Deck deck = new Deck();
				deck.deckid = id;
				deck.slot1 = deck.slot2 = deck.slot3 = deck.slot4 = -1;
				account.decks.Add(deck);
			}
			account.decks[0].slot1 = card.card.cardid;
			OpenNext(account, null);
			account.hasCharacter = true;
			reply.errorCode = ErrorCode.ErrorCode_OK;
			return reply;
		}

		[Request(OpcodeType.C2S_TALENT_GET_LIST)]
		S2C_TalentGetList TalentGetList(Call call, object req)
		{
			S2C_TalentGetList reply = new S2C_TalentGetList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			reply.talents.AddRange(call.Account.talents);
			reply.talent_group = call.Account.talent_group;
			return reply;
		}

		[Request(OpcodeType.C2S_GET_WEAPON)]
		S2C_GetWeapon GetWeapon(Call call, object req)
		{
			S2C_GetWeapon reply = new S2C_GetWeapon();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			reply.weapons.AddRange(account.weapons);
			reply.cards.AddRange(account.cards);
			reply.items.AddRange(account.items);
			reply.equips.AddRange(account.equips);
			return reply;
		}

		[Request(OpcodeType.C2S_GET_QUEST)]
		S2C_GetQuest GetQuest(Call call, object req)
		{
			S2C_GetQuest reply = new S2C_GetQuest();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			reply.quests.AddRange(account.quests);
			reply.hardquests.AddRange(account.hardquests);
			reply.questboxes.AddRange(account.questboxes);
			reply.hard_questboxes.AddRange(account.hard_questboxes);
			return reply;
		}

		[Request(OpcodeType.C2S_GET_EVENT_INFO)]
		S2C_GetEventInfo GetEventInfo(Call call, object req)
		{
			if (call.Account == null || !call.Account.hasCharacter)
			{
				return (S2C_GetEventInfo)Error(call.Opcode, ErrorCode.ErrorCode_NoChar);
			}
			S2C_GetEventInfo reply = call.Account.events;
			if (reply.toplevel_event != null)
			{
				// the competition's places: among all players by battle point (as the ranking page) and by level, and the arena's
				int self = call.Account.userinfo.playerid;
				List<Friend> players = RangeByBattlePoint(-1);
				reply.toplevel_event.battlepoint_rank = players.FindIndex(f => f.playerid == self) + 1;
				players.Sort((a, b) => b.level.CompareTo(a.level));
				reply.toplevel_event.level_rank = players.FindIndex(f => f.playerid == self) + 1;
				reply.toplevel_event.arena_rank = ArenaPlace(call.Account);
			}
			PandoraOf(call.Account);
			RankBloodFight();
			reply.errorCode = ErrorCode.ErrorCode_OK;
			return reply;
		}

		[Request(OpcodeType.C2S_GET_USER_INFO)]
		S2C_GetUserInfo GetUserInfo(Call call, object req)
		{
			S2C_GetUserInfo reply = new S2C_GetUserInfo();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			// the client's clock starts from the server time in userinfo.time (TimeManager.InitServerTime)
			account.userinfo.time = GameState.Now();
			reply.userinfo = account.userinfo;
			reply.staminainfo = account.staminainfo;
			reply.energyinfo = account.energyinfo;
			reply.day_limit = account.day_limit;
			reply.time_info = account.time_info;
			reply.guild = account.guild;
			reply.decks.AddRange(account.decks);
			reply.partners.AddRange(account.partners);
			reply.login_reward = account.login_reward;
			reply.start_server_reward = account.start_server_reward;
			reply.online_reward = account.online_reward;
			reply.checkin_reward = account.checkin_reward;
			reply.level_reward = account.level_reward;
			reply.prompt_dot = account.prompt_dot;
			reply.current_title_entry = account.current_title_entry;
			reply.purchased_ids.AddRange(account.purchased_ids);
			reply.enable = account.enable;
			return reply;
		}

		/// <summary>C2S_GetTownPlayer: the other players shown in town; bp_player is the one with the highest battle point.</summary>
		[Request(OpcodeType.C2S_GET_TOWN_PLAYER)]
		S2C_GetTownPlayer GetTownPlayer(Call call, object req)
		{
			S2C_GetTownPlayer reply = new S2C_GetTownPlayer();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			foreach (Friend player in call.Account.town_players)
			{
				reply.town_players.Add(player);
				if (reply.bp_player == null || player.battle_point > reply.bp_player.battle_point)
				{
					reply.bp_player = player;
				}
			}
			return reply;
		}

		[Request(OpcodeType.C2S_SET_TUTORIAL)]
		S2C_SetTutorial SetTutorial(Call call, C2S_SetTutorial req)
		{
			S2C_SetTutorial reply = new S2C_SetTutorial();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			call.Account.userinfo.tutorial_id = req.tutorial_templateid;
			reply.tutorial_templateid = req.tutorial_templateid;
			reply.errorCode = ErrorCode.ErrorCode_OK;
			return reply;
		}

		/// <summary>Sets errorCode NoChar (and answers false) when the session has no character yet.</summary>
		static bool HasCharacter(Call call, ISessionable reply)
		{
			bool has = call.Account != null && call.Account.hasCharacter;
			reply.GetType().GetProperty("errorCode").SetValue(reply, has ? ErrorCode.ErrorCode_OK : ErrorCode.ErrorCode_NoChar, null);
			return has;
		}

		/// <summary>A new card of that table row at level 1, with the weapon its row names (weaponEntry) and the passive
		/// slots its evolution 0 row names open.</summary>
		CardFull NewCard(Account account, Cfg.Card cardCfg)
		{
			Card card = new Card();
			card.cardid = account.NewId();
			card.entry = cardCfg.entry;
			card.level = 1;
			CardFull full = new CardFull();
			full.card = card;
			full.mofuncard = new selveVanCard();
			OpenAutoSlots(full, CardEvolRow(card.entry, 0));
			if (cardCfg.weaponEntry != 0)
			{
				full.weapon = NewWeapon(account, cardCfg.weaponEntry);
				card.weaponid = full.weapon.weapon.weaponid;
			}
			account.cards.Add(full);
			return full;
		}

		FullWeapon NewWeapon(Account account, int entry)
		{
			Weapon weapon = new Weapon();
			weapon.weaponid = account.NewId();
			weapon.entry = entry;
			weapon.level = 1;
			MythWeapon myth = new MythWeapon();
			myth.weaponid = weapon.weaponid;
			FullWeapon full = new FullWeapon();
			full.weapon = weapon;
			full.mythWeapon = myth;
			account.weapons.Add(full);
			return full;
		}

		/// <summary>Ids for the seed's cards, weapons, items and equipment that came without one; a seed's card without a
		/// weapon gets the weapon its row names, and the passive slots of its evolution open, as a new card does (NewCard).</summary>
		void GiveIds(Account account)
		{
			foreach (FullWeapon weapon in account.weapons)
			{
				if (weapon.weapon != null && weapon.weapon.weaponid == 0)
				{
					weapon.weapon.weaponid = account.NewId();
					if (weapon.mythWeapon == null)
					{
						weapon.mythWeapon = new MythWeapon();
					}
					weapon.mythWeapon.weaponid = weapon.weapon.weaponid;
				}
			}
			foreach (CardFull card in account.cards)
			{
				if (card.card != null && card.card.cardid == 0)
				{
					card.card.cardid = account.NewId();
					Cfg.Card row = Tables.Get<Cfg.Card>(card.card.entry);
					if (card.weapon == null && row != null && row.weaponEntry != 0)
					{
						card.weapon = NewWeapon(account, row.weaponEntry);
						card.card.weaponid = card.weapon.weapon.weaponid;
					}
					OpenAutoSlots(card, CardEvolRow(card.card.entry, card.card.evolevel));
				}
				if (card.mofuncard == null)
				{
					card.mofuncard = new selveVanCard();
				}
			}
			foreach (Item item in account.items)
			{
				if (item.itemid == 0)
				{
					item.itemid = account.NewId();
				}
			}
			foreach (Equipment equip in account.equips)
			{
				if (equip.equip_id == 0)
				{
					equip.equip_id = account.NewId();
				}
			}
			foreach (Mail mail in account.mails)
			{
				if (mail.mailid == 0)
				{
					mail.mailid = account.NewId();
					mail.create_time = GameState.Now();
				}
			}
		}

		/// <summary>The sender/receiver shown with a chat message: name, pid, VIP level (Cfg.VIP by vip_exp), the leading card of the first deck.</summary>
		public ChatUser ChatUserOf(Account account)
		{
			ChatUser user = new ChatUser();
			user.pid = account.userinfo.playerid;
			user.player_name = account.userinfo.name;
			user.vip_lv = VipLevel(account);
			if (account.decks.Count > 0)
			{
				foreach (CardFull card in account.cards)
				{
					if (card.card.cardid == account.decks[0].slot1)
					{
						user.card_entry = card.card.entry;
					}
				}
			}
			return user;
		}

		public int VipLevel(Account account)
		{
			int level = 0;
			foreach (Cfg.VIP vip in Tables.GetList<Cfg.VIP>())
			{
				if (vip.exp <= account.userinfo.vip_exp && vip.level > level)
				{
					level = vip.level;
				}
			}
			return level;
		}
	}
}
