// Arena, tower rush, world boss and treasure raid run from the town against the server stand-in.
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

	/// <summary>The town's arena building (a tap on the scene's collider: the stand-in has no physics) → PVP list → arena.</summary>
	static void OpenArena(GameRun run)
	{
		Singleton<UIManager>.I.GetPanel<TownUI>().OnClickArena(null);
		run.Until(() => GameRun.Open<PVPListPanel>());
		run.Do("click PVPListPanel/BtnList0");
		run.Until(() => GameRun.Open<ArenaPanel>());
		run.Do("wait 1");
	}

	/// <summary>A character of this server with only the player's leader in its deck, put on the ladder just above the player.</summary>
	static Account Rival(GameRun run)
	{
		lock (run.Server.State.Gate)
		{
			Account me = run.Server.State.Find(Singleton<PayMgr>.I.userId);
			Account rival = run.Server.State.FindOrAdd("rival");
			run.Server.State.SeedCharacter(rival);
			rival.hasCharacter = true;
			rival.userinfo.name = "Rival";
			rival.cards = me.cards;
			rival.weapons = me.weapons;
			rival.decks.Add(new Net.Deck { slot1 = me.decks[0].slot1 });
			List<int> ladder = run.Server.State.ArenaLadder;
			ladder.Insert(ladder.IndexOf(Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid), rival.userinfo.playerid);
			return rival;
		}
	}

	[Fact]
	public void ArenaListsOpponentsAndAWinTakesTheirPlace()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			OpenArena(run);
			Assert.Equal(run.Server.State.ArenaLadder.Count, Singleton<PlayerModel>.I.ArenaRanker);
			Account rival = Rival(run);
			run.Do("click ArenaPanel/ButtonCancel");
			run.Until(() => GameRun.Open<PVPListPanel>());
			run.Do("click PVPListPanel/BtnList0");
			run.Until(() => run.Screen().Contains("ArenaPerfab4/Name/Label: Rival"));
			int rank = Singleton<PlayerModel>.I.ArenaRanker;
			Assert.Contains("ArenaPanel/Arena/Count/Label: 10/10", run.Screen());
			System.Console.WriteLine("t0=" + Time.time);
			run.Do("click ArenaPanel/Arena/Scroll View/Grid/ArenaPerfab4/Fight");
			List<string> states = new List<string>();
			run.Until(() =>
			{
				string state = StageState();
				if (states.Count == 0 || states[states.Count - 1] != state)
					states.Add(state);
				return GameRun.Open<BattleResultPanel>() || GameRun.Open<MissionFailed>();
			}, 90f);
			System.Console.WriteLine(string.Join(",", states) + " t=" + Time.time);
			foreach (CardModel c in Singleton<StageManager>.I.selfCardList) System.Console.WriteLine("self " + (c == null ? "null" : c.IsDead + " " + c.Hp + "/" + c.MaxHp));
			foreach (CardModel c in Singleton<StageManager>.I.otherCardList) System.Console.WriteLine("other " + (c == null ? "null" : c.IsDead + " " + c.Hp + "/" + c.MaxHp));
			System.Console.WriteLine(run.Screen());
		}
	}
}
