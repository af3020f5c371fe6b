// Battles run on the client: a new account's intro battle up to the character panel and the town, and the characters
// of the town.
using UnityEngine;
using Xunit;

public class BattleTests
{
	static string StageState()
	{
		StageManager sm = Object.FindObjectOfType<StageManager>();
		return sm != null && sm.StateContext.CurrentState != null ? sm.StateContext.CurrentState.GetType().Name : string.Empty;
	}

	[Fact]
	public void NewAccountFightsTheIntroBossThenNamesTheCharacterAndEntersTheTown()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterGame();
			run.Until(() => run.Screen().Contains("TalkingPanel/textlbl: The shadows gather. Stand with us!"));
			Assert.Equal("StageManagerStateTalking", StageState());
			// no new-monster tip until one is set
			Assert.DoesNotContain("BattleUI/NewMonsterBtn", run.Screen());
			run.Do("click TalkingPanel/screenClickBtn");
			// a hero steps in at a click on his portrait: only his portrait is lit, and a click on it keeps it lit
			run.Until(() => run.Screen().Contains("BattleUI/Team/Hero2"));
			run.Do("click BattleUI/Team/Hero2\nwait 0.1");
			Assert.Contains("BattleUI/Team/Hero1 [off]", run.Screen());
			run.Do("click BattleUI/Team/Hero2\nwait 0.1");
			Assert.Contains("BattleUI/Team/Hero2 [on]", run.Screen());
			// the team of four fights the boss by itself (the hero who stepped out waits off the field); its death brings the last talk
			run.Until(() => run.Screen().Contains("TalkingPanel/textlbl: The shadow is gone."), 60f);
			Assert.Equal(4, Singleton<PlayerModel>.I.battleDeck.CardList.FindAll(c => c.player != null && !c.IsDead).Count);
			Assert.True(Object.FindObjectOfType<Monster>() == null || Object.FindObjectOfType<Monster>().IsDead());
			run.EnterCreateChar();
			Assert.Equal("StageManagerStateCreateChar", StageState());
			Assert.Contains("CreateCharPanel/hero_name: Mage", run.Screen());
			// an empty name is refused before sending
			run.Do("type CreateCharPanel/playerNameInput \nclick CreateCharPanel/confirmBtn\nwait 1");
			Assert.Contains(ConfigManager.I.GetWord(422), run.Screen());
			Assert.False(run.Me().hasCharacter);
			run.Do("type CreateCharPanel/playerNameInput Aria\nclick CreateCharPanel/confirmBtn");
			run.Until(() => GameRun.Open<MainUI>() && GameRun.Open<TownUI>());
			Assert.Equal("Aria", Singleton<PlayerModel>.I.Name);
			Assert.True(run.Me().hasCharacter);
		}
	}

	[Fact]
	public void TownShowsThePlayerAndTheTownPlayersWalkingAbout()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterGame();
			Net.Friend other = new Net.Friend { playerid = 77, name = "Bram", level = 3 };
			other.card = new Net.CardWeapon { card = new Net.Card { cardid = 90, entry = 103001, level = 3, weaponid = 91 }, weapon = new Net.Weapon { weaponid = 91, entry = 1003, level = 1 } };
			run.Me().town_players.Add(other);
			run.EnterCreateChar();
			run.Do("type CreateCharPanel/playerNameInput Aria\nclick CreateCharPanel/confirmBtn");
			run.Until(() => GameRun.Open<MainUI>() && GameRun.Open<TownUI>());
			// the town player walks by the town AI; the rank statue of the best player stands still
			Player citizen = null;
			run.Until(() => (citizen = System.Array.Find(Object.FindObjectsOfType<Player>(), p => p.controller is TownCitizenController && p.GetComponent<StateMachine.StateMachineBehaviour>().stateMachine != null)) != null);
			Player me = Singleton<PlayerModel>.I.currentPlayer;
			Assert.Equal(102001, me.unit.CardEntry);
			Assert.Equal(103001, citizen.unit.CardEntry);
			Vector3 start = citizen.transform.position;
			EngineHost.RunFor(6f);
			Vector3 now = citizen.transform.position;
			Assert.NotEqual(start, now);
			Assert.InRange(now.x, 203f, 213f);
			Assert.InRange(now.z, 91f, 103f);
			Assert.False(me.IsDead());
		}
	}
}
