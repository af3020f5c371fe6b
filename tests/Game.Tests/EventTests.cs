// The event jobs: reward events, tasks, talents, titles, settings, the tutorial and the broadcasts, run from the
// town against the server stand-in; and the error paths the code checks on the way.
using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using StandInServer;
using UnityEngine;
using Xunit;

public class EventTests
{
	/// <summary>The town of a new character whose account state is then set on the server and read again (event info and
	/// user info, as at a login).</summary>
	static Account Town(GameRun run, Action<Account> seed)
	{
		run.EnterTown();
		Account account = run.Me();
		seed(account);
		Reply(run, () => Singleton<SocketMgr>.I.RequestGetEventInfo());
		Singleton<SocketMgr>.I.RequestGetUserInfo();
		run.Until(() => Singleton<SocketMgr>.I.isReceiveUserInfo);
		return account;
	}

	/// <summary>Sends a request by the game's own method and waits for the reply's handler.</summary>
	static void Reply(GameRun run, Action request)
	{
		Singleton<SocketMgr>.I.lastErrCode = Net.ErrorCode.MSG_NOT_READY;
		request();
		run.Until(() => Singleton<SocketMgr>.I.lastErrCode != Net.ErrorCode.MSG_NOT_READY);
	}

	/// <summary>A click the panel's own check refuses: the screen right after it, and no request sent (a request sets
	/// lastErrCode to INVALID at once).</summary>
	static string Refused(GameRun run, string path)
	{
		Singleton<SocketMgr>.I.lastErrCode = Net.ErrorCode.NONE;
		string screen = run.Do("click " + path + "\nscreen");
		Assert.StartsWith("ok", screen);
		Assert.Equal(Net.ErrorCode.NONE, Singleton<SocketMgr>.I.lastErrCode);
		return screen;
	}

	[Fact]
	public void LoginRewardIsTakenOnceFromItsDay()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a => a.login_reward.current_day = 1);
			run.Do("click TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns0");
			run.Until(() => GameRun.Open<LoginRewardPanel>());
			EngineHost.RunFor(1f);
			string row = "LoginRewardPanel/Scroll View/Grid/LoginRewardPerfab(Clone)/";
			Assert.Contains(row + "Name: Day 1", run.Screen());
			Assert.Contains(row + "Drop/1/Label: 1000", run.Screen());
			run.Do("click " + row + "Pick");
			run.Until(() => Singleton<PlayerModel>.I.Money == 2000);
			Assert.Contains(1, account.login_reward.taken_list);
			Assert.Contains("RewardPanel/Scroll View/Grid/RewardItemPerfab(Clone)/Item/Count: 1000", run.Screen());
			Assert.DoesNotContain(row + "Pick", run.Screen());
		}
	}

	[Fact]
	public void CheckInLevelStartServerAndAllLoginRewardsAreTaken()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a =>
			{
				a.checkin_reward.current_day = 1;
				a.start_server_reward.since_start_server_day = 1;
				a.events.all_login = new Net.AllLogin_Event();
				a.events.all_login.login_days = 1;
				a.events.all_login.end_time = GameState.Now() + 86400;
			});
			run.Do("click TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns2\nwait 1");
			// the open page's tab alone lit
			Assert.Contains("button ActivityListPanel/TabBtns2 [on]", run.Screen());
			Assert.Contains("button ActivityListPanel/TabBtns6 [off]", run.Screen());
			run.Do("click CheckInRewardPanel/Scroll View/Grid/1/CheckInRewardPerfab(Clone)");
			run.Until(() => Singleton<PlayerModel>.I.Money == 1500);
			Assert.Contains(1, account.checkin_reward.checked_list);

			run.Do("click ActivityListPanel/TabBtns3\nwait 1\nclick LevelRewardPanel/Scroll View/Grid/LevelRewardPerfab(Clone)/Pick");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 120);
			run.Do("click ActivityListPanel/TabBtns1\nwait 1\nclick StartServerRewardPanel/Scroll View/Grid/StartServerRewardPerfab(Clone)/Pick");
			run.Until(() => Singleton<PlayerModel>.I.Stone == 700);
			run.Do("click ActivityListPanel/TabBtns14\nwait 1\nclick AllLoginPanel/Scroll View/Grid/LoginRewardPerfab(Clone)/Pick");
			run.Until(() => Singleton<PlayerModel>.I.Money == 1800);
			Assert.Contains(1, Singleton<PlayerModel>.I.AllLoginEvent.taken_list);
			// closing the list closes the event it shows
			run.Do("click ActivityListPanel/MaskCloseObj");
			run.Until(() => !GameRun.Open<ActivityListPanel>());
			Assert.False(GameRun.Open<AllLoginPanel>());
		}
	}

	[Fact]
	public void OnlineRewardIsTakenWhenItsTimeHasCome()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a =>
			{
				a.online_reward.online_reward_entry = 1;
				a.online_reward.expired = GameState.Now() - 1;
			});
			run.Do("wait 0.5\nclick TownUI/Top/OnlineReward");
			run.Until(() => Singleton<PlayerModel>.I.Money == 1500);
			Assert.Equal(2, Singleton<PlayerModel>.I.mOnlineReward.online_reward_entry);
			Assert.True(account.online_reward.expired > GameState.Now());

			// the next one's time has not come: a click only shows its drops
			run.Do("click RewardPanel/Ok");
			run.Until(() => !GameRun.Open<RewardPanel>() && run.Screen().Contains("TownUI/Top/OnlineReward/Label: 00:"));
			Assert.Contains("RewardPanel/Scroll View/Grid/RewardItemPerfab(Clone)/Item/Count: 1", Refused(run, "TownUI/Top/OnlineReward"));
		}
	}

	[Fact]
	public void FinishedTasksAndTheDailyBoxGiveTheirRewards()
	{
		using (GameRun run = new GameRun())
		{
			// a normal quest fought ten times today: the daily fight tasks count it up to their goals
			Account account = Town(run, a => a.quests[0].dayTimes = 10);
			run.Do("click TownUI/Top/Task");
			run.Until(() => GameRun.Open<TaskPanel>());
			// the main task names its quest, not won yet
			run.Until(() => run.Screen().Contains("Grid/TaskPerfab0/Desc/Label: " + string.Format(ConfigManager.I.GetWord(218), "First Steps")));
			Assert.Contains("Grid/TaskPerfab0/Progress/Label: 0/1", run.Screen());
			Assert.DoesNotContain("TaskPanel/Panel/Daily/", run.Screen());
			run.Do("click TaskPanel/Tab/Toggle2\nwait 1");
			Assert.Contains("Grid/TaskPerfab(Clone)#2/Name/Label: " + ConfigManager.I.GetWord(219), run.Screen());
			Assert.Contains("Grid/TaskPerfab(Clone)#2/Desc/Label: " + string.Format(ConfigManager.I.GetWord(220), 3), run.Screen());
			Assert.Contains("Grid/TaskPerfab(Clone)/Progress/Label: 1/1", run.Screen());
			Assert.Contains("Grid/TaskPerfab(Clone)#2/Progress/Label: 3/3", run.Screen());
			run.Do("click TaskPanel/Panel/Daily/Scroll View/Grid/TaskPerfab(Clone)/PickBtn");
			run.Until(() => Singleton<PlayerModel>.I.Money == 2000);
			Assert.Equal(40, account.day_limit.task_point);
			run.Until(() => run.Screen().Contains("TaskPanel/Panel/Daily/BoxGroup/CurPoint/Label: 40/300"));
			run.Do("click TaskPanel/Panel/Daily/BoxGroup/Box/1");
			run.Until(() => GameRun.Open<QuestBoxPanel>());
			run.Do("click QuestBoxPanel/Pick");
			run.Until(() => account.task_exchanged.Contains(1));
			run.Until(() => Singleton<PlayerModel>.I.GetItemByEntry(1).NetItem.count == 7);

			// the 60-point box with 40 points: the panel sends nothing
			run.Do("click TaskPanel/Panel/Daily/BoxGroup/Box/2");
			run.Until(() => GameRun.Open<QuestBoxPanel>());
			Assert.Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetWord(267), Refused(run, "QuestBoxPanel/Pick"));
		}
	}

	[Fact]
	public void TalentIsOpenedAndUpgraded()
	{
		using (GameRun run = new GameRun())
		{
			// the Swordsman (Toggle2 of the new character): the Blade talents raise his attack
			run.EnterGame();
			run.EnterCreateChar();
			run.Do("click CreateCharPanel/Top/JobGroup/Toggle2\nclick CreateCharPanel/confirmBtn");
			run.Until(() => GameRun.Open<MainUI>() && GameRun.Open<TownUI>());
			int power = Singleton<PlayerModel>.I.GetBattlePoint();
			Assert.Contains("MainUI/Top/PlayerInfo/Power/Label: " + power, run.Screen());
			run.Do("wait 1\nclick TownUI/Bottom/Talent");
			run.Until(() => GameRun.Open<TalentPanel>());
			run.Do("wait 0.5\nclick TalentPanel/Tree/Scroll View/Root/PostSlot1/Perfab");
			run.Until(() => GameRun.Open<TalentInfoPanel>());
			run.Do("click TalentInfoPanel/Root/OpenPart/Btn");
			run.Until(() => Singleton<PlayerModel>.I.GetPlayerTalent(1) != null);
			Assert.Equal(2, Singleton<PlayerModel>.I.GetItemByEntry(2).NetItem.count);
			run.Do("wait 0.5\nclick TalentPanel/Tree/Scroll View/Root/PostSlot1/Perfab");
			run.Until(() => GameRun.Open<TalentInfoPanel>());
			run.Do("click TalentInfoPanel/Root/UpgradePart/Btn");
			run.Until(() => Singleton<PlayerModel>.I.GetPlayerTalent(1).level == 2);
			Assert.Equal(900, Singleton<PlayerModel>.I.Money);
			Assert.Equal(1, Singleton<PlayerModel>.I.GetItemByEntry(2).NetItem.count);

			// the level-10 talent: the tree opens nothing and sends nothing
			run.Do("click TalentInfoPanel/CloseBtn\nwait 0.5");
			Assert.Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetWord(506), Refused(run, "TalentPanel/Tree/Scroll View/Root/PostSlot4/Perfab"));
			Assert.False(GameRun.Open<TalentInfoPanel>());
			// back in town the main bar shows the higher battle point
			run.Do("click TalentPanel/ButtonCancel\nwait 0.5");
			Assert.True(Singleton<PlayerModel>.I.GetBattlePoint() > power);
			Assert.Contains("MainUI/Top/PlayerInfo/Power/Label: " + Singleton<PlayerModel>.I.GetBattlePoint(), run.Screen());
		}
	}

	[Fact]
	public void AnEarnedTitleIsWornAndAnotherRefused()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a => { });
			run.Do("click TownUI/GroupsBtn\nwait 0.5\nclick TownUI/GroupsH/Root/Title");
			run.Until(() => GameRun.Open<TitlePanel>());
			run.Until(() => run.Screen().Contains("TitlePanel/Scroll View/Grid/ItemPerfab(Clone)/Name/Label: Newcomer"));
			run.Do("click TitlePanel/Scroll View/Grid/ItemPerfab(Clone)/Button");
			run.Until(() => Singleton<PlayerModel>.I.CurTitleEntry == 1);
			Assert.Equal(1, account.current_title_entry);
			// neither the title worn nor those not earned offer a button
			Assert.DoesNotContain("button TitlePanel/Scroll View/Grid/", run.Screen());
		}
	}

	[Fact]
	public void SettingsAreKeptAcrossStartsAndLogOutShowsTheLoginScreen()
	{
		using (GameRun first = new GameRun())
		{
			first.EnterTown();
			first.Do("click TownUI/GroupsBtn\nwait 0.5\nclick TownUI/GroupsH/Root/Set");
			first.Until(() => GameRun.Open<SettingPanel>());
			first.Do("click SettingPanel/SetList0/Toggle\nclick SettingPanel/SetList7/Toggle\nwait 0.5");
			Assert.True(Singleton<SaveDataManager>.I.bgmMute);
			Assert.True(GameManager.isSaveMode());
			Assert.Equal(0f, Singleton<SoundManager>.I.BGMVolume);
			using (GameRun second = new GameRun(first))
			{
				second.EnterGame();
				second.Until(() => GameRun.Open<TownUI>());
				Assert.Equal(0f, Singleton<SoundManager>.I.BGMVolume);
				second.Do("click TownUI/GroupsBtn\nwait 0.5\nclick TownUI/GroupsH/Root/Set");
				second.Until(() => GameRun.Open<SettingPanel>());
				string screen = second.Screen();
				Assert.Contains("SettingPanel/SetList0/Toggle [off]", screen);
				Assert.Contains("SettingPanel/SetList7/Toggle [on]", screen);
				Assert.Contains("SettingPanel/SetList1/Toggle [on]", screen);
				Assert.DoesNotContain("SettingPanel/LangPanel", screen);
				second.Do("click SettingPanel/ChangeLang\nwait 0.5");
				Assert.Contains("SettingPanel/LangPanel/LangList/Label: Traditional Chinese", second.Screen());
				Assert.Contains("SettingPanel/LangPanel/LangList/Label: Simplified Chinese", second.Do("click SettingPanel/LangPanel/LangList\nscreen"));
				second.Do("click SettingPanel/LangPanel/Btn1");
				Assert.Equal("zh-CN", PlayerPrefs.GetString("lang"));
				Assert.Equal("zh-CN", ConfigManager.lang);
				second.Do("click SettingPanel/ChangeBtn");
				second.Until(() => GameRun.Open<LoginPanel>());
			}
		}
	}

	/// <summary>The tutorial step showing this text, then the command its target takes.</summary>
	static void Step(GameRun run, string text, string command)
	{
		run.Until(() => run.Screen().Contains("TutorialPanel/left_character_prefab(Clone)/text: " + text));
		run.Do(command);
	}

	/// <summary>A new character's tutorial from the seed's first step: the welcome, the quest map, the ready panel and the
	/// fight (its key step saves the next group on the server), then a hero into a free team place; the group after
	/// it waits for level 2.</summary>
	[Fact]
	public void TutorialLeadsANewCharacterThroughTheFirstQuestAndTheTeam()
	{
		using (GameRun run = new GameRun(tutorial: true))
		{
			run.EnterTown("Aria");
			Account account = run.Me();
			run.Until(() => run.Screen().Contains("TutorialPanel/screenGroup/screnTextlbl: Welcome, Aria! Monsters block the roads. Let us clear them."));
			run.Do("click TutorialPanel/screenGroup/screenClickBtn");
			Step(run, "Tap Battle to open the quest map.", "click MainUI/Down/Func/Battle");
			Step(run, "This is the quest map. Tap Normal, then tap the map.", "click QuestAreaPanel/Btn/Normal");
			for (int i = 0; i < 100 && !GameRun.Open<QuestListPanel>(); i++)
				run.Do("tap Scene/Login_dibiao/QuestCtrl/Area1\nwait 0.2");
			Step(run, "Pick your first quest.", "click QuestListPanel/Bottom/Scroll View/Grid/ListItemPerfab_1");
			Step(run, "Your team is ready. Fight!", "click GetReadyPanel/FightBtn");
			run.Until(() => account.userinfo.tutorial_id == 2);
			Step(run, "Tap Auto and your team fights by itself.", "click BattleUI/Toggle");
			run.Until(() => GameRun.Open<BattleResultPanel>(), 90f);
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			Step(run, "Well fought! Now let a second hero join your team.", "click MainUI/Down/Func/Team");
			Step(run, "Tap an open place of your team.", "click TeamPanel/Team/Scroll View/Grid/Hero1");
			Step(run, "Tap Join: the Guide fights beside you.", "click HeroBagPanel/BagList/Scroll View/Grid/1/Hero3DPerfab0/Btn/HeroFightBtn");
			run.Until(() => account.userinfo.tutorial_id == 3 && Singleton<PlayerModel>.I.UserInfo.mUserInfo.tutorial_id == 3);
			run.Until(() => !GameRun.Open<TutorialPanel>());
			Assert.Equal(201004, account.cards.Find(c => c.card.cardid == account.decks[0].slot2).card.entry);
		}
	}

	[Fact]
	public void TheServerMessagesAndAPushedBroadcastScrollInTheBroadcastBar()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			run.Until(() => run.Screen().Contains("MainUI/BBPos/Broadcast/Root/Label: Welcome to the local server."), 40f);
			// a broadcast pushed through the stand-in's HTTP port scrolls in at once
			new HttpClient().GetStringAsync(run.Server.BaseUrl + "broadcast?text=The+arena+opens+at+noon.").Wait();
			run.Until(() => run.Screen().Contains("MainUI/BBPos/Broadcast/Root/Label: The arena opens at noon."), 40f);
		}
	}

	[Fact]
	public void SpendingEventsShowProgressAndGiveWhatIsDue()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a =>
			{
				a.events.single_buy = new Net.SingleBuyEvent();
				Net.SingleBuySlot single = new Net.SingleBuySlot();
				single.singlebuy_id = 1; single.can_taken = true; single.total_count = 2; single.drop_template = 900501; single.diamond = 60;
				a.events.single_buy.singlebuy_list.Add(single);
				a.events.all_buy = new Net.AllBuyEvent();
				Net.AllBuySlot all = new Net.AllBuySlot();
				all.allbuy_id = 1; all.drop_template = 900601; all.diamond = 300;
				a.events.all_buy.allbuy_list.Add(all);
				a.events.all_buy.all_diamond = 100;
				// the seed's spending event (account.json: id 1, drop 900701, 50 diamonds), dated at the character's making
				a.events.cost_diamond.cost_diamond = 80;
				a.events.first_buy = new Net.FirstBuyEvent();
				a.events.first_buy.has_buy = true;
				a.events.turn_table = new Net.TurnTableEvent();
				a.events.turn_table.reset_times = 1;
			});
			run.Do("click TownUI/Top/FirstRecharge");
			run.Until(() => GameRun.Open<FirstRechargePanel>());
			run.Do("click FirstRechargePanel/PickBtn");
			run.Until(() => Singleton<PlayerModel>.I.FirstBuy.is_item_taken);
			Assert.Equal(200, Singleton<PlayerModel>.I.Diamond);
			Singleton<UIManager>.I.ClosePanel<FirstRechargePanel>();
			run.Do("click TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns7\nwait 1");
			Assert.Contains("SingleBuyTakenPanel/Scroll View/Grid/FramePerfab(Clone)/Cnt/Label: 0/2", run.Screen());
			run.Do("click SingleBuyTakenPanel/Scroll View/Grid/FramePerfab(Clone)/Pick");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 230);
			run.Until(() => run.Screen().Contains("SingleBuyTakenPanel/Scroll View/Grid/FramePerfab(Clone)/Cnt/Label: 1/2"));

			run.Do("click ActivityListPanel/TabBtns9\nwait 1\nclick CostDiamondPanel/Scroll View/Grid/FramePerfab(Clone)/Pick");
			run.Until(() => Singleton<PlayerModel>.I.Stone == 800);
			Assert.True(account.events.cost_diamond.costdiamond_list[0].is_taken);
			// a diamond payment (the turn table's second reset) adds to the diamonds spent
			run.Do("click ActivityListPanel/TabBtns10\nwait 1\nclick TurnTablePanel/BtnRefrush\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 180);
			// the list asks the figure again on opening
			run.Do("click ActivityListPanel/MaskCloseObj\nwait 0.5\nclick TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns9");
			run.Until(() => run.Screen().Contains("CostDiamondPanel/Scroll View/Grid/FramePerfab(Clone)/Cnt/Label: 130/50"));
			DateTime end = DateTime.Now.AddDays(7);
			Assert.Contains("CostDiamondPanel/Frame/Time/Label: " + DateTime.Now.Month + "/" + DateTime.Now.Day + "-" + end.Month + "/" + end.Day, run.Screen());

			// 100 of 300 diamonds bought: the total-purchase tier is not due
			run.Do("click ActivityListPanel/TabBtns8\nwait 1");
			Assert.DoesNotContain("AllBuyTakenPanel/Scroll View/Grid/FramePerfab(Clone)/Pick", run.Screen());
		}
	}

	[Fact]
	public void MoonlightAdventureAndFreeMiningGiveTheirRewards()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a =>
			{
				a.login_reward.current_day = 1;
				a.userinfo.level = 20;
				a.events.mine_event = new Net.Mine_Event();
				a.events.mine_event.end_time = GameState.Now() + 86400;
			});
			// a new character's seed holds the adventure gifts and the moonlight (account.json)
			run.Do("wait 0.5\nclick TownUI/Top/EventAdventure");
			run.Until(() => GameRun.Open<EventAdventurePanel>());
			run.Do("wait 0.5\nclick EventAdventurePanel/Scroll View/Grid/EventPerfab(Clone)/Pick/Btn");
			run.Until(() => Singleton<PlayerModel>.I.AdventureEvent.taken_entris.Contains(1));
			Assert.Contains(1, account.events.adventure.taken_entris);
			Assert.Equal(4, account.items.Find(i => i.item_entry == 2).count);
			Assert.Equal(1300, Singleton<PlayerModel>.I.Money);
			Singleton<UIManager>.I.ClosePanel<EventAdventurePanel>();
			run.Do("wait 0.5\nclick TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns15\nwait 1");
			// its end is counted from the making, as the competition's: neither reads "Ended"
			Assert.DoesNotContain(ConfigManager.I.GetWord(10810), run.Screen());
			run.Do("click DiamondReturnPanel/Btn");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 130);
			Assert.Equal(2, account.events.moon_light.current_entry);
			// and the server competition: each board's tiers list their prizes (the arena board's last: 20 diamonds, 2000 gold)
			run.Do("click ActivityListPanel/TabBtns11\nwait 1");
			Assert.Contains("ServerCompetitionPanel/Scroll View/Grid/TopPerfab(Clone)/Rank/1/Root/ItemPerfab(Clone)/Label: 500", run.Screen());
			Assert.Contains("ServerCompetitionPanel/Scroll View/Grid/TopPerfab(Clone)#3/Rank/6/Root/ItemPerfab(Clone)#2/Label: 2000", run.Screen());
			// the player's places: level 20 below five players of the seed, by battle point and on the arena ladder below all eight
			Assert.Contains("ServerCompetitionPanel/Scroll View/Grid/TopPerfab(Clone)/MyRank/Label: 6\n", run.Screen());
			Assert.Contains("ServerCompetitionPanel/Scroll View/Grid/TopPerfab(Clone)#2/MyRank/Label: 9\n", run.Screen());
			Assert.Contains("ServerCompetitionPanel/Scroll View/Grid/TopPerfab(Clone)#3/MyRank/Label: 9\n", run.Screen());
			Assert.DoesNotContain(ConfigManager.I.GetWord(10810), run.Screen());

			long before = Singleton<PlayerModel>.I.Money + Singleton<PlayerModel>.I.Stone + Singleton<PlayerModel>.I.Diamond;
			run.Do("click ActivityListPanel/TabBtns12\nwait 1\nclick MiningPanel/Main/Btn/Button1");
			run.Until(() => Singleton<PlayerModel>.I.MineEvent.free_count == 1);
			// the buttons count the draw after the hammer, with the reward; the diamond total may come sooner
			run.Until(() => run.Screen().Contains("MiningPanel/Main/Btn/Button1/Cost/Label: 2/3"), 10f);
			Assert.True(Singleton<PlayerModel>.I.Money + Singleton<PlayerModel>.I.Stone + Singleton<PlayerModel>.I.Diamond > before);
			// the next free draw waits for its time: the panel sends nothing
			run.Do("click RewardPanel/Ok");
			run.Until(() => run.Screen().Contains("MiningPanel/Main/Btn/FreeCd/Label: "));
			Assert.Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetWord(207), Refused(run, "MiningPanel/Main/Btn/Button1"));
		}
	}

	[Fact]
	public void TurnTableIsResetAndSpun()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a => a.events.turn_table = new Net.TurnTableEvent());
			Assert.Contains("MessageBox/labelObj: Reset the turn table for free?", run.Do("click TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns10\nwait 1\nclick TurnTablePanel/BtnRefrush\nwait 0.5\nscreen"));
			run.Do("click MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<PlayerModel>.I.mTurnTable.turn_entries.Count == 8);
			Assert.Equal(1, account.events.turn_table.reset_times);
			// the view lists every row that has a prize
			run.Do("click TurnTablePanel/ViewBtn");
			run.Until(() => Regex.Matches(run.Screen(), "button Scroll View/Grid/\\d+/ItemPerfab").Count == 10);
			// paging keeps the rows
			run.Do("click DropViewPanel/Left\nwait 0.5\nclick DropViewPanel/Right\nwait 0.5");
			Assert.Equal(10, Regex.Matches(run.Screen(), "button Scroll View/Grid/\\d+/ItemPerfab").Count);
			run.Do("click DropViewPanel/Btn");
			long before = Singleton<PlayerModel>.I.Money + Singleton<PlayerModel>.I.Stone + Singleton<PlayerModel>.I.GetItemByEntry(1).NetItem.count;
			run.Do("wait 0.5\nclick TurnTablePanel/BtnTurn");
			run.Until(() => Singleton<PlayerModel>.I.mTurnTable.taken_turn_entries.Count == 1);
			run.Until(() => Singleton<PlayerModel>.I.Money + Singleton<PlayerModel>.I.Stone + Singleton<PlayerModel>.I.GetItemByEntry(1).NetItem.count > before, 15f);

			// the second spin costs a luck stone the player has not: the panel sends nothing
			Assert.Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetWord(607), Refused(run, "TurnTablePanel/BtnTurn"));
			// the second reset costs diamonds
			Assert.Contains("MessageBox/labelObj: Reset the turn table for 50 diamonds? Resets: 1/20", run.Do("click TurnTablePanel/BtnRefrush\nwait 0.5\nscreen"));
		}
	}

	[Fact]
	public void MissedRewardsAreTakenBackHalfFreeOrAllForDiamonds()
	{
		using (GameRun run = new GameRun())
		{
			// a new character's seed holds the missed rewards (account.json: quests 600 gold and 100 stone, arena 400 gold)
			run.EnterTown();
			Account account = run.Me();
			run.Do("wait 0.5\nclick TownUI/Top/ResFind");
			run.Until(() => GameRun.Open<ResFindBackPanel>());
			Assert.Contains("ResFindBackPanel/Scroll View/Grid/ResPerfab(Clone)/Res/2/Label: x100", run.Do("wait 0.5\nscreen"));
			Assert.Contains("ResFindBackPanel/Scroll View/Grid/ResPerfab(Clone)/Res/1/Label: x600", run.Screen());
			run.Do("wait 0.5\nclick ResFindBackPanel/Scroll View/Grid/ResPerfab(Clone)/Btn/FreeBtn\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<PlayerModel>.I.Money == 1300);
			Assert.Equal(550, Singleton<PlayerModel>.I.Stone);
			Assert.True(account.events.recovery.recoveries[0].is_taken);

			run.Do("wait 0.5\nclick ResFindBackPanel/Scroll View/Grid/ResPerfab(Clone)#2/Btn/DiamondBtn\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<PlayerModel>.I.Money == 1700);
			Assert.Equal(80, Singleton<PlayerModel>.I.Diamond);
		}
	}

	[Fact]
	public void SevenDayTargetsAreTakenWhenFinished()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a =>
			{
				a.events.seven_day = new Net.SevenDayEvent();
				a.events.seven_day.finish_entries.Add(1);
				a.events.seven_day.end_time = GameState.Now() + 7 * 86400;
				a.events.seven_day.server_day = 2;
			});
			run.Do("click TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns5\nwait 1");
			Assert.Contains("button SevenDayTargetPanel/ToggleGroup/Toggle1 [on]", run.Screen());
			// today is the third day: the first day's tile clicked, today's is off
			Assert.Contains("DayRoot/DayPerfab(Clone)#3 [off]", run.Do("click SevenDayTargetPanel/DayRoot/DayPerfab(Clone)\nscreen"));
			// a later day's tile is locked, its collider off: a click does not reach it
			Assert.Contains("DayRoot/DayPerfab(Clone)#5 [off]", run.Do("click SevenDayTargetPanel/DayRoot/DayPerfab(Clone)#5\nscreen"));
			run.Do("click SevenDayTargetPanel/Scroll View/Grid/TaskPerfab(Clone)/PickBtn");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 120);
			Assert.Contains(1, Singleton<PlayerModel>.I.mSevenDay.taken_entries);
			Assert.Equal(50, account.events.seven_day.finish_percent);

			// the share reached gives its diamonds
			run.Do("click SevenDayTargetPanel/Bottom/PickBtn\nwait 0.5\nclick SevenDayTargetPanel/AllTargetRewardPanel/PickBtn");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 2620);

			// the second tab alone on, with its own tasks
			run.Do("click SevenDayTargetPanel/AllTargetRewardPanel/Mask\nclick SevenDayTargetPanel/ToggleGroup/Toggle2");
			string screen = run.Screen();
			Assert.Contains("button SevenDayTargetPanel/ToggleGroup/Toggle1 [off]", screen);
			Assert.Contains("TaskPerfab(Clone)/Count: (0/3)", screen);
		}
	}

	[Fact]
	public void FreePickVideoGivesItsDiamondsUpToTenTimes()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a =>
			{
				a.events.dorsavik = new Net.Dorsavik_Event();
				a.events.dorsavik.watch_video = 9;
			});
			Reply(run, () => Singleton<SocketMgr>.I.RequestDorsavikEventTaken(3));
			Assert.Equal(105, Singleton<PlayerModel>.I.Diamond);
			Assert.Equal(10, Singleton<PlayerModel>.I.DorsaVikEvent.watch_video);
			Assert.Equal(105, account.userinfo.diamond);
		}
	}

	/// <summary>The free pick's Register: an e-mail account made on RegisterPanel's register form (the sign-in service
	/// takes the credentials only from a form body), bound to the character, and its 20 diamonds given. The town's
	/// FreePick button shows only on two Android stores, so the panel is opened as TownUI.OnClickFreePick does.</summary>
	[Fact]
	public void FreePickRegisterSignsUpByMailAndGivesItsDiamonds()
	{
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a => a.events.dorsavik = new Net.Dorsavik_Event());
			Singleton<UIManager>.I.CreatePanel<FreePickPanel>();
			run.Do("click FreePickPanel/Btns2");
			run.Until(() => GameRun.Open<RegisterPanel>());
			run.Do("click RegisterPanel/LoginObj/BtnRegister\ntype RegisterPanel/RUser a@b.example\n"
				+ "type RegisterPanel/RPassword1 secret\ntype RegisterPanel/RPassword2 secret\nclick RegisterPanel/RegisterObj/BtnRegister");
			run.Until(() => Singleton<PlayerModel>.I.DorsaVikEvent.register_account);
			Assert.Equal(120, Singleton<PlayerModel>.I.Diamond);
			Assert.Equal(120, account.userinfo.diamond);
		}
	}

	/// <summary>Exploring: ExplorePanel opened by a click on the area's Explore mark of the quest map. No hero: refused
	/// before sending; one hero sent for free costs the area's stamina and comes back after its time (the panel shows
	/// the pick once it is over) with a fifth of half the area's stone and experience, within 20%.</summary>
	[Fact]
	public void ExploringSendsAHeroAndBringsBackItsShare()
	{
		const string Mark = "Scene/Login_dibiao/QuestCtrl/Area1/Explore";
		using (GameRun run = new GameRun())
		{
			Account account = Town(run, a => { });
			run.Do("click MainUI/Down/Func/Battle");
			run.Until(() => TouchScreen.Find(Mark) != null);
			run.Do("click " + Mark);
			run.Until(() => GameRun.Open<ExplorePanel>());
			Assert.Contains("ExplorePanel/Time/Cnt: 2/2", run.Screen());
			// the paid cost picked turns the free one off; the free one back
			Assert.Contains("button ExplorePanel/Type/Toggle1 [off]", run.Do("click ExplorePanel/Type/Toggle2\nscreen"));
			run.Do("click ExplorePanel/Type/Toggle1\nclick ExplorePanel/ButtonBegin");
			Assert.Contains("TipsDlg(Clone)/Label: Choose a hero to send exploring first.", run.Screen());
			Assert.Null(account.events.keeponline);
			run.Do("click ExplorePanel/Card1");
			run.Until(() => run.Screen().Contains("HeroBagPanel/BagList/Scroll View/Grid/1/Hero3DPerfab0/Label"));
			run.Do("click HeroBagPanel/BagList/Scroll View/Grid/1/Hero3DPerfab0\nclick HeroBagPanel/ButtonOK");
			run.Until(() => run.Screen().Contains("ExplorePanel/Drop/Item2/Label: 8~12"));
			int stamina = account.staminainfo.generateVal;
			long stone = account.userinfo.stone;
			run.Do("click ExplorePanel/ButtonBegin");
			run.Until(() => !GameRun.Open<ExplorePanel>());
			Assert.Equal(stamina - 5, Singleton<PlayerModel>.I.Stamina.generateVal);
			run.Do("click " + Mark);
			run.Until(() => run.Screen().Contains("button ExplorePanel/ButtonPick"));
			run.Do("click ExplorePanel/ButtonPick");
			run.Until(() => GameRun.Open<RewardPanel>());
			Assert.InRange(account.userinfo.stone - stone, 8, 12);
			Assert.Equal(account.userinfo.stone, Singleton<PlayerModel>.I.Stone);
			Assert.Contains("ExplorePanel/Time/Cnt: 1/2", run.Screen());
		}
	}

	/// <summary>The stamina meal at 12:30 server time: served once (50 stamina); taken again, refused with its tip.</summary>
	[Fact]
	public void StaminaMealIsServedOnceInItsHour()
	{
		DateTime now = DateTime.Now;
		GameState.ClockOffset = (int)(now.Date.AddHours(12.5) - now).TotalSeconds;
		try
		{
			using (GameRun run = new GameRun())
			{
				Account account = Town(run, a => { });
				int stamina = account.staminainfo.generateVal;
				run.Do("click TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns4\nwait 0.5\nclick AddStaminaByEatPanel/Pick");
				run.Until(() => Singleton<PlayerModel>.I.Stamina.generateVal == stamina + 50);
				Assert.True(account.events.eat.stage1_taken);
				run.Do("click AddStaminaByEatPanel/Pick");
				run.Until(() => run.Screen().Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetError((int)Net.ErrorCode.ErrorCode_EatFailed_HasTaken)));
				Assert.Equal(stamina + 50, account.staminainfo.generateVal);
			}
		}
		finally
		{
			GameState.ClockOffset = 0;
		}
	}
}
