// The arena and the world boss run from the town against the server stand-in: the arena list, top list, a fight under
// auto-fight and its result, the cooldown; the world boss, its boost, damage rank, the wait after an attack, a fight
// under auto-fight with its damage and the box of a slain round.
using System.Collections.Generic;
using StandInServer;
using UnityEngine;
using Xunit;

public class ArenaTests
{
	static string StageState()
	{
		StageManager sm = Object.FindObjectOfType<StageManager>();
		return sm != null && sm.StateContext.CurrentState != null ? sm.StateContext.CurrentState.GetType().Name : string.Empty;
	}

	/// <summary>A tap on the town's arena building → PVP list → arena.</summary>
	static void OpenArena(GameRun run)
	{
		run.Do("wait 1\ntap Scene/Arena");
		run.Until(() => GameRun.Open<PVPListPanel>());
		run.Do("click PVPListPanel/BtnList0");
		run.Until(() => GameRun.Open<ArenaPanel>());
		run.Do("wait 1");
	}

	/// <summary>A character of this server with two bare copies of the player's leader in its deck, put on the ladder
	/// just above the player; the player's leader then puts on its equipment (EquipPanel's auto button).</summary>
	static Account Rival(GameRun run)
	{
		lock (run.Server.State.Gate)
		{
			Account me = run.Me();
			Account rival = run.Server.State.FindOrAdd("rival");
			run.Server.State.SeedCharacter(rival);
			rival.hasCharacter = true;
			rival.userinfo.name = "Rival";
			Net.Card leader = me.cards.Find(c => c.card.cardid == me.decks[0].slot1).card;
			rival.cards.Add(new Net.CardFull { card = new Net.Card { cardid = leader.cardid, entry = leader.entry, level = leader.level, weaponid = leader.weaponid } });
			rival.cards.Add(new Net.CardFull { card = new Net.Card { cardid = leader.cardid + 1, entry = leader.entry, level = leader.level, weaponid = leader.weaponid } });
			rival.weapons = me.weapons;
			rival.decks.Add(new Net.Deck { slot1 = leader.cardid, slot2 = leader.cardid + 1 });
			List<int> ladder = run.Server.State.ArenaLadder;
			ladder.Insert(ladder.IndexOf(Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid), rival.userinfo.playerid);
			Singleton<SocketMgr>.I.RequestEquipmentAutoSlot(leader.cardid);
			return rival;
		}
	}

	static void Fight(GameRun run, string row)
	{
		run.Do("click ArenaPanel/Arena/Scroll View/Grid/" + row + "/Fight");
		run.Until(() => StageState() == "StageManagerStateSingle");
		run.Until(() => GameRun.Open<BattleResultPanel>() || GameRun.Open<MissionFailed>(), 60f);
	}

	/// <summary>Arena: the opponents placed above the player and the top list; a won fight under auto-fight
	/// (arena_autofight_ai) against both of the opponent's cards (the second steps in when the first falls) takes the
	/// opponent's place and pays; the cooldown it starts is cleared for diamonds.</summary>
	[Fact]
	public void ArenaListsOpponentsAndAWinTakesTheirPlace()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			OpenArena(run);
			List<int> ladder = run.Server.State.ArenaLadder;
			Assert.Equal(ladder.Count, Singleton<PlayerModel>.I.ArenaRanker);
			Assert.Contains("ArenaPerfab0/Rank/Label: " + (ladder.Count - 5), run.Screen());
			// the ranking page (its refresh button) shows only on its tab, neither at open nor after a fight
			Assert.DoesNotContain("ArenaPanel/Ranker", run.Screen());
			run.Do("click ArenaPanel/Tab/Toggle2\nwait 1");
			// the top list: the eight players of the seed, then this one with the power the main bar shows
			Assert.Contains("RanderPerfab(Clone)#9/Power/Label: " + Singleton<PlayerModel>.I.GetBattlePoint() + "\n", run.Screen());
			Assert.DoesNotContain("ArenaPerfab0", run.Screen());
			Account rival = Rival(run);
			// a member of a guild: its fight goes into the guild's log
			GuildHall hall = run.Server.Handlers.Guilds.Find(1003);
			hall.guild.members.Add(new Net.GuildMember { player = new Net.Friend { playerid = run.Me().userinfo.playerid, name = "Hero" } });
			run.Do("click ArenaPanel/ButtonCancel");
			run.Until(() => GameRun.Open<PVPListPanel>());
			run.Do("click PVPListPanel/BtnList0");
			run.Until(() => run.Screen().Contains("ArenaPerfab4/Name/Label: Rival"));
			int rank = Singleton<PlayerModel>.I.ArenaRanker;
			Assert.Contains("ArenaPanel/Arena/Count/Label: 10/10", run.Screen());
			Fight(run, "ArenaPerfab4");
			Assert.True(GameRun.Open<BattleResultPanel>());
			List<CardModel> others = Singleton<StageManager>.I.otherCardList;
			Assert.Equal(2, others.Count);
			Assert.Same(others[1].player, Singleton<StageManager>.I.currentOtherPlayer);
			Assert.True(others.TrueForAll(c => c.IsDead));
			Assert.Contains("BattleResultPanel/PlayerInfo/GetItem/ShengWang/Label: 20", run.Screen());
			Account me = run.Me();
			Assert.Equal(rank - 1, ladder.IndexOf(me.userinfo.playerid) + 1);
			Assert.Equal(rank, ladder.IndexOf(rival.userinfo.playerid) + 1);
			Assert.Equal(1, me.day_limit.arena);
			Assert.Equal(5, Singleton<PlayerModel>.I.Energy.generateVal);
			Assert.Equal(20, me.userinfo.prestige);
			Assert.Equal(Net.GuildLogType.GUILD_LOG_TYPE_PVP, hall.guild.logs[hall.guild.logs.Count - 1].logtype);
			// OK (two seconds after the panel opens) goes back to the arena list; the cooldown shows, clearing it
			// costs a diamond a minute
			run.Do("wait 2\nclick BattleResultPanel/PlayerInfo/ButtonOK");
			run.Until(() => GameRun.Open<ArenaPanel>() && run.Screen().Contains("ArenaPanel/Arena/Count/Label: 9/10"), 30f);
			Assert.Equal(rank - 1, Singleton<PlayerModel>.I.ArenaRanker);
			Assert.DoesNotContain("ArenaPanel/Ranker", run.Screen());
			int diamond = me.userinfo.diamond;
			run.Until(() => run.Screen().Contains("button ArenaPanel/Arena/CD/ClearBtn"));
			run.Do("click ArenaPanel/Arena/CD/ClearBtn\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => me.arena_cd_expired == 0);
			run.Until(() => Singleton<PlayerModel>.I.Diamond == diamond - 9 || Singleton<PlayerModel>.I.Diamond == diamond - 10);
			run.Until(() => !run.Screen().Contains("ArenaPanel/Arena/CD/ClearBtn"));
		}
	}

	/// <summary>While the cooldown runs the panel refuses a fight before sending; clearing it with too few diamonds
	/// is refused by the server with its tip and changes nothing.</summary>
	[Fact]
	public void ArenaRefusesAFightInTheCooldownAndAClearingWithoutDiamonds()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			int expired = GameState.Now() + 300;
			lock (run.Server.State.Gate)
			{
				me.arena_cd_expired = expired;
				me.userinfo.diamond = 2;
			}
			OpenArena(run);
			run.Do("click ArenaPanel/Arena/Scroll View/Grid/ArenaPerfab0/Fight\nwait 1");
			Assert.Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetError(30), run.Screen());
			Assert.NotEqual("StageManagerStateSingle", StageState());
			run.Until(() => run.Screen().Contains("button ArenaPanel/Arena/CD/ClearBtn"));
			run.Do("click ArenaPanel/Arena/CD/ClearBtn\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => run.Screen().Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetError(18)));
			Assert.Equal(expired, me.arena_cd_expired);
			Assert.Equal(2, me.userinfo.diamond);
			Assert.Contains("button ArenaPanel/Arena/CD/ClearBtn", run.Screen());
			Assert.Equal(0, me.day_limit.arena);
		}
	}

	/// <summary>World boss: the boss that is up with the player's part; a fight's damage, ranked, and the wait it starts,
	/// cleared for diamonds; a boost bought with diamonds raises the next fight's damage.</summary>
	[Fact]
	public void WorldBossShowsTheBossSellsABoostRanksAndClearsTheWait()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			OpenWorldBoss(run);
			string screen = run.Screen();
			Assert.Contains("WorldBossPanel/Info/BossInfo/Name/Label: Stone Giant", screen);
			Assert.Contains("WorldBossPanel/Info/BossInfo/Progress Bar/Label: 100000/100000", screen);
			// the ranking shows only when its button asks for it, neither at open nor after a fight
			Assert.DoesNotContain("WorldBossPanel/RankPart", screen);
			FightBoss(run);
			int plain = me.boss_attack_damage;
			Assert.True(plain > 0);
			run.Do("click BattleResultSimplePanel/ButtonOK");
			run.Until(() => GameRun.Open<WorldBossPanel>() && GameRun.Open<TownUI>(), 30f);
			run.Do("wait 1");
			Assert.Contains("WorldBossPanel/Info/BufferInfo/DamegeRank/Label: 1", run.Screen());
			Assert.DoesNotContain("WorldBossPanel/RankPart", run.Screen());
			run.Do("click WorldBossPanel/Btn/AddBufferBtn2\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => run.Screen().Contains("WorldBossPanel/Info/BufferInfo/AddBuffer/1/Label: 10%"));
			Assert.Contains("TipsDlg(Clone)/Label: Boost up!", run.Screen());
			Assert.Equal(90, me.userinfo.diamond);
			// the rank row's power is the team's, as the main bar shows it
			string rank = run.Do("click WorldBossPanel/Btn/Rank\nwait 1\nscreen");
			Assert.Contains("RankerPerfab(Clone)/Damage: " + plain + "\n", rank);
			Assert.Contains("RankerPerfab(Clone)/Power: " + Singleton<PlayerModel>.I.GetBattlePoint() + "\n", rank);
			// the wait after the attack shows the revive button; clearing it costs 50 diamonds
			run.Do("click WorldBossPanel/RankPart/BtnClose\nclick WorldBossPanel/Btn/ReviveBtn\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => me.boss_attack_cd == 0);
			Assert.Equal(40, me.userinfo.diamond);
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 40);
			// the boost raises the leader's attack 24 by 10% to 26: through the game's damage formula, (attack - defence
			// / 1.2) / 2 against the boss's defence 1, each blow deals about 8% more in a fight as long (at least 4% asked)
			FightBoss(run);
			int boosted = me.boss_attack_damage - plain;
			Assert.True(boosted * 100 >= plain * 104, "boosted " + boosted + ", plain " + plain);
		}
	}

	static void OpenWorldBoss(GameRun run)
	{
		run.Do("wait 1\ntap Scene/Arena");
		run.Until(() => GameRun.Open<PVPListPanel>());
		run.Do("click PVPListPanel/BtnList3");
		run.Until(() => GameRun.Open<WorldBossPanel>());
		run.Do("wait 1");
	}

	/// <summary>A fight from the world boss panel under auto-fight, to its result (the boss slain or the quest's 20 seconds
	/// over).</summary>
	static void FightBoss(GameRun run)
	{
		run.Do("click WorldBossPanel/Btn/FightBtn");
		run.Until(() => GameRun.Open<BattleUI>());
		run.Do("wait 1\nclick BattleUI/Toggle");
		run.Until(() => GameRun.Open<BattleResultSimplePanel>(), 90f);
	}

	/// <summary>World boss fight: the team fights the boss's last hit points down in the battle; the damage goes to the
	/// server, which pays for it, starts the wait, ends the round and gives the box, taken once from the panel.</summary>
	[Fact]
	public void WorldBossFightDealsDamageAndASlainRoundGivesABox()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			OpenWorldBoss(run);
			// the boss's last 120 hit points: the leader's blows (about 12 each) end the round within the fight's time
			run.Server.State.boss_hp = 120;
			run.Do("click WorldBossPanel/ButtonCancel");
			run.Until(() => GameRun.Open<PVPListPanel>());
			run.Do("click PVPListPanel/BtnList3");
			run.Until(() => GameRun.Open<WorldBossPanel>());
			long money = me.userinfo.money;
			FightBoss(run);
			Assert.Equal(120, me.boss_attack_damage);
			Assert.Equal(1, me.boss_attack_count);
			Assert.True(me.boss_attack_cd > GameState.Now());
			Assert.Equal(2, run.Server.State.boss_stage);
			Assert.Equal(money + 120, me.userinfo.money);
			Assert.Contains("BattleResultSimplePanel/GetMoney/Label: 120", run.Screen());
			run.Do("click BattleResultSimplePanel/ButtonOK");
			run.Until(() => GameRun.Open<WorldBossPanel>() && GameRun.Open<TownUI>(), 30f);
			run.Do("wait 1");
			string screen = run.Screen();
			Assert.Contains("WorldBossPanel/Btn/PickBtn/Label: X1", screen);
			Assert.Contains("WorldBossPanel/Btn/PickBtn/Name: Slain by Hero", screen);
			Assert.Contains("WorldBossPanel/Info/BossInfo/Progress Bar/Level: x1", screen);
			Assert.Contains("button WorldBossPanel/Btn/ReviveBtn", screen);
			int diamond = me.userinfo.diamond;
			run.Do("click WorldBossPanel/Btn/PickBtn");
			run.Until(() => GameRun.Open<RewardPanel>());
			Assert.Equal(diamond + 30, me.userinfo.diamond);
			run.Until(() => Singleton<PlayerModel>.I.Diamond == diamond + 30);
			Assert.Equal(0, me.boss_can_take_count);
			Assert.DoesNotContain("WorldBossPanel/Btn/PickBtn", run.Screen());
		}
	}

	/// <summary>A box no longer due when the pick button is clicked (taken elsewhere) is refused with the tip; nothing changes.</summary>
	[Fact]
	public void WorldBossRefusesABoxNotDue()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			me.boss_can_take_count = 1;
			OpenWorldBoss(run);
			Assert.Contains("WorldBossPanel/Btn/PickBtn/Label: X1", run.Screen());
			me.boss_can_take_count = 0;
			int diamond = me.userinfo.diamond;
			run.Do("click WorldBossPanel/Btn/PickBtn");
			run.Until(() => run.Screen().Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetError(6)));
			Assert.False(GameRun.Open<RewardPanel>());
			Assert.Equal(diamond, me.userinfo.diamond);
			Assert.Equal(diamond, Singleton<PlayerModel>.I.Diamond);
			Assert.Contains("WorldBossPanel/Btn/PickBtn/Label: X1", run.Screen());
		}
	}
}
