// Part of the stand-in for the game's server: friends (list, suggestions, requests, block list, stamina gifts),
// mail (list, read, take attachments), the rankings and player details. The other players it knows are the
// characters on this server, the members of the guilds of data/guild.json and the players of data/friend.json
// ("players": their Friend record with their cards, whose TeamPower is their battle point, and their quest stars;
// "friends"/"apply_friends"/"badguys": what a character's lists start with; "guilds": the guilds of the guild chart;
// "mails": the mails a character finds in its box). A time of 0 or less in the seed counts back from the server's start.
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using Net;

namespace StandInServer
{
	/// <summary>A player of the seed file: its Friend record (deck included, for player details) and its quest stars.</summary>
	public class OtherPlayer
	{
		public Friend player;
		public int quest_star;
	}

	/// <summary>One entry of a friend or request list. gift_day/taken_day are day numbers (UTC days since 1970).</summary>
	public class FriendLink
	{
		public int friend_id;
		public int playerid;
		public int create_time;
		public int give_day;
		public int gift_day;
		public int taken_day;
	}

	/// <summary>data/friend.json.</summary>
	public class FriendSeed
	{
		public List<OtherPlayer> players = new List<OtherPlayer>();
		public List<FriendLink> friends = new List<FriendLink>();
		public List<FriendLink> apply_friends = new List<FriendLink>();
		public List<int> badguys = new List<int>();
		public List<ChartGuild> guilds = new List<ChartGuild>();
		/// <summary>The seed's mails as JSON text: each character gets its own copies.</summary>
		public string mails;
	}

	public partial class Account
	{
		public bool friendsSeeded;
		public bool mailsSeeded;
		public List<FriendLink> friend_list = new List<FriendLink>();
		/// <summary>Requests other players sent to this account.</summary>
		public List<FriendLink> apply_list = new List<FriendLink>();
		/// <summary>Players this account sent a request to that are not answered yet.</summary>
		public List<int> applied_ids = new List<int>();
		public List<int> badguy_ids = new List<int>();
		public int give_day;
		public int give_count;
		public int taken_day;
		public int taken_count;
	}

	public partial class GameState
	{
		/// <summary>The account whose character has that player id, or null.</summary>
		public Account CharacterOf(int playerid)
		{
			foreach (Account account in accounts.Values)
			{
				if (account.hasCharacter && account.userinfo.playerid == playerid)
				{
					return account;
				}
			}
			return null;
		}

		public List<Account> Characters()
		{
			List<Account> list = new List<Account>();
			foreach (Account account in accounts.Values)
			{
				if (account.hasCharacter)
				{
					list.Add(account);
				}
			}
			return list;
		}
	}

	public partial class GameHandlers
	{
		const int MAX_FRIENDS = 50;
		const int MAX_BADGUYS = 50;
		const int MAX_APPLY = 50;
		const int RECOMMEND_COUNT = 10;
		const int CHART_SIZE = 50;
		/// <summary>RankingPanel shows level_range 0..3 as levels 1-20, 21-40, 41-60, 61-80.</summary>
		const int LEVEL_RANGE_SIZE = 20;
		const int LEVEL_RANGE_COUNT = 4;

		FriendSeed friendSeed;

		FriendSeed FriendSeedData
		{
			get
			{
				if (friendSeed == null)
				{
					string path = Path.Combine(host.DataDir, "friend.json");
					friendSeed = File.Exists(path) ? JsonFill.Create<FriendSeed>(JsonMapper.ToObject(File.ReadAllText(path))) : new FriendSeed();
					int now = GameState.Now();
					foreach (OtherPlayer other in friendSeed.players)
					{
						if (other.player.lastTime <= 0)
						{
							other.player.lastTime = now + other.player.lastTime;
						}
						other.player.battle_point = TeamPower(other.player);
					}
				}
				return friendSeed;
			}
		}

		static int DayNumber()
		{
			return GameState.Now() / 86400;
		}

		/// <summary>The seed's lists, copied into a character the first time it asks for anything of its friends.</summary>
		void SeedFriends(Account account)
		{
			if (account.friendsSeeded)
			{
				return;
			}
			account.friendsSeeded = true;
			int now = GameState.Now();
			foreach (FriendLink seed in FriendSeedData.friends)
			{
				FriendLink link = NewLink(account, seed.playerid, seed.create_time <= 0 ? now + seed.create_time : seed.create_time);
				account.friend_list.Add(link);
			}
			foreach (FriendLink seed in FriendSeedData.apply_friends)
			{
				account.apply_list.Add(NewLink(account, seed.playerid, seed.create_time <= 0 ? now + seed.create_time : seed.create_time));
			}
			account.badguy_ids.AddRange(FriendSeedData.badguys);
			UpdateFriendDot(account);
		}

		static FriendLink NewLink(Account account, int playerid, int createTime)
		{
			FriendLink link = new FriendLink();
			link.friend_id = account.NewId();
			link.playerid = playerid;
			link.create_time = createTime;
			return link;
		}

		static FriendLink LinkOf(List<FriendLink> list, int playerid)
		{
			foreach (FriendLink link in list)
			{
				if (link.playerid == playerid)
				{
					return link;
				}
			}
			return null;
		}

		OtherPlayer SeedPlayer(int playerid)
		{
			foreach (OtherPlayer other in FriendSeedData.players)
			{
				if (other.player.playerid == playerid)
				{
					return other;
				}
			}
			return null;
		}

		/// <summary>The Friend record of any player: a character of this server, a player of the seed or a member of a
		/// guild of guild.json.</summary>
		public Friend PlayerRecord(int playerid)
		{
			Account account = State.CharacterOf(playerid);
			if (account != null)
			{
				return FriendOf(account);
			}
			OtherPlayer other = SeedPlayer(playerid);
			if (other != null)
			{
				return other.player;
			}
			GuildHall hall = Guilds.Of(playerid);
			return hall == null ? null : hall.Member(playerid).player;
		}

		int PlayerIdByName(string name)
		{
			foreach (Account account in State.Characters())
			{
				if (account.userinfo.name == name)
				{
					return account.userinfo.playerid;
				}
			}
			foreach (OtherPlayer other in FriendSeedData.players)
			{
				if (other.player.name == name)
				{
					return other.player.playerid;
				}
			}
			return 0;
		}

		/// <summary>Every player, seed players first: (record, quest stars).</summary>
		List<OtherPlayer> AllPlayers()
		{
			List<OtherPlayer> list = new List<OtherPlayer>(FriendSeedData.players);
			foreach (Account account in State.Characters())
			{
				OtherPlayer player = new OtherPlayer();
				player.player = FriendOf(account);
				player.quest_star = QuestStars(account);
				list.Add(player);
			}
			return list;
		}

		/// <summary>A character as other players see it: its first deck's cards with their weapons; the leader is slot1.
		/// Its battle point is the deck's TeamPower.</summary>
		public Friend FriendOf(Account account)
		{
			Friend friend = new Friend();
			friend.playerid = account.userinfo.playerid;
			friend.name = account.userinfo.name ?? string.Empty;
			friend.level = account.userinfo.level;
			friend.lastTime = GameState.Now();
			friend.guildname = account.guild == null || account.guild.name == null ? string.Empty : account.guild.name;
			friend.vip_exp = account.userinfo.vip_exp;
			friend.title_entry = account.current_title_entry;
			if (account.decks.Count > 0)
			{
				Deck deck = account.decks[0];
				foreach (int cardid in new int[] { deck.slot1, deck.slot2, deck.slot3, deck.slot4 })
				{
					CardWeapon card = CardWeaponOf(account, cardid);
					if (card != null)
					{
						friend.deck.Add(card);
						if (friend.card == null)
						{
							friend.card = card;
						}
					}
				}
			}
			friend.battle_point = TeamPower(friend);
			return friend;
		}

		static CardWeapon CardWeaponOf(Account account, int cardid)
		{
			if (cardid == 0)
			{
				return null;
			}
			foreach (CardFull full in account.cards)
			{
				if (full.card != null && full.card.cardid == cardid)
				{
					CardWeapon card = new CardWeapon();
					card.card = full.card;
					card.weapon = new Weapon();
					foreach (FullWeapon weapon in account.weapons)
					{
						if (weapon.weapon != null && weapon.weapon.weaponid == full.card.weaponid)
						{
							card.weapon = weapon.weapon;
						}
					}
					foreach (Equipment equip in account.equips)
					{
						if (full.card.equips_id.Contains(equip.equip_id))
						{
							card.equips.Add(equip);
						}
					}
					return card;
				}
			}
			return null;
		}

		/// <summary>The stars of all quests, three flags a quest (PlayerModel.GetQuestStar).</summary>
		static int QuestStars(Account account)
		{
			int sum = 0;
			foreach (List<Quest> list in new List<Quest>[] { account.quests, account.hardquests })
			{
				foreach (Quest quest in list)
				{
					foreach (bool star in quest.status)
					{
						if (star)
						{
							sum++;
						}
					}
				}
			}
			return sum;
		}

		/// <summary>A friend's gift waits when it gave on a later day than this account last took from it; a seed player gives every day.</summary>
		bool FriendCanTake(FriendLink link)
		{
			int gift = State.CharacterOf(link.playerid) == null ? DayNumber() : link.gift_day;
			return gift > link.taken_day;
		}

		FriendPlayer FriendPlayerOf(FriendLink link, Friend record)
		{
			FriendPlayer friend = new FriendPlayer();
			friend.friend_id = link.friend_id;
			friend.player = record;
			friend.create_time = link.create_time;
			friend.can_give = link.give_day != DayNumber();
			friend.can_taken = FriendCanTake(link);
			return friend;
		}

		static PromptDot PromptDotOf(Account account)
		{
			if (account.prompt_dot == null)
			{
				account.prompt_dot = new PromptDot();
			}
			return account.prompt_dot;
		}

		static void SetPromptBit(Account account, PromptType type, bool on)
		{
			PromptDot dot = PromptDotOf(account);
			dot.prompt_options = on ? dot.prompt_options | (int)type : dot.prompt_options & ~(int)type;
		}

		static void UpdateFriendDot(Account account)
		{
			SetPromptBit(account, PromptType.PromptType_Friend_Apply, account.apply_list.Count > 0);
		}

		static bool Blocked(Account account, int playerid)
		{
			return account.badguy_ids.Contains(playerid);
		}

		/// <summary>Makes the two players friends; a seed player has no lists of its own.</summary>
		FriendLink Befriend(Account account, int playerid)
		{
			int now = GameState.Now();
			FriendLink link = LinkOf(account.friend_list, playerid);
			if (link == null)
			{
				link = NewLink(account, playerid, now);
				account.friend_list.Add(link);
			}
			account.applied_ids.Remove(playerid);
			Account other = State.CharacterOf(playerid);
			if (other != null)
			{
				SeedFriends(other);
				if (LinkOf(other.friend_list, account.userinfo.playerid) == null)
				{
					other.friend_list.Add(NewLink(other, account.userinfo.playerid, now));
				}
				other.applied_ids.Remove(account.userinfo.playerid);
				other.apply_list.RemoveAll(x => x.playerid == account.userinfo.playerid);
				UpdateFriendDot(other);
			}
			return link;
		}

		void Unfriend(Account account, int playerid)
		{
			account.friend_list.RemoveAll(x => x.playerid == playerid);
			Account other = State.CharacterOf(playerid);
			if (other != null)
			{
				other.friend_list.RemoveAll(x => x.playerid == account.userinfo.playerid);
			}
		}

		/// <summary>One friend request; a seed player accepts it at once, a character finds it in its request list.</summary>
		ErrorCode FriendApplyTo(Account account, int playerid)
		{
			int self = account.userinfo.playerid;
			if (playerid == self)
			{
				return ErrorCode.ErrorCode_Friend_NotSelf;
			}
			if (PlayerRecord(playerid) == null)
			{
				return ErrorCode.ErrorCode_Friend_NotFindPlayer;
			}
			if (LinkOf(account.friend_list, playerid) != null)
			{
				return ErrorCode.ErrorCode_Friend_AlreadyFriend;
			}
			if (account.friend_list.Count >= MAX_FRIENDS)
			{
				return ErrorCode.ErrorCode_Friend_SelfIsFull;
			}
			Account other = State.CharacterOf(playerid);
			if (Blocked(account, playerid) || (other != null && Blocked(other, self)))
			{
				return ErrorCode.ErrorCode_Friend_ApplyFailed_BadGuy;
			}
			if (other == null)
			{
				Befriend(account, playerid);
				return ErrorCode.ErrorCode_OK;
			}
			SeedFriends(other);
			if (account.applied_ids.Contains(playerid) || LinkOf(other.apply_list, self) != null)
			{
				return ErrorCode.ErrorCode_Friend_AlreadyApply;
			}
			if (other.friend_list.Count >= MAX_FRIENDS)
			{
				return ErrorCode.ErrorCode_Friend_IsFull;
			}
			if (other.apply_list.Count >= MAX_APPLY)
			{
				return ErrorCode.ErrorCode_Friend_ApplyFull;
			}
			// a player who already asked us becomes a friend at once
			if (LinkOf(account.apply_list, playerid) != null)
			{
				account.apply_list.RemoveAll(x => x.playerid == playerid);
				UpdateFriendDot(account);
				Befriend(account, playerid);
				return ErrorCode.ErrorCode_OK;
			}
			other.apply_list.Add(NewLink(other, self, GameState.Now()));
			account.applied_ids.Add(playerid);
			UpdateFriendDot(other);
			return ErrorCode.ErrorCode_OK;
		}

		/// <summary>Answers one request of the list; the new friend's entry when accepted.</summary>
		ErrorCode FriendAnswer(Account account, int playerid, bool agree, out FriendPlayer friend)
		{
			friend = null;
			FriendLink request = LinkOf(account.apply_list, playerid);
			if (request == null)
			{
				return ErrorCode.ErrorCode_FriendAgreement_NotApply;
			}
			if (agree && LinkOf(account.friend_list, playerid) == null && account.friend_list.Count >= MAX_FRIENDS)
			{
				return ErrorCode.ErrorCode_Friend_SelfIsFull;
			}
			account.apply_list.Remove(request);
			UpdateFriendDot(account);
			Account other = State.CharacterOf(playerid);
			if (other != null)
			{
				other.applied_ids.Remove(account.userinfo.playerid);
			}
			if (LinkOf(account.friend_list, playerid) != null)
			{
				return ErrorCode.ErrorCode_FriendAgreement_AlreadyFriend;
			}
			Friend record = PlayerRecord(playerid);
			if (agree && record != null)
			{
				friend = FriendPlayerOf(Befriend(account, playerid), record);
			}
			return ErrorCode.ErrorCode_OK;
		}

		/// <summary>Collects one friend's gift: Cfg.Const.Friend_Give_Add_Energy stamina, at most Friend_Give_Max_Count_Day a day.</summary>
		ErrorCode FriendTake(Account account, FriendLink link)
		{
			if (!FriendCanTake(link))
			{
				return ErrorCode.ErrorCode_FriendRecv_Already;
			}
			int today = DayNumber();
			if (account.taken_day != today)
			{
				account.taken_day = today;
				account.taken_count = 0;
			}
			if (account.taken_count >= (int)Cfg.Const.Friend_Give_Max_Count_Day)
			{
				return ErrorCode.ErrorCode_FriendRecv_Already_Today;
			}
			account.taken_count++;
			link.taken_day = today;
			if (account.staminainfo == null)
			{
				account.staminainfo = new AutoGenerateInfo();
			}
			account.staminainfo.generateVal += (int)Cfg.Const.Friend_Give_Add_Energy;
			return ErrorCode.ErrorCode_OK;
		}

		[Request(OpcodeType.C2S_FRIEND_GET_LIST)]
		S2C_FriendGetList FriendGetList(Call call, C2S_FriendGetList req)
		{
			S2C_FriendGetList reply = new S2C_FriendGetList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			SeedFriends(account);
			foreach (FriendLink link in account.friend_list)
			{
				Friend record = PlayerRecord(link.playerid);
				if (record != null)
				{
					reply.friends.Add(FriendPlayerOf(link, record));
				}
			}
			foreach (int id in account.badguy_ids)
			{
				Friend record = PlayerRecord(id);
				if (record != null)
				{
					reply.badguys.Add(record);
				}
			}
			foreach (FriendLink link in account.apply_list)
			{
				Friend record = PlayerRecord(link.playerid);
				if (record != null)
				{
					reply.apply_friends.Add(FriendPlayerOf(link, record));
				}
			}
			return reply;
		}

		/// <summary>Players who are not yet friends, blocked or asked, nearest in level first.</summary>
		[Request(OpcodeType.C2S_FRIEND_GET_RECOMMEND)]
		S2C_FriendGetRecommend FriendGetRecommend(Call call, C2S_FriendGetRecommend req)
		{
			S2C_FriendGetRecommend reply = new S2C_FriendGetRecommend();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			SeedFriends(account);
			int self = account.userinfo.playerid;
			int level = account.userinfo.level;
			List<Friend> list = new List<Friend>();
			foreach (OtherPlayer other in AllPlayers())
			{
				int id = other.player.playerid;
				if (id == self || LinkOf(account.friend_list, id) != null || LinkOf(account.apply_list, id) != null
					|| account.badguy_ids.Contains(id) || account.applied_ids.Contains(id))
				{
					continue;
				}
				list.Add(other.player);
			}
			list.Sort((a, b) => Math.Abs(a.level - level).CompareTo(Math.Abs(b.level - level)));
			for (int i = 0; i < list.Count && i < RECOMMEND_COUNT; i++)
			{
				reply.friends.Add(list[i]);
			}
			return reply;
		}

		[Request(OpcodeType.C2S_FRIEND_APPLY)]
		S2C_FriendApply FriendApply(Call call, C2S_FriendApply req)
		{
			S2C_FriendApply reply = new S2C_FriendApply();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			SeedFriends(call.Account);
			int playerid = req.playerid != 0 ? req.playerid : PlayerIdByName(req.name);
			reply.errorCode = FriendApplyTo(call.Account, playerid);
			return reply;
		}

		/// <summary>A request to each listed player; fails only when none could be sent (with the first refusal).</summary>
		[Request(OpcodeType.C2S_FRIEND_APPLY_AUTO)]
		S2C_FriendApplyAuto FriendApplyAuto(Call call, C2S_FriendApplyAuto req)
		{
			S2C_FriendApplyAuto reply = new S2C_FriendApplyAuto();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			SeedFriends(call.Account);
			ErrorCode first = ErrorCode.ErrorCode_Friend_NotFindPlayer;
			bool any = false;
			foreach (int id in req.playerids)
			{
				ErrorCode code = FriendApplyTo(call.Account, id);
				if (code == ErrorCode.ErrorCode_OK)
				{
					any = true;
				}
				else if (!any && first == ErrorCode.ErrorCode_Friend_NotFindPlayer)
				{
					first = code;
				}
			}
			reply.errorCode = any ? ErrorCode.ErrorCode_OK : first;
			return reply;
		}

		[Request(OpcodeType.C2S_FRIEND_AGREEMENT)]
		S2C_FriendAgreement FriendAgreement(Call call, C2S_FriendAgreement req)
		{
			S2C_FriendAgreement reply = new S2C_FriendAgreement();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			SeedFriends(call.Account);
			FriendPlayer friend;
			reply.errorCode = FriendAnswer(call.Account, req.playerid, req.agree, out friend);
			reply.player_id = req.playerid;
			reply.friend_player = friend;
			reply.prompt_dot = PromptDotOf(call.Account);
			return reply;
		}

		/// <summary>Answers every request; when the friend list fills up the rest stay in the list.</summary>
		[Request(OpcodeType.C2S_FRIEND_AGREEMENT_ALL)]
		S2C_FriendAgreementAll FriendAgreementAll(Call call, C2S_FriendAgreementAll req)
		{
			S2C_FriendAgreementAll reply = new S2C_FriendAgreementAll();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			SeedFriends(account);
			if (account.apply_list.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_FriendAgreement_NotApply;
				return reply;
			}
			foreach (FriendLink request in new List<FriendLink>(account.apply_list))
			{
				FriendPlayer friend;
				ErrorCode code = FriendAnswer(account, request.playerid, req.agree, out friend);
				if (code == ErrorCode.ErrorCode_Friend_SelfIsFull)
				{
					if (reply.player_ids.Count == 0)
					{
						reply.errorCode = code;
						return reply;
					}
					break;
				}
				reply.player_ids.Add(request.playerid);
				if (friend != null)
				{
					reply.friend_players.Add(friend);
				}
			}
			reply.prompt_dot = PromptDotOf(account);
			return reply;
		}

		[Request(OpcodeType.C2S_FRIEND_REMOVE_FRIEND)]
		S2C_FriendRemoveFriend FriendRemoveFriend(Call call, C2S_FriendRemoveFriend req)
		{
			S2C_FriendRemoveFriend reply = new S2C_FriendRemoveFriend();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			SeedFriends(call.Account);
			if (LinkOf(call.Account.friend_list, req.playerid) == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_Friend_NotFindPlayer;
				return reply;
			}
			Unfriend(call.Account, req.playerid);
			reply.player_id = req.playerid;
			return reply;
		}

		/// <summary>Blocks a player: no longer a friend, its request dropped, its requests and private messages refused.</summary>
		[Request(OpcodeType.C2S_FRIEND_ADD_BADGUY)]
		S2C_FriendAddBadguy FriendAddBadguy(Call call, C2S_FriendAddBadguy req)
		{
			S2C_FriendAddBadguy reply = new S2C_FriendAddBadguy();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			SeedFriends(account);
			Friend record = PlayerRecord(req.playerid);
			if (req.playerid == account.userinfo.playerid)
			{
				reply.errorCode = ErrorCode.ErrorCode_Friend_NotSelf;
				return reply;
			}
			if (record == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_Friend_NotFindPlayer;
				return reply;
			}
			if (account.badguy_ids.Contains(req.playerid))
			{
				reply.errorCode = ErrorCode.ErrorCode_Friend_Badguy_AlreadyHave;
				return reply;
			}
			if (account.badguy_ids.Count >= MAX_BADGUYS)
			{
				reply.errorCode = ErrorCode.ErrorCode_Friend_BadguyIsFull;
				return reply;
			}
			Unfriend(account, req.playerid);
			account.apply_list.RemoveAll(x => x.playerid == req.playerid);
			account.applied_ids.Remove(req.playerid);
			UpdateFriendDot(account);
			account.badguy_ids.Add(req.playerid);
			reply.badguy = record;
			return reply;
		}

		[Request(OpcodeType.C2S_FRIEND_REMOVE_BADGUY)]
		S2C_FriendRemoveBadguy FriendRemoveBadguy(Call call, C2S_FriendRemoveBadguy req)
		{
			S2C_FriendRemoveBadguy reply = new S2C_FriendRemoveBadguy();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			SeedFriends(call.Account);
			if (!call.Account.badguy_ids.Remove(req.playerid))
			{
				reply.errorCode = ErrorCode.ErrorCode_Friend_NotFindPlayer;
				return reply;
			}
			reply.player_id = req.playerid;
			return reply;
		}

		/// <summary>One gift a friend a day, at most Cfg.Const.Friend_Give_Max_Count_Day gifts a day; a character friend can then take it.</summary>
		[Request(OpcodeType.C2S_FRIEND_GIVE_ENERGY)]
		S2C_FriendGiveEnergy FriendGiveEnergy(Call call, C2S_FriendGiveEnergy req)
		{
			S2C_FriendGiveEnergy reply = new S2C_FriendGiveEnergy();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			SeedFriends(account);
			FriendLink link = LinkOf(account.friend_list, req.playerid);
			int today = DayNumber();
			if (link == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_Friend_NotFindPlayer;
				return reply;
			}
			if (link.give_day == today)
			{
				reply.errorCode = ErrorCode.ErrorCode_FriendGive_Already_Today;
				return reply;
			}
			if (account.give_day != today)
			{
				account.give_day = today;
				account.give_count = 0;
			}
			if (account.give_count >= (int)Cfg.Const.Friend_Give_Max_Count_Day)
			{
				reply.errorCode = ErrorCode.ErrorCode_Friend_OverMax;
				return reply;
			}
			account.give_count++;
			link.give_day = today;
			Account other = State.CharacterOf(req.playerid);
			if (other != null)
			{
				FriendLink back = LinkOf(other.friend_list, account.userinfo.playerid);
				if (back != null)
				{
					back.gift_day = today;
				}
			}
			reply.player_id = req.playerid;
			reply.prompt_dot = PromptDotOf(account);
			return reply;
		}

		[Request(OpcodeType.C2S_FRIEND_TAKEN_ENERGY)]
		S2C_FriendTakenEnergy FriendTakenEnergy(Call call, C2S_FriendTakenEnergy req)
		{
			S2C_FriendTakenEnergy reply = new S2C_FriendTakenEnergy();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			SeedFriends(call.Account);
			FriendLink link = LinkOf(call.Account.friend_list, req.playerid);
			if (link == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_Friend_NotFindPlayer;
				return reply;
			}
			reply.errorCode = FriendTake(call.Account, link);
			if (reply.errorCode == ErrorCode.ErrorCode_OK)
			{
				reply.staminainfo = call.Account.staminainfo;
				reply.player_id = req.playerid;
			}
			return reply;
		}

		[Request(OpcodeType.C2S_FRIEND_TAKEN_ENERGY_AUTO)]
		S2C_FriendTakenEnergyAuto FriendTakenEnergyAuto(Call call, C2S_FriendTakenEnergyAuto req)
		{
			S2C_FriendTakenEnergyAuto reply = new S2C_FriendTakenEnergyAuto();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			SeedFriends(account);
			ErrorCode last = ErrorCode.ErrorCode_Friend_Taken_None;
			foreach (FriendLink link in account.friend_list)
			{
				if (!FriendCanTake(link))
				{
					continue;
				}
				last = FriendTake(account, link);
				if (last != ErrorCode.ErrorCode_OK)
				{
					break;
				}
				reply.player_ids.Add(link.playerid);
			}
			if (reply.player_ids.Count == 0)
			{
				reply.errorCode = last;
				return reply;
			}
			reply.staminainfo = account.staminainfo;
			return reply;
		}

		/// <summary>C2S_QueryPlayerDetail: the player's record with its deck.</summary>
		[Request(OpcodeType.C2S_QUERY_PLAYER_DETAIL)]
		S2C_QueryPlayerDetail QueryPlayerDetail(Call call, C2S_QueryPlayerDetail req)
		{
			S2C_QueryPlayerDetail reply = new S2C_QueryPlayerDetail();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			reply.player = PlayerRecord(req.playerid);
			if (reply.player == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_CantFindPlayer;
			}
			return reply;
		}

		// ---- mail ----

		static void UpdateMailDot(Account account)
		{
			bool unread = false;
			foreach (Mail mail in account.mails)
			{
				if (!mail.read || mail.attached)
				{
					unread = true;
				}
			}
			SetPromptBit(account, PromptType.PromptType_Mail, unread);
		}

		static Mail MailOf(Account account, int mailid)
		{
			foreach (Mail mail in account.mails)
			{
				if (mail.mailid == mailid)
				{
					return mail;
				}
			}
			return null;
		}

		/// <summary>The mails of data/friend.json ("mails"), put in a character's box the first time it asks for its mail; GiveIds numbers them.</summary>
		void SeedMails(Account account)
		{
			if (account.mailsSeeded)
			{
				return;
			}
			account.mailsSeeded = true;
			if (FriendSeedData.mails == null)
			{
				return;
			}
			foreach (JsonData data in JsonMapper.ToObject(FriendSeedData.mails))
			{
				Mail mail = JsonFill.Create<Mail>(data);
				if (mail.item != null)
				{
					// an attached item is a stack of its own until it is taken
					mail.item.itemid = account.NewId();
				}
				account.mails.Add(mail);
			}
		}

		/// <summary>C2S_GetMail: the mails newer than the highest id the client holds.</summary>
		[Request(OpcodeType.C2S_GET_MAIL)]
		S2C_GetMail GetMail(Call call, C2S_GetMail req)
		{
			S2C_GetMail reply = new S2C_GetMail();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			SeedMails(call.Account);
			GiveIds(call.Account);
			foreach (Mail mail in call.Account.mails)
			{
				if (mail.mailid > req.max_mail_id)
				{
					reply.mails.Add(mail);
				}
			}
			return reply;
		}

		/// <summary>C2S_MarkReadMail: a read mail with nothing attached is deleted.</summary>
		[Request(OpcodeType.C2S_MARK_READ_MAIL)]
		S2C_MarkReadMail MarkReadMail(Call call, C2S_MarkReadMail req)
		{
			S2C_MarkReadMail reply = new S2C_MarkReadMail();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Mail mail = MailOf(account, req.mailid);
			if (mail == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			mail.read = true;
			reply.is_delete = !mail.attached;
			if (reply.is_delete)
			{
				account.mails.Remove(mail);
			}
			UpdateMailDot(account);
			reply.mail = mail;
			reply.prompt_dot = PromptDotOf(account);
			return reply;
		}

		/// <summary>C2S_PickMailItem: the attachments of the listed mails go to the account and the mails are deleted;
		/// the reply holds the new totals and the changed items, weapons, cards and equipment.</summary>
		[Request(OpcodeType.C2S_PICK_MAIL_ITEM)]
		S2C_PickMailItem PickMailItem(Call call, C2S_PickMailItem req)
		{
			S2C_PickMailItem reply = new S2C_PickMailItem();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			UserInfo info = account.userinfo;
			foreach (int id in req.mail_ids)
			{
				Mail mail = MailOf(account, id);
				if (mail == null || !mail.attached)
				{
					continue;
				}
				info.money += mail.money;
				info.stone += mail.stone;
				info.dust += mail.dust;
				info.diamond += mail.diamond;
				info.prestige += mail.prestige;
				if (mail.item != null && mail.item.count > 0)
				{
					reply.items.Add(GiveItems(account, mail.item.item_entry, mail.item.count));
				}
				if (mail.weapon != null && mail.weapon.entry != 0)
				{
					FullWeapon weapon = NewWeapon(account, mail.weapon.entry);
					weapon.weapon.level = Math.Max(1, mail.weapon.level);
					reply.weapons.Add(weapon);
				}
				if (mail.card != null && mail.card.entry != 0)
				{
					Cfg.Card cardCfg = Tables.Get<Cfg.Card>(mail.card.entry);
					if (cardCfg != null)
					{
						CardFull card = NewCard(account, cardCfg);
						card.card.level = Math.Max(1, mail.card.level);
						reply.cards.Add(card);
						if (card.weapon != null)
						{
							reply.weapons.Add(card.weapon);
						}
					}
				}
				if (mail.equipment != null && mail.equipment.equip_entry != 0)
				{
					Equipment equip = new Equipment();
					equip.equip_id = account.NewId();
					equip.equip_entry = mail.equipment.equip_entry;
					equip.level = mail.equipment.level;
					account.equips.Add(equip);
					reply.equipments.Add(equip);
				}
				account.mails.Remove(mail);
				reply.remove_mail_ids.Add(id);
			}
			if (reply.remove_mail_ids.Count == 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			UpdateMailDot(account);
			reply.money = info.money;
			reply.stone = info.stone;
			reply.dust = info.dust;
			reply.diamond = info.diamond;
			reply.prestige = info.prestige;
			reply.prompt_dot = PromptDotOf(account);
			return reply;
		}

		// ---- rankings ----

		static int LevelRange(int level)
		{
			return Math.Min(LEVEL_RANGE_COUNT - 1, Math.Max(0, (level - 1) / LEVEL_RANGE_SIZE));
		}

		static ChartPlayer ChartPlayerOf(Friend player, int point)
		{
			ChartPlayer chart = new ChartPlayer();
			chart.player_name = player.name;
			chart.level = player.level;
			chart.point = point;
			chart.playerid = player.playerid;
			return chart;
		}

		/// <summary>The players of one level range (of all with -1), highest battle point first.</summary>
		List<Friend> RangeByBattlePoint(int range)
		{
			List<Friend> list = new List<Friend>();
			foreach (OtherPlayer other in AllPlayers())
			{
				if (range < 0 || LevelRange(other.player.level) == range)
				{
					list.Add(other.player);
				}
			}
			list.Sort((a, b) => b.battle_point.CompareTo(a.battle_point));
			return list;
		}

		/// <summary>C2S_ChartBattlePointTopList: the first of each level range that has players.</summary>
		[Request(OpcodeType.C2S_CHART_BATTLE_POINT_TOP_LIST)]
		S2C_ChartBattlePointTopList ChartBattlePointTopList(Call call, C2S_ChartBattlePointTopList req)
		{
			S2C_ChartBattlePointTopList reply = new S2C_ChartBattlePointTopList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			for (int range = 0; range < LEVEL_RANGE_COUNT; range++)
			{
				List<Friend> list = RangeByBattlePoint(range);
				if (list.Count > 0)
				{
					ChartBattlePointPlayer top = new ChartBattlePointPlayer();
					top.level_range = range;
					top.player = ChartPlayerOf(list[0], list[0].battle_point);
					reply.chart_players.Add(top);
				}
			}
			return reply;
		}

		/// <summary>C2S_ChartGetList: chart 0 the battle points of one level range, 1 the quest stars, 2 the guilds;
		/// with this player's own value and place (0 when not on the chart).</summary>
		[Request(OpcodeType.C2S_CHART_GET_LIST)]
		S2C_ChartGetList ChartGetList(Call call, C2S_ChartGetList req)
		{
			S2C_ChartGetList reply = new S2C_ChartGetList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			int self = account.userinfo.playerid;
			reply.chart_type = req.chart_type;
			reply.level_range = req.level_range;
			reply.my_level_range = LevelRange(account.userinfo.level);
			if ((int)req.chart_type == 0)
			{
				List<Friend> list = RangeByBattlePoint(req.level_range);
				reply.my_battle_point = FriendOf(account).battle_point;
				for (int i = 0; i < list.Count && i < CHART_SIZE; i++)
				{
					reply.players.Add(ChartPlayerOf(list[i], list[i].battle_point));
					if (list[i].playerid == self)
					{
						reply.my_battle_point_rank = i + 1;
					}
				}
			}
			else if ((int)req.chart_type == 1)
			{
				List<OtherPlayer> list = AllPlayers();
				list.Sort((a, b) => b.quest_star.CompareTo(a.quest_star));
				reply.my_quest_star = QuestStars(account);
				for (int i = 0; i < list.Count && i < CHART_SIZE; i++)
				{
					reply.players.Add(ChartPlayerOf(list[i].player, list[i].quest_star));
					if (list[i].player.playerid == self)
					{
						reply.my_quest_star_rank = i + 1;
					}
				}
			}
			else if ((int)req.chart_type == 2)
			{
				List<ChartGuild> list = GuildChart();
				string mine = account.guild == null ? null : account.guild.name;
				for (int i = 0; i < list.Count && i < CHART_SIZE; i++)
				{
					reply.guilds.Add(list[i]);
					if (mine != null && list[i].guild_name == mine)
					{
						reply.my_guild_rank = i + 1;
					}
				}
			}
			else
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			return reply;
		}

		/// <summary>The guild list's guilds with their members, then the friend seed's guilds with their members among its
		/// players; highest level first.</summary>
		List<ChartGuild> GuildChart()
		{
			List<ChartGuild> list = new List<ChartGuild>();
			foreach (GuildHall hall in Guilds.halls)
			{
				ChartGuild guild = new ChartGuild();
				guild.guild_name = hall.guild.name;
				guild.level = hall.guild.level;
				guild.member_count = hall.guild.members.Count;
				list.Add(guild);
			}
			foreach (ChartGuild seed in FriendSeedData.guilds)
			{
				if (list.Find(x => x.guild_name == seed.guild_name) == null)
				{
					ChartGuild guild = new ChartGuild();
					guild.guild_name = seed.guild_name;
					guild.level = seed.level;
					guild.member_count = FriendSeedData.players.FindAll(other => other.player.guildname == seed.guild_name).Count;
					list.Add(guild);
				}
			}
			list.Sort((a, b) => a.level != b.level ? b.level.CompareTo(a.level) : b.member_count.CompareTo(a.member_count));
			return list;
		}

		/// <summary>Whether the receiver of a private message blocked its sender.</summary>
		public bool Blocks(int receiver, int sender)
		{
			Account account = State.CharacterOf(receiver);
			return account != null && account.badguy_ids.Contains(sender);
		}

		/// <summary>The chat user of any player (offline characters and seed players too), or null.</summary>
		public ChatUser ChatUserOfPlayer(int playerid)
		{
			Account account = State.CharacterOf(playerid);
			if (account != null)
			{
				return ChatUserOf(account);
			}
			OtherPlayer other = SeedPlayer(playerid);
			if (other == null)
			{
				return null;
			}
			ChatUser user = new ChatUser();
			user.pid = playerid;
			user.player_name = other.player.name;
			user.card_entry = other.player.card == null || other.player.card.card == null ? 0 : other.player.card.card.entry;
			int level = 0;
			foreach (Cfg.VIP vip in Tables.GetList<Cfg.VIP>())
			{
				if (vip.exp <= other.player.vip_exp && vip.level > level)
				{
					level = vip.level;
				}
			}
			user.vip_lv = level;
			return user;
		}
	}
}
