// The guild jobs from the start: list, search, apply, quit and create; the hall (donation, activity box), the statue
// (tribute, its notice) and the shop; management (notice, join mode, password, applicants, vice leader, kick,
// dismiss); the guild boss (summon, cheer, history, the fight) and the guild war (info, rank, point box, auto fight,
// match, the fight won or lost); and the error paths their panels and handlers check. The guild scene's buildings
// are tapped (tap NPC/<building>).
using StandInServer;
using UnityEngine;
using Xunit;

public class GuildTests
{
	static string StageState()
	{
		StageManager sm = Object.FindObjectOfType<StageManager>();
		return sm != null && sm.StateContext.CurrentState != null ? sm.StateContext.CurrentState.GetType().Name : string.Empty;
	}

	/// <summary>The town with the server's account holding this money (the client told by its user info).</summary>
	static Account EnterTownWith(GameRun run, long money)
	{
		run.EnterTown();
		Account me = run.Me();
		me.userinfo.money = money;
		Singleton<SocketMgr>.I.RequestGetUserInfo();
		run.Until(() => Singleton<PlayerModel>.I.Money == money);
		return me;
	}

	/// <summary>The guild button of MainUI: with no guild the guild list opens.</summary>
	static void OpenGuildList(GameRun run)
	{
		run.Do("click MainUI/Down/Func/Guild");
		run.Until(() => GameRun.Open<GuildListPanel>());
		run.Do("wait 1");
	}

	/// <summary>Finds a guild by its id and clicks its row (a free-join guild takes the player at once).</summary>
	static void Join(GameRun run, int guildid)
	{
		OpenGuildList(run);
		run.Do("type GuildListPanel/Input " + guildid + "\nclick GuildListPanel/ButtonFind1\nwait 1");
		run.Do("click GuildListPanel/Scroll View/Grid/GuildItemPerfab(Clone)");
		run.Until(() => GameRun.Open<GuildMainPanel>());
	}

	static void Create(GameRun run, string name)
	{
		OpenGuildList(run);
		run.Do("click GuildListPanel/ButtonCreate\ntype GuildCreatePanel/Input " + name + "\nclick GuildCreatePanel/ButtonCreate1");
		run.Until(() => GameRun.Open<GuildMainPanel>());
	}

	static GuildHall HallOf(GameRun run)
	{
		return run.Server.Handlers.Guilds.Of(run.Me().userinfo.playerid);
	}

	[Fact]
	public void ListSearchAndApplyJoinTheGuild()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			OpenGuildList(run);
			Assert.Contains("Name/Label: Silver Dawn  ID:1001", run.Screen());
			string missing = run.Do("type GuildListPanel/Input Nobody\nclick GuildListPanel/ButtonFind2\nwait 1\nscreen");
			Assert.Contains("No such guild.", missing);
			Assert.Contains("Silver Dawn", missing);

			// a guild that takes applications only stores this one and tells so
			run.Do("type GuildListPanel/Input 1002\nclick GuildListPanel/ButtonFind1\nwait 1\nclick GuildListPanel/Scroll View/Grid/GuildItemPerfab(Clone)");
			run.Until(() => run.Screen().Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetError((int)Net.ErrorCode.ErrorCode_GuildApply_AlreadyApply)));
			Assert.Equal(Singleton<PlayerModel>.I.GetBattlePoint(), run.Server.Handlers.Guilds.Find(1002).Apply(run.Me().userinfo.playerid).player.battle_point);
			Assert.True(GameRun.Open<GuildListPanel>());
			Assert.Null(HallOf(run));

			run.Do("type GuildListPanel/Input 1003\nclick GuildListPanel/ButtonFind1\nwait 1");
			string found = run.Screen();
			Assert.Contains("Name/Label: Quiet Grove  ID:1003", found);
			Assert.DoesNotContain("Silver Dawn", found);
			run.Do("click GuildListPanel/Scroll View/Grid/GuildItemPerfab(Clone)");
			run.Until(() => GameRun.Open<GuildMainPanel>());
			string home = run.Screen();
			Assert.Contains("GuildMainPanel/Info/Name/Name: Quiet Grove", home);
			Assert.Contains("GuildMainPanel/Info/Count/Label: 2", home);
			Assert.Equal(1003, HallOf(run).guild.guildid);
			Assert.Equal("Quiet Grove", run.Me().guild.name);
			// the guild's leader, first of its members, is added as a friend from their list
			Assert.Contains("GuildMemberPerfab(Clone)/Name/Label: Fenna", run.Do("click GuildMainPanel/BtnGroup/Btn1\nwait 1\nscreen"));
			run.Do("click GuildMemberMgrPanel/Scroll View/Grid/GuildMemberPerfab(Clone)\nclick GuildMemberOperPanel/AddBtn");
			run.Until(() => run.Me().friend_list.Exists(f => f.playerid == 20021));
			run.Do("click GuildMemberOperPanel/BtnClose\nclick GuildMemberMgrPanel/Btn\nwait 1");
			// the guild's log tells of the entry
			run.Do("click GuildMainPanel/BtnGroup/Btn2");
			run.Until(() => run.Screen().Contains("ItemPerfab(Clone)/Type/Label: " + string.Format(ConfigManager.I.GetWord(310), "Hero")));
			run.Do("click GuildDynamicPanel/Btn\nwait 1");

			run.Do("click GuildMainPanel/BtnGroup/Btn3\nwait 1\nclick GuildMgrPanel/Member/BtnQuit\nwait 1\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => GameRun.Open<GuildListPanel>());
			Assert.Null(HallOf(run));
			Assert.Null(run.Me().guild);
			Assert.False(GameRun.Open<GuildMainPanel>());
		}
	}

	[Fact]
	public void CreateChargesTheFeeAndOpensTheNewGuild()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			OpenGuildList(run);
			string poor = run.Do("click GuildListPanel/ButtonCreate\ntype GuildCreatePanel/Input Knights\nclick GuildCreatePanel/ButtonCreate1\nwait 1\nscreen");
			Assert.Contains(": " + ConfigManager.I.GetWord(TipCode.No_Money), poor);
			Assert.Equal(3, run.Server.Handlers.Guilds.halls.Count);

			Account me = run.Me();
			me.userinfo.money = 250000;
			Singleton<SocketMgr>.I.RequestGetUserInfo();
			run.Until(() => Singleton<PlayerModel>.I.Money == 250000);
			run.Do("click GuildCreatePanel/ButtonCreate1");
			run.Until(() => GameRun.Open<GuildMainPanel>());
			Assert.Contains("GuildMainPanel/Info/Name/Name: Knights", run.Screen());
			Assert.Equal(50000, me.userinfo.money);
			Assert.Equal(50000, Singleton<PlayerModel>.I.Money);
			Assert.Equal("Knights", HallOf(run).guild.name);
			Assert.Equal((int)GuildJob.Leader, HallOf(run).Member(me.userinfo.playerid).job);
		}
	}

	[Fact]
	public void HallDonationActivityBoxStatueAndShop()
	{
		using (GameRun run = new GameRun())
		{
			Account me = EnterTownWith(run, 30000);
			Join(run, 1001);
			run.Do("wait 1\ntap NPC/GuildHall");
			run.Until(() => GameRun.Open<GuildHallPanel>());
			run.Do("wait 1");
			Assert.Contains("GuildHallPanel/Box/1/Button/Label: " + ConfigManager.I.GetWord(603), run.Screen());
			string donated = run.Do("click GuildHallPanel/Contribute/1/Btn\nwait 1\nscreen");
			Assert.Contains("GuildHallPanel/Info/Exp/Label: 1600", donated);
			Assert.Contains("GuildHallPanel/Contribute/1/Btn (disabled)", donated);
			Assert.Equal(20000, me.userinfo.money);
			Assert.Equal(50, HallOf(run).Member(me.userinfo.playerid).buildpoint);

			run.Do("click GuildHallPanel/Box/1/Button");
			run.Until(() => GameRun.Open<RewardPanel>());
			Assert.Contains(1, me.taken_activity_box_entries);
			run.Do("click RewardPanel/Ok\nclick GuildHallPanel/Button\nwait 1");

			run.Do("tap NPC/GuildDonate");
			run.Until(() => GameRun.Open<GuildStatuePanel>());
			string before = run.Do("wait 1\nscreen");
			Assert.Contains("GuildStatuePanel/Info/Count/Label: 15", before);
			string admired = run.Do("click GuildStatuePanel/Statue/Btn\nwait 1\nscreen");
			Assert.Contains("GuildStatuePanel/Info/Count/Label: 14", admired);
			Assert.Contains("GuildStatuePanel/Statue/Btn (disabled)", admired);
			run.Do("click GuildStatuePanel/BtnClose\nwait 1");
			// the tribute leaves no line in the guild's log (the game has none for it)
			run.Do("click GuildMainPanel/BtnGroup/Btn2");
			run.Until(() => run.Screen().Contains("/Type/Label: " + string.Format(ConfigManager.I.GetWord(310), "Hero")));
			Assert.DoesNotContain(string.Format(ConfigManager.I.GetWord(307), "Hero"), run.Screen());
			run.Do("click GuildDynamicPanel/Btn\nwait 1");

			int points = HallOf(run).Member(me.userinfo.playerid).buildpoint;
			run.Do("tap NPC/GuildShop");
			run.Until(() => GameRun.Open<GuildShopPanel>());
			run.Do("wait 2");
			Assert.Contains("GuildShopItem(Clone)/Name/Label: Small Potion", run.Screen());
			run.Do("click Scroll View/Grid/New Game Object/GuildShopItem(Clone)\nwait 1");
			Assert.Equal(points - 20, HallOf(run).Member(me.userinfo.playerid).buildpoint);
			Assert.Equal(points - 20, Singleton<PlayerModel>.I.GetMyGuildMemberInfo().buildpoint);
			run.Do("click GuildShopPanel/Check/Toggle1");
			Assert.Contains("GuildShopPanel/ViewLabel: Treasures", run.Screen());
		}
	}

	[Fact]
	public void LeaderSetsNoticesJoinModePasswordTakesAnApplicantNamesAViceKicksAndDismisses()
	{
		using (GameRun run = new GameRun())
		{
			Account me = EnterTownWith(run, 200000);
			Create(run, "Knights");
			GuildHall hall = HallOf(run);
			Net.GuildMember applicant = new Net.GuildMember();
			applicant.player = new Net.Friend();
			applicant.player.playerid = 30001;
			applicant.player.name = "Gale";
			applicant.player.level = 5;
			applicant.player.card = hall.guild.members[0].player.card;
			hall.guild.applys.Add(applicant);
			Singleton<SocketMgr>.I.RequestGetGuildInfo();
			run.Until(() => Singleton<PlayerModel>.I.guildInfo.applys.Count == 1);

			run.Do("click GuildMainPanel/BtnGroup/Btn3\nwait 1\nclick GuildMgrPanel/Main/Scroll View/Grid/Btn2\ntype GuildSetNoticePanel/Input Hello all\nclick GuildSetNoticePanel/BtnOk\nwait 1");
			Assert.Contains("GuildMainPanel/Notice/ScrollView/Label: Hello all", run.Screen());
			Assert.Equal("Hello all", hall.guild.notice);
			run.Do("click GuildMgrPanel/Main/Scroll View/Grid/Btn4\nclick GuildSetJoinPanel/Toggle\nclick GuildSetJoinPanel/BtnOk\nwait 1");
			Assert.Equal(Singleton<PlayerModel>.I.guildInfo.is_free_join, hall.guild.is_free_join);
			run.Do("click GuildMgrPanel/Main/Scroll View/Grid/Btn3\ntype GuildSetDismissPWDPanel/Input abcd\nclick GuildSetDismissPWDPanel/BtnOk\nwait 1");
			Assert.Equal("abcd", hall.password);

			run.Do("click GuildMgrPanel/Main/Scroll View/Grid/Btn1\nwait 1");
			Assert.Contains("GuildApplyListPanel/Scroll View/Grid/ApplyPerfab(Clone)/Name/Label: Gale", run.Screen());
			run.Do("click GuildApplyListPanel/Scroll View/Grid/ApplyPerfab(Clone)/BtnAgree\nwait 1");
			Assert.DoesNotContain("Gale", run.Screen());
			Assert.NotNull(hall.Member(30001));
			Assert.Empty(hall.guild.applys);
			run.Do("click GuildApplyListPanel/Btn\nclick GuildMgrPanel/Btn\nwait 1\nclick GuildMainPanel/BtnGroup/Btn1\nwait 2");
			const string Member = "GuildMemberMgrPanel/Scroll View/Grid/GuildMemberPerfab(Clone)#2";
			Assert.Contains(Member + "/Name/Label: Gale", run.Screen());
			Assert.Contains("GuildMemberPerfab(Clone)/Point/Label: " + Singleton<PlayerModel>.I.GetBattlePoint() + "\n", run.Screen());

			// a member's row (the leader's is the first) opens its operations
			run.Do("click " + Member + "\nclick GuildMemberOperPanel/Leader/Btn2\nwait 1");
			Assert.Equal((int)GuildJob.ViceLeader, hall.Member(30001).job);
			Assert.Equal((int)GuildJob.ViceLeader, Singleton<PlayerModel>.I.GetGuildMember(30001).job);
			run.Do("click " + Member + "\nclick GuildMemberOperPanel/Leader/Btn1\nwait 1\nclick MessageBox/Pos/Left/BtnOk\nwait 1");
			Assert.Null(hall.Member(30001));
			Assert.Null(Singleton<PlayerModel>.I.GetGuildMember(30001));
			Assert.DoesNotContain("Gale", run.Screen());
			run.Do("click GuildMemberMgrPanel/Btn\nwait 1");

			// the top donor (here the only member) writes the statue's notice
			run.Do("tap NPC/GuildDonate");
			run.Until(() => GameRun.Open<GuildStatuePanel>());
			run.Do("wait 1\nclick GuildStatuePanel/Statue/BtnEditor\nwait 1\ntype MessageBox/inputObj Thanks all\nclick MessageBox/Pos/Left/BtnOk\nwait 1");
			Assert.Contains("GuildStatuePanel/NoticeLabel: Thanks all", run.Screen());
			Assert.Equal("Thanks all", hall.guild.donate_notice);
			run.Do("click GuildStatuePanel/BtnClose\nwait 1");

			run.Do("click GuildMainPanel/BtnGroup/Btn3\nclick GuildMgrPanel/Main/Scroll View/Grid/Btn5\ntype GuildDismissPanel/Input abcd\nclick GuildDismissPanel/BtnOk");
			run.Until(() => GameRun.Open<GuildListPanel>());
			Assert.Null(HallOf(run));
			Assert.Null(me.guild);
			Assert.Null(Singleton<PlayerModel>.I.guildInfo);
		}
	}

	[Fact]
	public void GuildBossInfoSummonCheerHistoryAndFight()
	{
		using (GameRun run = new GameRun())
		{
			EnterTownWith(run, 200000);
			Create(run, "Knights");
			run.Do("wait 1\ntap NPC/GuildBoss");
			run.Until(() => GameRun.Open<GuildBossPanel>());
			string closed = run.Do("wait 1\nscreen");
			Assert.Contains("GuildBossPanel/OpenPart/BossInfo/Label: Lv 10 Marsh Troll", closed);
			Assert.Contains("GuildBossPanel/OpenPart/BossInfo/Count/Label: 2/2", closed);
			Assert.DoesNotMatch("GuildBossPanel/(DescPart|RankPart)/", closed);
			Assert.Contains(": " + ConfigManager.I.GetWord(340), run.Do("click GuildBossPanel/OpenPart/BtnSummon\nwait 1\nscreen"));
			Assert.False(GameRun.Open<MessageBox>());

			GuildHall hall = HallOf(run);
			hall.guild.exp = 800;
			Singleton<SocketMgr>.I.RequestGetGuildInfo();
			run.Until(() => Singleton<PlayerModel>.I.guildInfo.exp == 800);
			run.Do("click GuildBossPanel/OpenPart/BtnSummon\nwait 1\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<PlayerModel>.I.guildInfo.boss_is_open);
			string open = run.Do("wait 1\nscreen");
			Assert.Contains("button GuildBossPanel/OpenPart/BtnFight", open);
			Assert.Contains("GuildBossPanel/OpenPart/BossInfo/Count/Label: 1/2", open);
			Assert.Equal(300, hall.guild.exp);

			run.Do("click GuildBossPanel/OpenPart/BtnGuwu\nwait 1\nclick MessageBox/Pos/Left/BtnOk\nwait 1");
			Assert.Contains("GuildBossPanel/OpenPart/BtnGuwu/Label: 20%", run.Screen());
			Assert.Equal(200, hall.guild.exp);
			run.Do("click GuildBossPanel/OpenPart/BtnRanker\nwait 1");
			Assert.Contains("button GuildBossPanel/RankPart/BtnClose", run.Screen());

			// the fight runs through the battle code against the boss at the hp the server gives (here worn down by
			// others' fights); its result sends the boss's damage
			hall.boss.boss_hp = 300;
			run.Do("click GuildBossPanel/RankPart/BtnClose\nclick GuildBossPanel/OpenPart/BtnFight");
			run.Until(() => GameRun.Open<BattleUI>());
			run.Do("wait 1\nclick BattleUI/Toggle");
			run.Until(() => GameRun.Open<BattleResultPanel>(), 60f);
			Assert.Equal(0, hall.boss.boss_hp);
			Assert.Equal(300, Assert.Single(hall.boss_damages[1]).damage);
			Assert.False(Singleton<PlayerModel>.I.guildInfo.boss_is_open);
			Assert.True(run.Me().userinfo.money > 0);
			Assert.Equal(run.Me().userinfo.money, Singleton<PlayerModel>.I.Money);
			// the result's button goes back to the guild
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<GuildMainPanel>());
			// the guild's log tells of the fight
			Assert.Equal(Net.GuildLogType.GUILD_LOG_TYPE_DUNGEON, hall.guild.logs[hall.guild.logs.Count - 1].logtype);
			// the killed boss is summoned again (the guild's exp, risen meanwhile, is read on coming back to the guild)
			hall.guild.exp = 800;
			run.Do("click MainUI/Down/Func/Town");
			run.Until(() => GameRun.Open<TownUI>());
			run.Do("wait 1\nclick MainUI/Down/Func/Guild");
			run.Until(() => Singleton<PlayerModel>.I.guildInfo.exp == 800);
			run.Do("wait 1\ntap NPC/GuildBoss");
			run.Until(() => GameRun.Open<GuildBossPanel>());
			string over = run.Do("wait 1\nscreen");
			Assert.Contains("button GuildBossPanel/OpenPart/BtnSummon", over);
			Assert.DoesNotContain("button GuildBossPanel/OpenPart/BtnFight", over);
			// the killed boss's cheer went with its fight
			Assert.Contains("GuildBossPanel/OpenPart/BtnGuwu/Label: 0%", over);
			run.Do("click GuildBossPanel/OpenPart/BtnSummon\nwait 1\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<PlayerModel>.I.guildInfo.boss_is_open);
			Assert.Equal(50000, hall.boss.boss_hp);
			Assert.Contains("GuildBossPanel/OpenPart/BossInfo/Count/Label: 0/2", run.Do("wait 1\nscreen"));
		}
	}

	/// <summary>The guild war panel as the war building's tap opens it; the player's leader equipped first where asked
	/// (the team page's auto button).</summary>
	static Account OpenGuildWar(GameRun run, bool equipped = false)
	{
		Account me = EnterTownWith(run, 1000);
		if (equipped)
		{
			run.Do("wait 2\nclick MainUI/Down/Func/Team\nwait 2\nclick TeamPanel/Hero/AutoEqu");
			run.Until(() => Singleton<PlayerModel>.I.GetCardById(me.decks[0].slot1).EquipmentList.Count > 0);
		}
		Join(run, 1001);
		run.Do("wait 1\ntap NPC/GuildWar");
		run.Until(() => GameRun.Open<GuildWarPanel>());
		run.Do("wait 1");
		return me;
	}

	[Fact]
	public void GuildWarInfoRankPointBoxAndAutoFight()
	{
		using (GameRun run = new GameRun())
		{
			Account me = OpenGuildWar(run);
			string info = run.Screen();
			Assert.Contains("GuildWarPanel/Main/OpenPart/MyInfo/GuildIntegral/Label: 120", info);
			Assert.Contains("RankPerfab(Clone)/Name: Silver Dawn", info);
			Assert.DoesNotMatch("GuildWarPanel/(Shop|Main/DescPart)/", info);
			// the personal box's preview lists its drop row, the conquest points
			run.Do("click GuildWarPanel/Main/OpenPart/Gift/1");
			run.Until(() => run.Screen().Contains("RewardPanel/Scroll View/Grid/RewardItemPerfab(Clone)/Item/Label: Conquest points"));
			run.Do("click RewardPanel/Ok");
			run.Do("click GuildWarPanel/Main/OpenPart/Gift/2");
			run.Until(() => GameRun.Open<RewardPanel>());

			run.Do("click RewardPanel/Ok\nclick GuildWarPanel/Main/OpenPart/BtnWar\nwait 1\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 50);
			Assert.Equal(50, me.userinfo.diamond);
			// the five fights left are fought against the other war guild's members, all stronger: five losses of 3
			Assert.Equal(0, me.guild_war_info.left_time);
			Assert.Equal(15, me.guild_war_info.my_warpoint);
			Assert.Equal(135, HallOf(run).war_point);
			Assert.Contains(": " + ConfigManager.I.GetWord(10944), run.Do("click GuildWarPanel/Main/OpenPart/BtnWar\nwait 1\nscreen"));
			Assert.False(GameRun.Open<MessageBox>());
			// auto fight fights the rest: the server refuses a match
			Assert.Contains(": " + ConfigManager.I.GetError((int)Net.ErrorCode.ErrorCode_GuildWarIsAutoFight), run.Do("click GuildWarPanel/Main/OpenPart/Btnmatch\nwait 1\nscreen"));
			Assert.Equal(0, me.guild_war_fighter);
		}
	}

	/// <summary>The other guilds' members, as the match draws one of them: each with this many copies of the player's
	/// leader (its weapon, no equipment) at this level and evolution.</summary>
	static void Opponents(GameRun run, Account me, int copies, int level, int evolevel)
	{
		lock (run.Server.State.Gate)
		{
			Net.Card leader = me.cards.Find(c => c.card.cardid == me.decks[0].slot1).card;
			Net.CardWeapon copy = new Net.CardWeapon { card = new Net.Card { cardid = leader.cardid, entry = leader.entry, level = level, evolevel = evolevel, weaponid = leader.weaponid }, weapon = me.weapons.Find(w => w.weapon.weaponid == leader.weaponid).weapon };
			foreach (GuildHall hall in run.Server.Handlers.Guilds.halls)
				if (hall != HallOf(run))
					foreach (Net.GuildMember member in hall.guild.members)
					{
						member.player.deck.Clear();
						for (int i = 0; i < copies; i++)
							member.player.deck.Add(copy);
					}
		}
	}

	/// <summary>The match draws a member of another guild and shows it; the fight against its deck runs in the battle
	/// code (the guild war's group arena state) to its end, whose after-fight request the server counts.</summary>
	static Account MatchAndFight(GameRun run, int copies, int level, int evolevel, bool equipped)
	{
		Account me = OpenGuildWar(run, equipped);
		Opponents(run, me, copies, level, evolevel);
		string matched = run.Do("click GuildWarPanel/Main/OpenPart/Btnmatch\nwait 1\nscreen");
		Assert.NotEqual(0, me.guild_war_fighter);
		string name = null;
		foreach (GuildHall hall in run.Server.Handlers.Guilds.halls)
			if (hall.Member(me.guild_war_fighter) != null)
				name = hall.Member(me.guild_war_fighter).player.name;
		Assert.Contains("/Info/Name: " + name, matched);
		run.Until(() => GameRun.Open<ArenaWaitPanel>());
		Assert.Equal(me.guild_war_fighter, Singleton<StageManager>.I.fight_arena_id);
		run.Until(() => StageState() == "StageManagerStateGroup" && GameRun.Open<BattleUI>());
		run.Do("wait 1\nclick BattleUI/Toggle");
		run.Until(() => me.guild_war_fighter == 0, 60f);
		return me;
	}

	/// <summary>Back in the guild scene, the war building's tap shows the fights left and the points.</summary>
	static string WarPanelAfterTheFight(GameRun run)
	{
		run.Until(() => GameRun.Open<GuildMainPanel>() && Singleton<UIManager>.I.GetPanelCount() == 2, 30f);
		run.Do("tap NPC/GuildWar");
		run.Until(() => GameRun.Open<GuildWarPanel>());
		return run.Do("wait 1\nscreen");
	}

	[Fact]
	public void GuildWarMatchFightsTheOpponentAndAWinAddsThePoints()
	{
		using (GameRun run = new GameRun())
		{
			Account me = MatchAndFight(run, 1, 1, 0, true);
			run.Until(() => GameRun.Open<BattleResultPanel>());
			Assert.False(GameRun.Open<MissionFailed>());
			Assert.Equal(4, me.guild_war_info.left_time);
			Assert.Equal(10, me.guild_war_info.my_warpoint);
			Assert.Equal(130, HallOf(run).war_point);
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			string war = WarPanelAfterTheFight(run);
			Assert.Contains("GuildWarPanel/Main/OpenPart/MyInfo/Count/Label: 4", war);
			Assert.Contains("GuildWarPanel/Main/OpenPart/MyInfo/MyIntergral/Label: 10", war);
			Assert.Contains("GuildWarPanel/Main/OpenPart/MyInfo/GuildIntegral/Label: 130", war);
		}
	}

	/// <summary>A lost fight is told from the defeat panel: it uses a fight and gives the loser's points.</summary>
	[Fact]
	public void GuildWarLostFightCountsTheLosersPoints()
	{
		using (GameRun run = new GameRun())
		{
			Account me = MatchAndFight(run, 4, 10, 2, false);
			run.Until(() => GameRun.Open<MissionFailed>());
			Assert.False(GameRun.Open<BattleResultPanel>());
			Assert.Equal(4, me.guild_war_info.left_time);
			Assert.Equal(3, me.guild_war_info.my_warpoint);
			run.Do("click MissionFailed/Button");
			string war = WarPanelAfterTheFight(run);
			Assert.Contains("GuildWarPanel/Main/OpenPart/MyInfo/Count/Label: 4", war);
			Assert.Contains("GuildWarPanel/Main/OpenPart/MyInfo/MyIntergral/Label: 3", war);
		}
	}
}
