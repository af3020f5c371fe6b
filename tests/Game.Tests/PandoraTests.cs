// Pandora from the town's PVE building against the server stand-in: the quest of the day (data/tables.pandora.json) shown on PandoraPanel, its
// refresh for money, a fight under auto-fight with the goals' rewards, the next quest.
using Net;
using StandInServer;
using Xunit;

public class PandoraTests
{
	const string P = "PandoraPanel/";

	/// <summary>A tap on the town's PVE building → the activity list → its fourth button (ExpBattle).</summary>
	static void OpenPandora(GameRun run)
	{
		run.Do("wait 1\ntap Scene/PVE");
		run.Until(() => GameRun.Open<PVEActivityListPanel>());
		run.Do("click PVEActivityListPanel/BtnList3");
		run.Until(() => GameRun.Open<PandoraPanel>());
		run.Do("wait 1");
	}

	static Cfg.Quest QuestOf(GameRun run)
	{
		return ConfigManager.I.getByEntry<Cfg.Quest>(run.Me().events.pandora.quest_entry);
	}

	/// <summary>The quest shown, refreshed for 5000 money; a won fight takes five stamina and a try and pays the goals met;
	/// the quest fought, the button goes on to the next quest.</summary>
	[Fact]
	public void PandoraRefreshesFightsAndGoesOnToTheNextQuest()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			me.userinfo.money = 7000;
			OpenPandora(run);
			Assert.Contains(P + "Quest/Name/Label: " + QuestOf(run).name, run.Screen());
			Assert.Contains(P + "Count/Label: 7/7", run.Screen());
			Assert.Contains(P + "ButtonSkip/Label: Refresh", run.Screen());
			Assert.Contains(P + "Cost2/Label: 5000", run.Screen());
			run.Do("click " + P + "ButtonSkip");
			run.Until(() => Singleton<PlayerModel>.I.Money == 2000);
			Assert.Equal(2000, me.userinfo.money);
			Assert.Contains(P + "Quest/Name/Label: " + QuestOf(run).name, run.Screen());

			Pandora pandora = me.events.pandora;
			int stamina = me.staminainfo.generateVal;
			long gains = me.userinfo.money + me.userinfo.diamond;
			run.Do("click " + P + "ButtonFight");
			run.Until(() => GameRun.Open<BattleUI>());
			run.Do("wait 1\nclick BattleUI/Toggle");
			run.Until(() => GameRun.Open<BattleResultPanel>(), 90f);
			Assert.Equal(1, pandora.pandora_limit);
			Assert.Equal(1, pandora.fight_count);
			Assert.Equal(stamina - 5, me.staminainfo.generateVal);
			Assert.Contains(true, pandora.submission_status);
			Assert.True(me.userinfo.money + me.userinfo.diamond > gains);
			run.Until(() => Singleton<PlayerModel>.I.Money == me.userinfo.money && Singleton<PlayerModel>.I.Diamond == me.userinfo.diamond);

			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<PandoraPanel>(), 30f);
			run.Do("wait 1");
			Assert.Contains(P + "Count/Label: 6/7", run.Screen());
			Assert.Contains(P + "ButtonSkip/Label: Next quest", run.Screen());
			Assert.DoesNotContain(P + "Cost2/", run.Screen());
			run.Do("click " + P + "ButtonSkip\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => run.Screen().Contains(P + "ButtonSkip/Label: Refresh"));
			Assert.Equal(0, pandora.fight_count);
			Assert.DoesNotContain(true, pandora.submission_status);
			Assert.Contains(P + "Quest/Name/Label: " + QuestOf(run).name, run.Screen());
		}
	}

	/// <summary>A refresh without the money is refused by the server with its tip; the quest and the money stay. The team
	/// view shows the team, and the guide once the quick team panel adds it.</summary>
	[Fact]
	public void PandoraRefusesARefreshWithoutMoney()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			me.userinfo.money = 4000;
			OpenPandora(run);
			int quest = me.events.pandora.quest_entry;
			int level = me.events.pandora.mission_level;
			run.Do("click " + P + "ButtonSkip");
			run.Until(() => run.Screen().Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetError((int)ErrorCode.ErrorCode_NotEnoughMoney)));
			Assert.Equal(4000, me.userinfo.money);
			Assert.Equal(quest, me.events.pandora.quest_entry);
			Assert.Equal(level, me.events.pandora.mission_level);
			Assert.Equal(quest, Singleton<PlayerModel>.I.PandoraData.quest_entry);

			Assert.Equal("102001/Xr_icon4 - - -", PveActivityTests.TeamView<PandoraPanel>());
			run.Do("click " + P + "QuickFormat");
			run.Until(() => run.Screen().Contains("QuickTeamPanel/TeamSlots0/Card/Name: Mage"));
			run.Do("click QuickTeamPanel/CardList/Scroll View/Grid/1/CardPerfab(Clone)\nclick QuickTeamPanel/CloseBtn");
			Assert.Equal("102001/Xr_icon4 201004/Xr_icon1 - -", PveActivityTests.TeamView<PandoraPanel>());
		}
	}
}
