// Part of the stand-in for the game's server: the accounts it keeps in memory, held in the project's own Net
// classes and seeded from data/account.json ("character": what a new character starts with; "accounts": characters
// that exist from the start).
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using Net;

namespace StandInServer
{
	/// <summary>One player's state. Member names follow the Net reply fields they answer, so the seed file uses the same names.</summary>
	public partial class Account
	{
		public string userid;
		public bool hasCharacter;
		public int nextId = 1000;

		public UserInfo userinfo;
		public AutoGenerateInfo staminainfo;
		public AutoGenerateInfo energyinfo;
		/// <summary>Server time stamina and energy were last counted to (0: not yet).</summary>
		public int stamina_time;
		public int energy_time;
		public DayLimit day_limit;
		public TimeInfo time_info;
		public Guild guild;
		public List<Deck> decks = new List<Deck>();
		public List<CardPartner> partners = new List<CardPartner>();
		public loginReward login_reward;
		public startServerReward start_server_reward;
		public onlineReward online_reward;
		public checkinReward checkin_reward;
		public levelReward level_reward;
		public PromptDot prompt_dot;
		public int current_title_entry;
		public List<int> purchased_ids = new List<int>();
		public bool enable = true;

		public List<CardFull> cards = new List<CardFull>();
		public List<FullWeapon> weapons = new List<FullWeapon>();
		public List<Item> items = new List<Item>();
		public List<Equipment> equips = new List<Equipment>();

		public List<Quest> quests = new List<Quest>();
		public List<Quest> hardquests = new List<Quest>();
		public List<QuestBox> questboxes = new List<QuestBox>();
		public List<QuestBox> hard_questboxes = new List<QuestBox>();

		public List<PlayerTalent> talents = new List<PlayerTalent>();
		public int talent_group;

		/// <summary>The event state, held in the shape of its reply.</summary>
		public S2C_GetEventInfo events = new S2C_GetEventInfo();
		public List<Friend> town_players = new List<Friend>();
		public List<Mail> mails = new List<Mail>();

		public int NewId()
		{
			return ++nextId;
		}

		/// <summary>The seconds a point of stamina or energy takes to come back (PlayerModel.Tick).</summary>
		public const int GenerateSeconds = 360;

		/// <summary>Stamina and energy come back with time as PlayerModel.autoGenerate counts them: a point each
		/// GenerateSeconds up to the maximum, the seconds short of a point kept in remainder (the client counts on from
		/// the remainder of each answer).</summary>
		public void Regenerate(int now)
		{
			stamina_time = Regenerate(staminainfo, stamina_time, now);
			energy_time = Regenerate(energyinfo, energy_time, now);
		}

		static int Regenerate(AutoGenerateInfo info, int last, int now)
		{
			if (info != null && last != 0 && info.generateVal < info.max_generateVal)
			{
				int seconds = now - last + info.remainder;
				info.generateVal += seconds / GenerateSeconds;
				info.remainder = seconds % GenerateSeconds;
				if (info.generateVal >= info.max_generateVal)
				{
					info.generateVal = info.max_generateVal;
					info.remainder = 0;
				}
			}
			return now;
		}
	}

	public class Session
	{
		public int pid;
		public int key;
		public string rc4key;
		public Account account;
	}

	public partial class GameState
	{
		public readonly object Gate = new object();
		readonly Dictionary<string, Account> accounts = new Dictionary<string, Account>();
		readonly Dictionary<int, Session> sessions = new Dictionary<int, Session>();
		readonly JsonData characterSeed;
		readonly Random random = new Random();
		int nextPid = 10000;

		public GameState(string seedPath)
		{
			JsonData seed = JsonMapper.ToObject(File.ReadAllText(seedPath));
			characterSeed = seed.Keys.Contains("character") ? seed["character"] : new JsonData();
			if (seed.Keys.Contains("accounts"))
			{
				JsonData list = seed["accounts"];
				for (int i = 0; i < list.Count; i++)
				{
					Account account = new Account();
					JsonFill.Fill(account, list[i]);
					account.hasCharacter = true;
					if (account.userinfo == null)
					{
						account.userinfo = new UserInfo();
					}
					if (account.userinfo.playerid == 0)
					{
						account.userinfo.playerid = ++nextPid;
					}
					nextPid = Math.Max(nextPid, account.userinfo.playerid);
					accounts[account.userid] = account;
				}
			}
		}

		public Account Find(string userid)
		{
			Account account;
			return userid != null && accounts.TryGetValue(userid, out account) ? account : null;
		}

		/// <summary>The account of a sign-in id, made (without a character) the first time that id logs in.</summary>
		public Account FindOrAdd(string userid)
		{
			Account account = Find(userid);
			if (account == null)
			{
				account = new Account();
				account.userid = userid;
				account.userinfo = new UserInfo();
				account.userinfo.playerid = ++nextPid;
				accounts[userid] = account;
			}
			return account;
		}

		/// <summary>A new session key for the account; later requests carry its pid in the header and are ciphered with it.</summary>
		public Session Open(Account account)
		{
			Session session = new Session();
			session.pid = account.userinfo.playerid;
			session.key = random.Next(1, int.MaxValue - 45872);
			session.rc4key = Rc4.SessionKey(session.key);
			session.account = account;
			sessions[session.pid] = session;
			return session;
		}

		public Session SessionOf(int pid)
		{
			Session session;
			return sessions.TryGetValue(pid, out session) ? session : null;
		}

		/// <summary>Fills a new character from the seed's "character" part (fresh objects each time).</summary>
		public void SeedCharacter(Account account)
		{
			int pid = account.userinfo.playerid;
			JsonFill.Fill(account, characterSeed);
			if (account.userinfo == null)
			{
				account.userinfo = new UserInfo();
			}
			account.userinfo.playerid = pid;
		}

		/// <summary>Seconds the server's clock runs ahead of this machine's (a test sets it to reach an hour of the day).</summary>
		public static int ClockOffset;

		public static int Now()
		{
			return (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + ClockOffset;
		}
	}
}
