// Part of the stand-in for the game's server: the world boss (info, attack boosts, clearing the wait, damage rank,
// the fight and its damage, the boxes of a slain round)
// and the arena — its ladder, the opponents of a character, the cooldown
// after a fight and its clearing, a fight's result. The ladder holds the players of data/friend.json (best battle
// point first) and every character that asked for the arena, placed at its foot; a win over a player placed higher
// swaps the two places. Rewards from the ArenaReward rows of data/tables.arena.json.
using System;
using System.Collections.Generic;
using Net;

namespace StandInServer
{
	public partial class Account
	{
		/// <summary>The best arena place this character has held (0 before its first visit).</summary>
		public int top_arena;
		/// <summary>Server time the arena's fight cooldown ends.</summary>
		public int arena_cd_expired;
		/// <summary>This character's part in the world boss: attacks, damage, boost and the end of the wait after an attack.</summary>
		public int boss_attack_count;
		public int boss_attack_damage;
		public int boss_attack_buf;
		public int boss_buf_money_count;
		public int boss_buf_diamond_count;
		public int boss_attack_cd;
		/// <summary>The boss round this character last hit, and the boxes it may take (one for each round it hit that was slain).</summary>
		public int boss_hit_stage;
		public int boss_can_take_count;
	}

	public partial class GameState
	{
		/// <summary>The arena ladder, place 1 first: player ids.</summary>
		public readonly List<int> ArenaLadder = new List<int>();
		/// <summary>The world boss that is up: its WorldBoss row, round (stage), hit points and end time (0: none yet).</summary>
		public int boss_entry;
		public int boss_stage;
		public int boss_hp;
		public int boss_expired;
		/// <summary>The name of the character whose blow ended the last round.</summary>
		public string boss_killer_name = string.Empty;
	}

	public partial class GameHandlers
	{
		/// <summary>ArenaPanel.OnClickFight and UpdateCount: ten fights a day, five energy each.</summary>
		const int ARENA_DAY_TIMES = 10;
		const int ARENA_ENERGY = 5;
		/// <summary>The wait after a fight, in seconds; Formula.GetArenaCDCost charges a diamond a minute left.</summary>
		const int ARENA_CD = 600;
		const int ARENA_OPPONENTS = 5;
		const int ARENA_TOP_LIST = 10;

		/// <summary>This character's place on the ladder; seeds the ladder and puts the character at its foot the first time.</summary>
		int ArenaPlace(Account account)
		{
			List<int> ladder = State.ArenaLadder;
			if (ladder.Count == 0)
			{
				List<OtherPlayer> seed = new List<OtherPlayer>(FriendSeedData.players);
				seed.Sort((a, b) => b.player.battle_point.CompareTo(a.player.battle_point));
				foreach (OtherPlayer other in seed)
				{
					ladder.Add(other.player.playerid);
				}
			}
			int place = ladder.IndexOf(account.userinfo.playerid);
			if (place < 0)
			{
				ladder.Add(account.userinfo.playerid);
				place = ladder.Count - 1;
			}
			if (account.top_arena == 0 || place + 1 < account.top_arena)
			{
				account.top_arena = place + 1;
			}
			return place + 1;
		}

		ArenaPlayer ArenaPlayerAt(int rank)
		{
			ArenaPlayer player = new ArenaPlayer();
			player.rank = rank;
			player.arenaid = State.ArenaLadder[rank - 1];
			player.player = PlayerRecord(player.arenaid);
			return player;
		}

		/// <summary>C2S_GetArenaList: the players placed just above this one (below it when it is first), its place,
		/// best place, cooldown and the day's fights.</summary>
		[Request(OpcodeType.C2S_GET_ARENA_LIST)]
		S2C_GetArenaList GetArenaList(Call call, C2S_GetArenaList req)
		{
			S2C_GetArenaList reply = new S2C_GetArenaList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			int rank = ArenaPlace(account);
			int first = Math.Max(1, rank - ARENA_OPPONENTS);
			for (int r = first; r <= State.ArenaLadder.Count && reply.players.Count < ARENA_OPPONENTS; r++)
			{
				if (r != rank)
				{
					reply.players.Add(ArenaPlayerAt(r));
				}
			}
			reply.rank = rank;
			reply.top_arena = account.top_arena;
			reply.cd_expired = account.arena_cd_expired;
			reply.day_limit_arena = account.day_limit.arena;
			return reply;
		}

		/// <summary>C2S_ArenaTopList: the first places of the ladder.</summary>
		[Request(OpcodeType.C2S_ARENA_TOP_LIST)]
		S2C_ArenaTopList ArenaTopList(Call call, C2S_ArenaTopList req)
		{
			S2C_ArenaTopList reply = new S2C_ArenaTopList();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			ArenaPlace(call.Account);
			for (int r = 1; r <= State.ArenaLadder.Count && r <= ARENA_TOP_LIST; r++)
			{
				reply.players.Add(ArenaPlayerAt(r));
			}
			return reply;
		}

		/// <summary>C2S_CleanArenaCd: ends the cooldown for a diamond a minute left (at least one), as ArenaPanel shows.</summary>
		[Request(OpcodeType.C2S_CLEAN_ARENA_CD)]
		S2C_CleanArenaCd CleanArenaCd(Call call, C2S_CleanArenaCd req)
		{
			S2C_CleanArenaCd reply = new S2C_CleanArenaCd();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			int left = account.arena_cd_expired - GameState.Now();
			if (left <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			int cost = Math.Max(1, left / 60);
			if (account.userinfo.diamond < cost)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= cost;
			account.arena_cd_expired = 0;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		/// <summary>C2S_AfterArenaFight: takes the energy and one of the day's fights, starts the cooldown, logs the fight in
		/// the player's guild; a win over a player placed higher takes that place and pays the ArenaReward row of the
		/// character's level (money level × level_ratio × fight_base, prestige fight_prestige_base) and, for a new best
		/// place, a diamond for each place gained.</summary>
		[Request(OpcodeType.C2S_AFTER_ARENA_FIGHT)]
		S2C_AfterArenaFight AfterArenaFight(Call call, C2S_AfterArenaFight req)
		{
			S2C_AfterArenaFight reply = new S2C_AfterArenaFight();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			int rank = ArenaPlace(account);
			int other = State.ArenaLadder.IndexOf(req.arena_id) + 1;
			if (other <= 0 || other == rank)
			{
				reply.errorCode = ErrorCode.ErrorCode_CantFindPlayer;
				return reply;
			}
			if (account.day_limit.arena >= ARENA_DAY_TIMES)
			{
				reply.errorCode = ErrorCode.ErrorCode_MaxArenaTimes;
				return reply;
			}
			if (account.arena_cd_expired > GameState.Now())
			{
				reply.errorCode = ErrorCode.ErrorCode_ArenaFailedCD;
				return reply;
			}
			if (account.energyinfo.generateVal < ARENA_ENERGY)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughEnergy;
				return reply;
			}
			account.energyinfo.generateVal -= ARENA_ENERGY;
			account.day_limit.arena++;
			account.arena_cd_expired = GameState.Now() + ARENA_CD;
			GuildHall hall = Guilds.Of(account.userinfo.playerid);
			if (hall != null)
			{
				GuildLogAdd(hall, GuildLogType.GUILD_LOG_TYPE_PVP, account, 0);
			}
			reply.result = req.result;
			if (req.result)
			{
				Cfg.ArenaReward cfg = ArenaRewardOf(account.userinfo.level);
				if (cfg != null)
				{
					reply.money_add = (long)(account.userinfo.level * cfg.level_ratio * cfg.fight_base);
					reply.prestige_add = cfg.fight_prestige_base;
				}
				account.userinfo.money += reply.money_add;
				account.userinfo.prestige += reply.prestige_add;
				if (other < rank)
				{
					State.ArenaLadder[rank - 1] = req.arena_id;
					State.ArenaLadder[other - 1] = account.userinfo.playerid;
					if (other < account.top_arena)
					{
						account.userinfo.diamond += account.top_arena - other;
						account.top_arena = other;
					}
					rank = other;
				}
			}
			reply.rank = rank;
			reply.top_arena = account.top_arena;
			reply.diamond = account.userinfo.diamond;
			reply.energyinfo = account.energyinfo;
			reply.prompt_dot = PromptDotOf(account);
			return reply;
		}

		/// <summary>The ArenaReward row of a level, or the row of the highest level below it.</summary>
		Cfg.ArenaReward ArenaRewardOf(int level)
		{
			Cfg.ArenaReward found = null;
			foreach (Cfg.ArenaReward row in Tables.GetList<Cfg.ArenaReward>())
			{
				if (row.level <= level && (found == null || row.level > found.level))
				{
					found = row;
				}
			}
			return found;
		}

		// ---- world boss ----

		/// <summary>WorldBossPanel: the boost goes to 100 (%), 10 a purchase; money costs 10000 more each time (at most
		/// 100000), diamonds 10 more each time; clearing the wait costs 50 diamonds.</summary>
		const int BOSS_MAX_BUF = 100;
		const int BOSS_BUF_STEP = 10;
		const int BOSS_CLEAR_CD_COST = 50;
		const int BOSS_TIME = 3600;
		/// <summary>The wait after an attack, in seconds.</summary>
		const int BOSS_ATTACK_CD = 60;
		readonly Random bossRandom = new Random();

		/// <summary>The boss of the first WorldBoss row, raised for an hour the first time anyone asks or after the last one ended.</summary>
		Cfg.WorldBoss CurrentBoss()
		{
			List<Cfg.WorldBoss> rows = Tables.GetList<Cfg.WorldBoss>();
			if (rows.Count == 0)
			{
				return null;
			}
			if (State.boss_expired <= GameState.Now())
			{
				State.boss_entry = rows[0].entry;
				State.boss_stage = 1;
				State.boss_hp = rows[0].hp;
				State.boss_expired = GameState.Now() + BOSS_TIME;
			}
			return Tables.Get<Cfg.WorldBoss>(State.boss_entry);
		}

		WorldBoss_Event BossEventOf(Account account)
		{
			WorldBoss_Event boss = new WorldBoss_Event();
			boss.entry = State.boss_entry;
			boss.stage = State.boss_stage;
			boss.hp = State.boss_hp;
			boss.expired = State.boss_expired;
			boss.attack_count = account.boss_attack_count;
			boss.attack_damage = account.boss_attack_damage;
			boss.attack_rank = BossRanks().FindIndex(a => a == account) + 1;
			boss.attack_buf = account.boss_attack_buf;
			boss.attack_buf_money_count = account.boss_buf_money_count;
			boss.attack_buf_diamond_count = account.boss_buf_diamond_count;
			boss.attack_cd = account.boss_attack_cd > GameState.Now() ? account.boss_attack_cd : 0;
			boss.can_take_count = account.boss_can_take_count;
			boss.stage_killer_name = State.boss_killer_name;
			return boss;
		}

		/// <summary>The characters that hit the boss, most damage first.</summary>
		List<Account> BossRanks()
		{
			List<Account> list = State.Characters().FindAll(a => a.boss_attack_damage > 0);
			list.Sort((a, b) => b.boss_attack_damage.CompareTo(a.boss_attack_damage));
			return list;
		}

		/// <summary>C2S_GetWorldBoss: the boss that is up and this character's part in it (no boss without a WorldBoss row).</summary>
		[Request(OpcodeType.C2S_GetWorldBoss)]
		S2C_GetWorldBoss GetWorldBoss(Call call, C2S_GetWorldBoss req)
		{
			S2C_GetWorldBoss reply = new S2C_GetWorldBoss();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			if (CurrentBoss() != null)
			{
				reply.worldboss = BossEventOf(call.Account);
			}
			return reply;
		}

		/// <summary>C2S_WorldBossAddBuff: pays for a boost of 10; the higher the boost already is, the likelier the
		/// purchase fails (paid, no boost).</summary>
		[Request(OpcodeType.C2S_WorldBossAddBuff)]
		S2C_WorldBossAddBuff WorldBossAddBuff(Call call, C2S_WorldBossAddBuff req)
		{
			S2C_WorldBossAddBuff reply = new S2C_WorldBossAddBuff();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			if (CurrentBoss() == null || account.boss_attack_buf >= BOSS_MAX_BUF)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (req.use_diamond)
			{
				int cost = (account.boss_buf_diamond_count + 1) * 10;
				if (account.userinfo.diamond < cost)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
					return reply;
				}
				account.userinfo.diamond -= cost;
				account.boss_buf_diamond_count++;
			}
			else
			{
				int cost = Math.Min(100000, (account.boss_buf_money_count + 1) * 10000);
				if (account.userinfo.money < cost)
				{
					reply.errorCode = ErrorCode.ErrorCode_NotEnoughMoney;
					return reply;
				}
				account.userinfo.money -= cost;
				account.boss_buf_money_count++;
			}
			reply.failed = bossRandom.Next(BOSS_MAX_BUF) < account.boss_attack_buf;
			if (!reply.failed)
			{
				account.boss_attack_buf = Math.Min(BOSS_MAX_BUF, account.boss_attack_buf + BOSS_BUF_STEP);
			}
			reply.attack_buf = account.boss_attack_buf;
			reply.attack_buf_money_count = account.boss_buf_money_count;
			reply.attack_buf_diamond_count = account.boss_buf_diamond_count;
			reply.money = (int)account.userinfo.money;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		/// <summary>C2S_WorldBossClearCd: ends the wait after an attack for 50 diamonds.</summary>
		[Request(OpcodeType.C2S_WorldBossClearCd)]
		S2C_WorldBossClearCd WorldBossClearCd(Call call, C2S_WorldBossClearCd req)
		{
			S2C_WorldBossClearCd reply = new S2C_WorldBossClearCd();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			if (account.boss_attack_cd <= GameState.Now())
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			if (account.userinfo.diamond < BOSS_CLEAR_CD_COST)
			{
				reply.errorCode = ErrorCode.ErrorCode_NotEnoughDiamond;
				return reply;
			}
			account.userinfo.diamond -= BOSS_CLEAR_CD_COST;
			account.boss_attack_cd = 0;
			reply.diamond = account.userinfo.diamond;
			return reply;
		}

		/// <summary>C2S_WorldBossGetRank: the characters by damage dealt.</summary>
		[Request(OpcodeType.C2S_WorldBossGetRank)]
		S2C_WorldBossGetRank WorldBossGetRank(Call call, C2S_WorldBossGetRank req)
		{
			S2C_WorldBossGetRank reply = new S2C_WorldBossGetRank();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			foreach (Account account in BossRanks())
			{
				WorldBoss_Member member = new WorldBoss_Member();
				member.player = FriendOf(account);
				member.damage = account.boss_attack_damage;
				reply.ranks.Add(member);
			}
			return reply;
		}

		/// <summary>C2S_BeforeWorldBossFight: the boss as it is now; refused (with the boss, which the panel shows) when
		/// no boss is up or the wait after an attack runs.</summary>
		[Request(OpcodeType.C2S_BeforeWorldBossFight)]
		S2C_BeforeWorldBossFight BeforeWorldBossFight(Call call, C2S_BeforeWorldBossFight req)
		{
			S2C_BeforeWorldBossFight reply = new S2C_BeforeWorldBossFight();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			if (CurrentBoss() == null)
			{
				reply.errorCode = ErrorCode.ErrorCode_WorldBoss_End;
				return reply;
			}
			Account account = call.Account;
			reply.worldboss = BossEventOf(account);
			if (account.boss_attack_cd > GameState.Now())
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
			}
			return reply;
		}

		/// <summary>C2S_AfterWorldBoss: the damage (at most the hit points left) comes off the boss and adds to this
		/// character's part, with one attack and the wait after it; it pays the WorldBoss row's dropMoney in the share of
		/// the boss's hit points dealt. A blow that ends the round names the killer, gives each character that hit this
		/// round a box and raises the next round at full hit points. Refused when the boss's hour is over or the wait runs.</summary>
		[Request(OpcodeType.C2S_AfterWorldBoss)]
		S2C_AfterWorldBoss AfterWorldBoss(Call call, C2S_AfterWorldBoss req)
		{
			S2C_AfterWorldBoss reply = new S2C_AfterWorldBoss();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			if (State.boss_expired <= GameState.Now())
			{
				reply.errorCode = ErrorCode.ErrorCode_WorldBoss_End;
				return reply;
			}
			if (account.boss_attack_cd > GameState.Now())
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			Cfg.WorldBoss cfg = CurrentBoss();
			int damage = Math.Max(0, Math.Min(req.boss_damage, State.boss_hp));
			account.boss_attack_damage += damage;
			account.boss_attack_count++;
			account.boss_attack_cd = GameState.Now() + BOSS_ATTACK_CD;
			account.boss_hit_stage = State.boss_stage;
			account.userinfo.money += (long)cfg.dropMoney * damage / cfg.hp;
			State.boss_hp -= damage;
			if (State.boss_hp <= 0)
			{
				State.boss_killer_name = account.userinfo.name;
				foreach (Account hitter in State.Characters().FindAll(a => a.boss_hit_stage == State.boss_stage))
				{
					hitter.boss_can_take_count++;
				}
				State.boss_stage++;
				State.boss_hp = cfg.hp;
			}
			reply.worldboss = BossEventOf(account);
			reply.money = (int)account.userinfo.money;
			return reply;
		}

		/// <summary>C2S_WorldBossTakenBox: one box of a slain round, the drop of the WorldBoss row's dropTemplate;
		/// refused while there is none to take.</summary>
		[Request(OpcodeType.C2S_WorldBossTakenBox)]
		S2C_WorldBossTakenBox WorldBossTakenBox(Call call, C2S_WorldBossTakenBox req)
		{
			S2C_WorldBossTakenBox reply = new S2C_WorldBossTakenBox();
			if (!HasCharacter(call, reply))
			{
				return reply;
			}
			Account account = call.Account;
			Cfg.WorldBoss cfg = CurrentBoss();
			if (cfg == null || account.boss_can_take_count <= 0)
			{
				reply.errorCode = ErrorCode.ErrorCode_DataInvalid;
				return reply;
			}
			account.boss_can_take_count--;
			DropReward reward = new DropReward();
			QuestDrop(account, cfg.dropTemplate, reward);
			FillTotals(account, reward);
			reply.reward = reward;
			reply.can_take_count = account.boss_can_take_count;
			reply.stage_killer_name = State.boss_killer_name;
			return reply;
		}
	}
}
