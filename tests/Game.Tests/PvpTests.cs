// Group PvP, blood fight and the PvE activities, run from the town by the touch-screen commands against the server
// stand-in: the ladder's opponents are the players of data/friend.json (weakest first), its stages and drops
// tables.pvp.json.
using System.Collections.Generic;
using Net;
using StandInServer;
using Xunit;

public class PvpTests
{
	const string Ladder = "GroupPvpPanel/";

	static bool Shows(GameRun run, string text)
	{
		return run.Screen().Contains(text);
	}

	/// <summary>A character of that level (the ladder opens at 20): made on a first start, leveled on the server, then
	/// a second start of the device logs it in to the town.</summary>
	static GameRun AtLevel(GameRun first, int level)
	{
		if (!GameRun.Open<TownUI>())
			first.EnterTown();
		first.Me().userinfo.level = level;
		GameRun run = new GameRun(first);
		run.EnterGame();
		run.Until(() => GameRun.Open<TownUI>());
		return run;
	}

	/// <summary>The town's arena building (tapped once only the town's panels are open) opens the PvP list; its button
	/// 1 opens the ladder, 4 the blood fight.</summary>
	static void PvpList(GameRun run, int button)
	{
		run.Until(() => GameRun.Open<TownUI>() && Singleton<UIManager>.I.GetPanelCount() == 2);
		run.Do("tap Scene/Arena");
		run.Until(() => GameRun.Open<PVPListPanel>());
		run.Do("click PVPListPanel/BtnList" + button);
	}

	[Fact]
	public void LadderIsPrayedForAndItsFirstStageWon()
	{
		using (GameRun first = new GameRun())
		using (GameRun run = AtLevel(first, 20))
		{
			// the leader is equipped for the fight below (the team page's auto button)
			run.Do("wait 2\nclick MainUI/Down/Func/Team\nwait 2\nclick TeamPanel/Hero/AutoEqu");
			run.Until(() => Singleton<PlayerModel>.I.GetCardById(run.Me().decks[0].slot1).EquipmentList.Count > 0);
			run.Do("click MainUI/Down/Func/Town");
			PvpList(run, 1);
			run.Until(() => Shows(run, Ladder + "Player/Name: Fenna lv.8"));
			Assert.Contains(Ladder + "Quest/Name: Rookie Gate", run.Screen());
			Assert.Equal(10, run.Me().group_pvp_oppos.Count);
			// VIP 0 gives no resets (VIP 1 does): the panel refuses before sending
			run.Do("click " + Ladder + "Reset/Btn");
			run.Until(() => Shows(run, ": " + string.Format(ConfigManager.I.GetWord(108), 1)));
			Assert.Equal(0, run.Me().day_limit.group_pvp_reset);
			// too little money for the first pray: the server's tip, nothing paid
			run.Do("click " + Ladder + "Pray/PrayBtn");
			run.Until(() => Shows(run, ": " + ConfigManager.I.GetError((int)ErrorCode.ErrorCode_NotEnoughMoney)));
			Assert.Equal(0, run.Me().group_pvp_times);
			run.Me().userinfo.money = 50000;
			run.Do("click " + Ladder + "Pray/PrayBtn");
			run.Until(() => Shows(run, Ladder + "Pray/PrayCost/Label: 20000"));
			Assert.Equal(40000, Singleton<PlayerModel>.I.Money);
			Assert.Contains(Ladder + "Pray/PrayAdd/1: Attack +" + run.Me().group_pvp_buff + "%", run.Screen());
			// the first opponent, a bare copy of the player's leader, is beaten by the team (its leader equipped) in auto-fight
			Account me = run.Me();
			Net.Card leader = me.cards.Find(c => c.card.cardid == me.decks[0].slot1).card;
			Friend copy = new Friend { playerid = 90006, name = "Fenna", level = 1 };
			copy.deck.Add(new CardWeapon { card = new Net.Card { cardid = leader.cardid, entry = leader.entry, level = leader.level, weaponid = leader.weaponid }, weapon = me.weapons.Find(w => w.weapon.weaponid == leader.weaponid).weapon });
			me.group_pvp_oppos[0].player = copy;
			run.Do("click " + Ladder + "Fight");
			run.Until(() => GameRun.Open<BattleUI>());
			run.Do("wait 1\nclick BattleUI/Toggle");
			run.Until(() => GameRun.Open<BattleResultPanel>(), 60f);
			Assert.True(run.Me().group_pvp_oppos[0].isFinish);
			Assert.Equal(5, Singleton<PlayerModel>.I.Energy.generateVal);
			Assert.Equal(41000, run.Me().userinfo.money);
		}
	}

	[Fact]
	public void LadderIsLockedBelowItsLevel()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			PvpList(run, 1);
			run.Until(() => GameRun.Open<LockPanel>());
			Assert.False(GameRun.Open<GroupPvpPanel>());
			Assert.Empty(run.Me().group_pvp_oppos);
		}
	}

	/// <summary>The blood fight from the arena building: the lobby's places as the chart has them, the match (two levels
	/// climbed: the third weakest player, Aldric, with two cards), a buff bought for stars, a lineup of two cards picked
	/// on the two-card tab (the Guide before the equipped leader, not the team's order) that fights with the buff, beats
	/// both of Aldric's cards (the second steps in when the first falls) and wins 6 stars; the next match shows the Guide
	/// more tired and fallen (a pick of it refused), a fight left from the pause menu goes back to the lobby, and a
	/// fourth is refused.</summary>
	[Fact]
	public void BloodFightIsRankedMatchedBuffedFoughtAndReported()
	{
		const string Lineup = "BloodFightPanel/Slots/";
		const string Bag = "HeroBagPanel/BagList/Scroll View/Grid/1/Hero3DPerfab";
		using (GameRun first = new GameRun())
		{
			first.EnterTown();
			Account account = first.Me();
			account.events.bloodfight = new BloodFight_Event { is_open = true, star = 10, left_star = 10, level = 2, max_level = 2 };
			using (GameRun run = AtLevel(first, 30))
			{
				run.Until(() => Singleton<PlayerModel>.I.BloodFightEvent != null);
				// the leader equipped, the Guide into the team beside it
				run.Do("wait 2\nclick MainUI/Down/Func/Team\nwait 2\nclick TeamPanel/Hero/AutoEqu\nclick TeamPanel/Team/Scroll View/Grid/Hero1");
				run.Until(() => GameRun.Open<HeroBagPanel>() && Shows(run, Bag + "0/Label: Guide"));
				run.Do("click " + Bag + "0/Btn/HeroFightBtn");
				run.Until(() => run.Me().decks[0].slot2 > 0 && Singleton<PlayerModel>.I.GetCardById(run.Me().decks[0].slot1).EquipmentList.Count > 0);
				int leader = run.Me().decks[0].slot1, guide = run.Me().decks[0].slot2;
				run.Do("click MainUI/Down/Func/Town");
				PvpList(run, 4);
				run.Until(() => GameRun.Open<BloodFightMainPanel>());
				Assert.Contains("BloodFightMainPanel/Info/CurLevelRank/Label: 1", run.Screen());
				Assert.Contains("BloodFightMainPanel/Info/CurStarRank/Label: 1", run.Screen());
				run.Do("click BloodFightMainPanel/RankerBtn");
				run.Until(() => Shows(run, "BloodFightMainPanel/Ranker/My/Label: 1"));
				run.Do("click BloodFightMainPanel/Ranker/ButtonOK\nclick BloodFightMainPanel/BtnEnter");
				run.Until(() => GameRun.Open<BloodFightPanel>() && GameRun.Open<BloodFightBufferPanel>());
				Assert.Equal(90001, run.Me().bloodfight_oppo);
				Assert.Contains("BloodFightBufferPanel/Info/AllStar/Label: 10/10", run.Screen());
				// the second offer: defence +5% for 10 stars
				Assert.Contains("button BloodFightBufferPanel/SelectBuf/Toggle1 [off]", run.Do("wait 0.5\nclick BloodFightBufferPanel/SelectBuf/Toggle2\nscreen"));
				run.Do("click BloodFightBufferPanel/BtnOk");
				run.Until(() => Shows(run, "BloodFightPanel/Buffer/2/Label: + 5%"));
				Assert.Equal(0, run.Me().events.bloodfight.left_star);
				Assert.False(GameRun.Open<BloodFightBufferPanel>());
				// the two-card tab: the Guide picked for the first slot, the leader for the second
				Assert.Contains("button BloodFightPanel/Type/Toggle1 [off]", run.Do("click BloodFightPanel/Type/Toggle2\nscreen"));
				run.Do("click " + Lineup + "0/openSlotPerfab(Clone)/Me");
				run.Until(() => Shows(run, Bag + "1/Label"));
				// picking for the blood fight, the rows have none of the team page's buttons
				Assert.DoesNotContain(Bag + "0/Btn/Hero", run.Screen());
				run.Do("click " + Bag + "0\nclick HeroBagPanel/ButtonOK\nclick " + Lineup + "1/openSlotPerfab(Clone)/Me");
				run.Until(() => Shows(run, Bag + "1/Label"));
				run.Do("click " + Bag + "1\nclick HeroBagPanel/ButtonOK");
				Assert.Equal(new[] { guide, leader }, new[] { Singleton<PlayerModel>.I.BloodDeck[0], Singleton<PlayerModel>.I.BloodDeck[1] });
				// they fight with the bought defence, and the win of two gives 6 stars
				run.Do("click BloodFightPanel/BtnFight");
				run.Until(() => GameRun.Open<BattleUI>() && Shows(run, "BattleUI/Team/Hero2"));
				List<CardModel> fighting = Singleton<StageManager>.I.selfCardList;
				Assert.Equal(new[] { guide, leader }, fighting.ConvertAll(c => c.NetCard.cardid).ToArray());
				fighting.ForEach(c => Assert.Equal(1.05f, c.buffEffect.GetBuff(Cfg.BuffType.buff_def), 3));
				List<CardModel> others = Singleton<StageManager>.I.otherCardList;
				Assert.Equal(2, others.Count);
				run.Do("click BattleUI/Toggle");
				// Aldric's second card steps in when his first falls, and falls too
				run.Until(() => Singleton<StageManager>.I.currentOtherPlayer == others[1].player, 60f);
				run.Until(() => GameRun.Open<BloodFightMainPanel>() && Shows(run, "BloodFightMainPanel/Info/Cnt1/Label: 1"), 90f);
				Assert.True(others.TrueForAll(c => c.IsDead));
				Assert.Contains("BloodFightMainPanel/Info/TopStar/Label: 16", run.Screen());
				Assert.Equal(6, run.Me().events.bloodfight.left_star);
				// the next match shows the Guide one fight more tired, and fallen: picking it again is refused, the leader
				// takes its slot; leaving the lineup goes back to the lobby
				run.Do("click BloodFightMainPanel/BtnEnter");
				run.Until(() => Shows(run, Lineup + "0/openSlotPerfab(Clone)/Me/State/Tired/Label: 2") && GameRun.Open<BloodFightBufferPanel>());
				run.Do("click BloodFightBufferPanel/BtnOk\nclick " + Lineup + "0/openSlotPerfab(Clone)/Me");
				run.Until(() => Shows(run, Bag + "1/Label"));
				run.Do("click " + Bag + "0");
				run.Until(() => Shows(run, ": " + ConfigManager.I.GetWord(11105)));
				Assert.Contains(Bag + "0 [off]", run.Screen());
				run.Do("click " + Bag + "1\nclick HeroBagPanel/ButtonOK\nclick BloodFightPanel/ButtonExit");
				run.Until(() => GameRun.Open<BloodFightMainPanel>() && !GameRun.Open<BloodFightPanel>());
				// a fight left from the pause menu goes back to the lobby unreported (as one that runs out of time does)
				run.Do("click BloodFightMainPanel/BtnEnter");
				run.Until(() => GameRun.Open<BloodFightPanel>());
				// the leader's slot keeps 100 hp lost (the first fight may have left it unhurt)
				Singleton<PlayerModel>.I.BloodFightEvent.cardslots.Find(s => s.card_id == leader).hp = 100;
				run.Do("click BloodFightPanel/BtnFight");
				run.Until(() => Singleton<StageManager>.I.StateContext.CurrentState is StageManagerStateSingle && Shows(run, "button BattleUI/BtnPause"));
				run.Do("click BattleUI/BtnPause");
				run.Until(() => GameRun.Open<SuspendPanel>());
				// the leader fights from the hp its slot keeps
				CardModel fighter = Singleton<StageManager>.I.selfCardList[0];
				Assert.True(fighter.Hp <= fighter.MaxHp - 100, fighter.Hp + "/" + fighter.MaxHp);
				run.Do("wait 1\nclick SuspendPanel/BtnQuit");
				run.Until(() => GameRun.Open<BloodFightMainPanel>() && GameRun.Open<TownUI>());
				Assert.Equal(1, run.Me().events.bloodfight.fight_times);
				Assert.Equal(leader, Singleton<PlayerModel>.I.BloodDeck[0]);
				// the event's three fights fought, a fourth is refused with the server's tip
				run.Me().events.bloodfight.fight_times = 3;
				run.Do("click BloodFightMainPanel/BtnEnter");
				run.Until(() => Shows(run, ": " + ConfigManager.I.GetError((int)ErrorCode.ErrorCode_QuestFailed_MaxDayTimes)));
				Assert.False(GameRun.Open<BloodFightPanel>());
			}
		}
	}
}
