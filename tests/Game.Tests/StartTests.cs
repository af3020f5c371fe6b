// The start's jobs: up to the login screen, guest sign-in, choosing a server, entering the game, the town, a second
// start; and the error paths the code checks on the way.
using Xunit;

public class StartTests
{
	[Fact]
	public void StartShowsTheLoginScreenWithTheServerList()
	{
		using (GameRun run = new GameRun())
		{
			// Waiting for the billboard means the login panel behind it is also loaded, so one
			// screen dump shows both.
			run.Until(() => GameRun.Open<BillboardPanel>());
			string screen = run.Screen();
			Assert.Contains("LoginPanel/currentlbl: Local", screen);
			Assert.Contains("BillboardPanel/Scroll View/Grid/BillboardPerfab(Clone)/Label: Local server", screen);
			// Word 850 is only checked for being non-empty, which shows the config tables were
			// loaded.
			Assert.True(ConfigManager.I.GetWord(850).Length > 0, "the config tables came from the server");
		}
	}

	[Fact]
	public void GuestSignInShowsTheGuestOnTheLoginPanel()
	{
		using (GameRun run = new GameRun())
		{
			run.SignIn();
			Assert.Contains("LoginPanel/userNamelbl: guest", run.Screen());
			Assert.False(string.IsNullOrEmpty(Singleton<PayMgr>.I.userId));
		}
	}

	[Fact]
	public void TappingATownBuildingOpensItsPanel()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// The script waits before tapping the Bag building, and the reply only has to contain
			// "ok".
			Assert.Contains("ok", run.Do("wait 1\ntap Scene/Bag"));
			run.Until(() => GameRun.Open<BagPanel>());
			// the OK button shows only when the bag is opened to pick an item
			Assert.DoesNotContain("BagPanel/ButtonOK", run.Screen());
		}
	}

	[Fact]
	public void SecondStartGoesStraightToTheTown()
	{
		using (GameRun first = new GameRun())
		{
			first.EnterGame();
			// The character is created in the first run, so the second run has one to enter with.
			Singleton<SocketMgr>.I.RequestCreateChar("Hero", 1);
			first.Until(() => GameRun.Open<TownUI>());
			// The second run is built from the first, so it starts from the state the first run
			// left.
			using (GameRun second = new GameRun(first))
			{
				second.EnterGame();
				// Read right after EnterGame, the error code has to report a reconnect rather than
				// a fresh login.
				Assert.Equal(Net.ErrorCode.GAME_SERVER_RECONNECT_SUCCESS, Singleton<SocketMgr>.I.lastErrCode);
				second.Until(() => GameRun.Open<MainUI>() && GameRun.Open<TownUI>());
				Assert.Equal("Hero", Singleton<PlayerModel>.I.Name);
			}
		}
	}

	[Fact]
	public void ClosedServerShowsTheNoticeInsteadOfLoggingIn()
	{
		using (GameRun run = new GameRun())
		{
			// Population 3 is set before the login screen appears, so it is already in place when
			// sign-in is tried.
			run.Server.ServerData["population"] = 3;
			run.Until(() => GameRun.Open<BillboardPanel>());
			run.Do("click BillboardPanel/Cancel\nclick LoginPanel/enterBtn");
			// The second enter click waits until payment sign-in has finished, so the tap reaches
			// the server check.
			run.Until(() => Singleton<PayMgr>.I.is_init);
			run.Do("click LoginPanel/enterBtn\nwait 1");
			// The notice is shown again, registration never opens, and the socket reports
			// MSG_NOT_READY.
			Assert.True(GameRun.Open<BillboardPanel>());
			Assert.False(GameRun.Open<RegisterPanel>());
			Assert.Equal(Net.ErrorCode.MSG_NOT_READY, Singleton<SocketMgr>.I.lastErrCode);
		}
	}

	[Fact]
	public void LostConnectionGivesTheFatalError()
	{
		using (GameRun run = new GameRun())
		{
			run.SignIn();
			run.Server.Stop();
			run.Do("click LoginPanel/enterBtn");
			string lost = ConfigManager.I.GetWord(501);
			// The ": " prefix matches a label value in the screen dump, and 60f gives a longer
			// wait limit.
			run.Until(() => run.Screen().Contains(": " + lost), 60f);
			Assert.False(GameRun.Open<TownUI>());
		}
	}
}
