// The upgrade guide: its buttons on the town's panel (Bottom/Strengthen) and on the defeat panel, each opening its
// upgrade screen for the team's leader; from the defeat panel after the town is built again. The town's panel also
// lists the rare heroes' sources.
using UnityEngine;
using Xunit;

public class StrengthenTests
{
	static CardModel Leader()
	{
		return Singleton<PlayerModel>.I.currentDeck.GetLeader();
	}

	[Fact]
	public void GuideButtonsOpenTheLeadersUpgradeScreensFromTownAndDefeat()
	{
		using (GameRun run = new GameRun())
		{
			// the elite quest the starting team can't win, under auto-fight: the defeat panel holds the guide
			QuestTests.FightTheEliteQuest(run, 0);
			run.Until(() => GameRun.Open<MissionFailed>());
			string screen = run.Do("wait 1\nscreen");
			for (int i = 1; i <= 6; i++)
				Assert.Contains("button MissionFailed/Btn" + i + "\n", screen);
			// the hero button ends the quest, builds the town again and opens the leader's level-up there
			run.Do("click MissionFailed/Btn6");
			run.Until(() => GameRun.Open<HeroLevUpPanel>(), 60f);
			Assert.True(GameRun.Open<MainUI>() && GameRun.Open<TownUI>());
			Assert.False(GameRun.Open<MissionFailed>());
			Assert.Contains("HeroLevUpPanel/Info/Name/Label: " + Leader().Name, run.Screen());

			// the leader dressed on the team page, then the town's guide
			run.Do("click HeroLevUpPanel/ButtonCancel\nwait 1\nclick MainUI/Down/Func/Team\nwait 2\nclick TeamPanel/Hero/AutoEqu");
			run.Until(() => Leader().EquipmentList.Count > 0);
			run.Do("click MainUI/Down/Func/Town");
			run.Until(() => GameRun.Open<TownUI>());
			QuestTests.Seed(run, a => a.userinfo.level = 10);
			run.Until(() => Singleton<PlayerModel>.I.Level == 10);
			run.Do("wait 1\nclick TownUI/Bottom/Strengthen");
			run.Until(() => GameRun.Open<StrengthenPanel>());
			// the bars: the hero's, the team's hero levels over the player level for each hero (one hero at 1: 1/10); the
			// equipment's, the worn pieces' levels over twice the player level for each piece (four pieces at 5 in all: 5/80)
			Transform panel = Object.FindObjectOfType<StrengthenPanel>().transform;
			Assert.Equal(0.1f, panel.FindChild("Btn6/Progress Bar").GetComponent<UISlider>().value);
			Assert.Equal(0.0625f, panel.FindChild("Btn2/Progress Bar").GetComponent<UISlider>().value);

			// the rare heroes' sources (Cfg.HeroGuild), each row with its hero and its way
			run.Do("click StrengthenPanel/GetRedCard/Btn");
			run.Until(() => run.Screen().Contains("RedCardOutPutPanel/Scroll View/Grid/CardPerfab(Clone)#2/Way/Label: Won in the weaken event."));
			Assert.Contains("RedCardOutPutPanel/Scroll View/Grid/CardPerfab(Clone)/Name/Label: Paladin", run.Screen());
			run.Do("click RedCardOutPutPanel/ButtonCancel\nwait 0.5\nclick TownUI/Bottom/Strengthen");
			run.Until(() => GameRun.Open<StrengthenPanel>());

			// the equipment button opens the leader's first piece
			EquipModel first = Singleton<PlayerModel>.I.GetEquipment(Leader().NetCard.equips_id[0]);
			run.Do("click StrengthenPanel/Btn2");
			run.Until(() => GameRun.Open<EquipDevelopPanel>());
			Assert.False(GameRun.Open<StrengthenPanel>());
			Assert.Contains("EquipDevelopPanel/EquipPerfab/LoopLabel/Name: " + first.Name, run.Screen());
		}
	}
}
