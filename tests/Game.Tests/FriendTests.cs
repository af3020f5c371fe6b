// Friends, chat, mail, ranking and player details, run from the town by the touch-screen commands against the
// server stand-in's seed (data/friend.json): friends Aldric, Brenna, Corwin; requests from Dalia and Halia; Fenna
// blocked; Edric and Garrick recommended; two mails, one with money, diamonds and an item attached.
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using StandInServer;
using UnityEngine;
using Xunit;

public class FriendTests
{
	/// <summary>
	/// Prefix of the friend list's row paths. Rows are named by index, so Rows + "0/..." addresses
	/// the parts of the first row in the screen text.
	/// </summary>
	const string Rows = "FriendsPanel/FriendsList/scrollContent/";

	/// <summary>
	/// Matches by plain substring against the whole screen dump, so a short text also matches any
	/// longer line that contains it.
	/// </summary>
	static bool Shows(GameRun run, string text)
	{
		return run.Screen().Contains(text);
	}

	/// <summary>
	/// Waits until the third row is labelled, so the seeded friend list has arrived and been drawn
	/// before any test clicks a row.
	/// </summary>
	static void OpenFriends(GameRun run)
	{
		run.EnterTown();
		run.Do("wait 1\nclick TownUI/GroupsH/Root/Friends");
		run.Until(() => Shows(run, Rows + "2/Name/Label: Corwin"));
	}

	[Fact]
	public void RecommendedPlayersAreAskedOneByOneAndAll()
	{
		using (GameRun run = new GameRun())
		{
			OpenFriends(run);
			// the ask-all button waits for the recommended players
			Assert.False(Shows(run, "FriendsPanel/FriendsList/FriendsInfo/Btn2"));
			// Btn1 switches the list to the recommended players. The wait ends only when row 0
			// holds a recommended name instead of a friend.
			run.Do("click FriendsPanel/FriendsList/FriendsInfo/Btn1");
			run.Until(() => Shows(run, Rows + "0/Name/Label: Edric"));
			// the row Aldric showed before offers only the request, not his Remove
			Assert.DoesNotContain(Rows + "0/Type/Nomal/Remove", run.Screen());
			// Do returns the output of its commands. A click on a recommended row must not report
			// an error there.
			Assert.DoesNotContain("error", run.Do("click " + Rows + "0"));
			run.Do("click " + Rows + "0/Type/Apply/Btn");
			run.Until(() => !Shows(run, Rows + "0/Type/Apply/Btn"));
			// A single request is enough for the server's account to list the asked player as a
			// friend.
			Assert.NotNull(run.Me().friend_list.Find(x => x.playerid == 90005));
			run.Do("click FriendsPanel/FriendsList/FriendsInfo/Btn2");
			run.Until(() => !Shows(run, Rows + "1/Type/Apply/Btn"));
			// The three seeded friends, plus the one asked singly, plus the one left for ask-all,
			// make five.
			Assert.Equal(5, run.Me().friend_list.Count);
			// nothing left to ask: the panel refuses before sending
			run.Do("click FriendsPanel/FriendsList/FriendsInfo/Btn2");
			run.Until(() => Shows(run, ": " + ConfigManager.I.GetWord(10702)));
			// An unchanged count shows that the refused click never reached the server.
			Assert.Equal(5, run.Me().friend_list.Count);
		}
	}

	[Fact]
	public void RequestsAreAcceptedAndRefused()
	{
		using (GameRun run = new GameRun())
		{
			OpenFriends(run);
			// Toggle3 is the requests tab. Both seeded requests must be counted and drawn before
			// the accept button is clicked.
			run.Do("click FriendsPanel/Tab/Toggle3");
			run.Until(() => Shows(run, "ApplyList/Count/Label: 2") && Shows(run, "Name/Label: Halia"));
			// Agreement/Btn1 accepts the first request: the count drops from 2 to 1 and the friend
			// list grows from 3 to 4.
			run.Do("click FriendsPanel/ApplyList/Scroll View/Grid/FriendPerfab(Clone)/Type/Agreement/Btn1");
			run.Until(() => Shows(run, "ApplyList/Count/Label: 1"));
			Assert.Equal(4, run.Me().friend_list.Count);
			// Btnject refuses every remaining request at once. The request list empties while the
			// friend count stays at 4.
			run.Do("click FriendsPanel/ApplyList/Btnject");
			run.Until(() => Shows(run, "ApplyList/Count/Label: 0"));
			Assert.Empty(run.Me().apply_list);
			Assert.Equal(4, run.Me().friend_list.Count);
		}
	}

	[Fact]
	public void FriendsAreRemovedBlockedAndUnblocked()
	{
		using (GameRun run = new GameRun())
		{
			OpenFriends(run);
			// Removing asks for confirmation in a MessageBox, and the friend is removed only after
			// BtnOk.
			run.Do("click " + Rows + "0/Type/Nomal/Remove");
			run.Until(() => GameRun.Open<MessageBox>());
			run.Do("click MessageBox/Pos/Left/BtnOk");
			run.Until(() => Shows(run, "FriendsInfo/Count/Label: 2"));
			// The friend that sat in row 0 is gone from the server's list.
			Assert.Null(run.Me().friend_list.Find(x => x.playerid == 90001));
			// After the removal, row 0 holds the next friend. BadGuy blocks that friend, which
			// adds their id to the account's block list and drops the count to 1.
			run.Do("click " + Rows + "0/Type/Nomal/BadGuy");
			run.Until(() => run.Me().badguy_ids.Contains(90002));
			run.Until(() => Shows(run, "FriendsInfo/Count/Label: 1"));
			// Toggle2 is the block list. It shows the newly blocked friend, and no friend-list row
			// remains on screen.
			run.Do("click FriendsPanel/Tab/Toggle2");
			run.Until(() => Shows(run, "Name/Label: Brenna"));
			Assert.DoesNotContain(Rows, run.Screen());
			// A path without a #n suffix names the first matching row. The waits show that this
			// row was the seeded blocked player, who leaves both the account's list and the
			// screen.
			run.Do("click FriendsPanel/BlackList/Scroll View/Grid/FriendPerfab(Clone)/Type/BlackList/Btn");
			run.Until(() => !run.Me().badguy_ids.Contains(90006));
			run.Until(() => !Shows(run, "Name/Label: Fenna"));
		}
	}

	[Fact]
	public void StaminaIsGivenTakenAndTakenForAll()
	{
		using (GameRun run = new GameRun())
		{
			OpenFriends(run);
			// GiveTL gives stamina to the first friend. Its button disappears once the gift is
			// sent, and the account's give count becomes 1.
			run.Do("click " + Rows + "0/Type/Nomal/GiveTL");
			run.Until(() => !Shows(run, Rows + "0/Type/Nomal/GiveTL"));
			Assert.Equal(1, run.Me().give_count);
			// The local stamina value is read before any take, so the gains below are measured
			// from it.
			int stamina = Singleton<PlayerModel>.I.Stamina.generateVal;
			// Toggle2 switches to the gifts waiting to be taken; the counter starts at 3.
			run.Do("click FriendsPanel/FriendsList/InfoType/Toggle2");
			run.Until(() => Shows(run, "PhysicInfo/PickCount/Label: 3"));
			// Taking one gift adds 5 stamina and lowers the counter from 3 to 2.
			run.Do("click " + Rows + "0/Type/PickTL/Pick");
			run.Until(() => Shows(run, "PhysicInfo/PickCount/Label: 2"));
			Assert.Equal(stamina + 5, Singleton<PlayerModel>.I.Stamina.generateVal);
			// The take-all button takes the last two gifts, 2 × 5 more, so stamina ends 15 over
			// the start and the server counts 3 taken.
			run.Do("click FriendsPanel/FriendsList/PhysicInfo/Btn");
			run.Until(() => Shows(run, "PhysicInfo/PickCount/Label: 0"));
			Assert.Equal(stamina + 15, Singleton<PlayerModel>.I.Stamina.generateVal);
			Assert.Equal(3, run.Me().taken_count);
		}
	}

	[Fact]
	public void AskingAFriendAgainShowsTheTipAndChangesNothing()
	{
		using (GameRun run = new GameRun())
		{
			OpenFriends(run);
			// Clicking a friend's row opens the operation panel for that friend.
			run.Do("click " + Rows + "0");
			run.Until(() => GameRun.Open<PlayerOperatePanel>());
			run.Do("click PlayerOperatePanel/AddFriend");
			// The tip shown is the error text for a player who is already a friend. The friend
			// count stays at 3 and the panel stays open.
			run.Until(() => Shows(run, ": " + ConfigManager.I.GetError((int)Net.ErrorCode.ErrorCode_Friend_AlreadyFriend)));
			Assert.Equal(3, run.Me().friend_list.Count);
			Assert.True(GameRun.Open<PlayerOperatePanel>());
		}
	}

	/// <summary>
	/// The wait on IsConnected comes before the Talk click, so the chat panel opens only once the
	/// chat client is connected.
	/// </summary>
	static void OpenChat(GameRun run)
	{
		run.EnterTown();
		run.Do("wait 1");
		run.Until(() => Singleton<GotyeMonoBehaviour>.I.IsConnected());
		run.Do("click MainUI/Down/Talk");
		run.Until(() => GameRun.Open<ChatPanel>());
	}

	[Fact]
	public void WorldMessagesGoRoundAndComeBackAfterTheConnectionDrops()
	{
		using (GameRun run = new GameRun())
		{
			OpenChat(run);
			// The world channel's tab is the one switched on when the panel opens.
			Assert.Contains("button ChatPanel/Tab/Toggle1 [on]", run.Screen());
			// Do takes newline-separated commands, so typing and sending happen in one call.
			run.Do("type ChatPanel/ChannelObjs0/Input/Input hello all\nclick ChatPanel/ChannelObjs0/Input/BtnSend");
			run.Until(() => Shows(run, "Me/Desc/Label: hello all"));
			// The sent message is also kept as the first entry of the model's world chat list.
			Assert.Equal("hello all", Singleton<PlayerModel>.I.WorldChatMsg[0].msg);
			// the heartbeat keeps the connection alive: its answers are the last packets received
			run.Do("wait 15");
			// lastRecvTimer is private and is read by reflection. It is compared against
			// realtimeSinceStartup, so after 15 s idle the gap must stay under 11 s.
			FieldInfo lastRecv = typeof(GotyeMonoBehaviour).GetField("lastRecvTimer", BindingFlags.Instance | BindingFlags.NonPublic);
			Assert.True(Time.realtimeSinceStartup - (float)lastRecv.GetValue(Singleton<GotyeMonoBehaviour>.I) < 11f);
			ChatSocket chat = run.Server.Chat;
			// Drop closes the server side of the chat connection. Five seconds later the client
			// must be connected again, and a new message must still go round.
			chat.Drop();
			run.Do("wait 5");
			run.Until(() => Singleton<GotyeMonoBehaviour>.I.IsConnected());
			run.Do("type ChatPanel/ChannelObjs0/Input/Input back again\nclick ChatPanel/ChannelObjs0/Input/BtnSend");
			run.Until(() => Shows(run, "Me/Desc/Label: back again"));
		}
	}

	/// <summary>
	/// Encodes the message with the game's own packet code and writes it with its opcode and option
	/// byte. This lets a raw TCP client speak to the chat server like the game does.
	/// </summary>
	static void SendChat(Stream stream, Net.OpcodeType opcode, object message)
	{
		byte option;
		byte[] body = GameSocket.EncodeBody(new PacketMgr(), message, out option);
		GameSocket.WritePacket(stream, opcode, option, body);
	}

	[Fact]
	public void AnotherPlayersWorldMessageShowsInTheChat()
	{
		using (GameRun run = new GameRun())
		{
			OpenChat(run);
			// A second account is added on the server, given a character and a name, and opened as
			// a session. The session's pid and key sign the chat login.
			Account other = run.Server.State.FindOrAdd("another-device");
			other.hasCharacter = true;
			other.userinfo.name = "Ivo";
			Session session = run.Server.State.Open(other);
			// The client stays open until the message has shown. The login is sent before the
			// message, on the same stream.
			using (TcpClient client = new TcpClient("127.0.0.1", run.Server.ChatPort))
			{
				Net.C2S_ChatSystemLogin login = new Net.C2S_ChatSystemLogin();
				login.setSession(session.pid, session.key);
				SendChat(client.GetStream(), Net.OpcodeType.C2S_CHAT_SYSTEM_LOGIN, login);
				Net.C2S_ChatSystemSend send = new Net.C2S_ChatSystemSend();
				// MESSAGE_ROOM is the world channel. The message shows as another player's line in
				// the panel and as the [World] preview in the main bar.
				send.msg_type = (int)MessageType.MESSAGE_ROOM;
				send.msg = "hi from Ivo";
				SendChat(client.GetStream(), Net.OpcodeType.C2S_CHAT_SYSTEM_SEND, send);
				run.Until(() => Shows(run, "Other/Desc/Label: hi from Ivo"));
				Assert.Contains("Other/Name/Label: Ivo", run.Screen());
				Assert.Contains("MainUI/Down/Talk/Body/Label: [World] Ivo:hi from Ivo", run.Screen());
			}
		}
	}

	[Fact]
	public void PrivateMessagesGoToTheFriendAndGuildNeedsAGuild()
	{
		using (GameRun run = new GameRun())
		{
			OpenFriends(run);
			run.Until(() => Singleton<GotyeMonoBehaviour>.I.IsConnected());
			// Talk on a friend's row opens the chat panel on the private channel, with that friend
			// as the receiver.
			run.Do("click " + Rows + "0/Type/Nomal/Talk");
			run.Until(() => Shows(run, "ChannelObjs1/To/Input/Label: Aldric"));
			run.Do("type ChatPanel/ChannelObjs1/Input/Input hi Aldric\nclick ChatPanel/ChannelObjs1/Input/BtnSend");
			// The model keeps the sent private message, and its receiver pid is that of the friend
			// in row 0.
			run.Until(() => Singleton<PlayerModel>.I.PrivateChatMsg.Count == 1);
			Net.ChatMsg msg = Singleton<PlayerModel>.I.PrivateChatMsg[0];
			Assert.Equal(90001, msg.recver.pid);
			run.Until(() => Shows(run, "Me/Desc/Label: hi Aldric"));
			// no guild: the guild tab stays shut
			run.Do("click ChatPanel/Tab/Toggle3");
			run.Until(() => Shows(run, ": " + ConfigManager.I.GetWord(449)));
			Assert.DoesNotContain("ChatPanel/ChannelObjs2/Input/BtnSend", run.Screen());
		}
	}

	[Fact]
	public void GuildMessagesGoToTheGuild()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			run.Do("wait 1\nclick MainUI/Down/Func/Guild");
			run.Until(() => GameRun.Open<GuildListPanel>());
			// Searches the guild typed into the input and clicks the result. The wait then needs
			// both the joined guild's info and a live chat connection before the guild channel is
			// used.
			run.Do("wait 1\ntype GuildListPanel/Input 1003\nclick GuildListPanel/ButtonFind1\nwait 1\nclick GuildListPanel/Scroll View/Grid/GuildItemPerfab(Clone)");
			run.Until(() => Singleton<PlayerModel>.I.guildInfo != null && Singleton<GotyeMonoBehaviour>.I.IsConnected());
			run.Do("click MainUI/Down/Talk");
			run.Until(() => GameRun.Open<ChatPanel>());
			run.Do("click ChatPanel/Tab/Toggle3\ntype ChatPanel/ChannelObjs2/Input/Input hi guild\nclick ChatPanel/ChannelObjs2/Input/BtnSend");
			run.Until(() => Singleton<PlayerModel>.I.GuildChatMsg.Count == 1);
			// Guild messages go out as MESSAGE_GROUP. The main bar's preview prefixes them with
			// [Guild] and the character's name.
			Assert.Equal((int)MessageType.MESSAGE_GROUP, Singleton<PlayerModel>.I.GuildChatMsg[0].msg_type);
			run.Until(() => Shows(run, "Me/Desc/Label: hi guild"));
			Assert.Contains("MainUI/Down/Talk/Body/Label: [Guild] Hero:hi guild", run.Screen());
		}
	}

	/// <summary>
	/// Waits until row 2 shows its title, so the whole mail list has been drawn before a row is
	/// clicked.
	/// </summary>
	static void OpenMail(GameRun run)
	{
		run.EnterTown();
		run.Do("wait 1\nclick TownUI/Top/Mail");
		run.Until(() => Shows(run, "MailPanel/scrollContent/2/Title: Welcome"));
		Assert.Contains("MailPanel/scrollContent/2/SendName: System", run.Screen());
	}

	[Fact]
	public void MailIsReadAndItsAttachmentsTaken()
	{
		using (GameRun run = new GameRun())
		{
			OpenMail(run);
			// the row template the list clones is not a row
			Assert.DoesNotContain("MailPanel/scrollContent/itemPrefab", run.Screen());
			// the town behind the mail is drawn blurred
			run.Until(() => GameRun.Open<BlurUI>() && Object.FindObjectOfType<BlurUI>().GetComponent<TweenAlpha>() != null);
			// Reading the mail in row 1 does not delete it: the account still holds two mails.
			run.Do("click MailPanel/scrollContent/1");
			run.Until(() => Shows(run, "MailInfoPanel/Desc/Label: The arena season has begun."));
			Assert.Equal(2, run.Me().mails.Count);
			run.Do("click MailInfoPanel/ButtonCancel");
			// Money and diamonds are read after the first mail is closed, so only the attached
			// mail's gains are measured.
			long money = Singleton<PlayerModel>.I.Money;
			int diamond = Singleton<PlayerModel>.I.Diamond;
			run.Do("click MailPanel/scrollContent/0");
			run.Until(() => Shows(run, "MailInfoPanel/Desc/Label: For the road."));
			// #3 marks the third ItemPerfab clone; its count label shows an attached amount of 2.
			Assert.Contains("ItemPerfab(Clone)#3/Label: *2", run.Screen());
			// Taking the attachments adds 500 money and 20 diamonds. It also removes that mail on
			// both the server and the model, leaving one.
			run.Do("click MailInfoPanel/ButtonPick");
			run.Until(() => GameRun.Open<RewardPanel>());
			Assert.Equal(money + 500, Singleton<PlayerModel>.I.Money);
			Assert.Equal(diamond + 20, Singleton<PlayerModel>.I.Diamond);
			Assert.Single(run.Me().mails);
			Assert.Single(Singleton<PlayerModel>.I.Mails);
			// nothing attached is left: the panel refuses before sending
			run.Do("click MailPanel/BtnAutoPick");
			run.Until(() => Shows(run, ": " + ConfigManager.I.GetWord(278)));
		}
	}

	[Fact]
	public void RankingShowsTheChartsAndAPlayersDetails()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			run.Do("wait 1\nclick TownUI/GroupsH/Root/TopList");
			// Waits until the first range chart has arrived before its button is clicked.
			run.Until(() => Shows(run, "RangePerfab(Clone)/Player/Name/Label: Garrick"));
			// Clicking a range row's button loads that range's power chart.
			run.Do("click RankingPanel/PanelObjs0/LevRange/Scroll View/Grid/RangePerfab(Clone)/Player/Button");
			run.Until(() => Shows(run, "RankingPerfab(Clone)/Name: Garrick"));
			// a range the player is not in still shows the player's own power
			Assert.Contains("BattlePoint/My/Label1: " + Singleton<PlayerModel>.I.GetBattlePoint() + "\n", run.Screen());
			run.Do("click RankingPanel/PanelObjs0/BattlePoint/Scroll View/Grid/RankingPerfab(Clone)");
			run.Until(() => GameRun.Open<PlayerOperatePanel>());
			run.Do("click PlayerOperatePanel/Info");
			run.Until(() => GameRun.Open<ArenaPlayerInfoPanel>());
			// Opening the info panel fetches the player's details, which the model caches under
			// the player id.
			Assert.True(Singleton<PlayerModel>.I.QueryPlayerDetailCache.ContainsKey(90007));
			Assert.Contains(": Garrick", run.Screen());
			// his leader's level has its row: the hp of level 10
			Assert.Contains("ArenaPlayerInfoPanel/Attribute/HP/Label: 300\n", run.Screen());
			// the player's own place in the chart of levels 1-20 has the power the main bar shows
			run.Do("click ArenaPlayerInfoPanel/ButtonCancel\nwait 1\nclick RankingPanel/TabBtns0\nwait 1");
			run.Do("click RankingPanel/PanelObjs0/LevRange/Scroll View/Grid/RangePerfab(Clone)#4/Player/Button");
			// The trailing newline pins the whole label value, so a longer number that starts the
			// same cannot match.
			run.Until(() => Shows(run, "BattlePoint/My/Label1: " + Singleton<PlayerModel>.I.GetBattlePoint() + "\n"));
			run.Do("wait 1\nclick RankingPanel/TabBtns1");
			run.Until(() => Shows(run, "PanelObjs1/Scroll View/Grid/RankingPerfab(Clone)/Name: Garrick"));
			// The third tab lists guilds; the waits between tabs give each chart time to load.
			run.Do("wait 2\nclick RankingPanel/TabBtns2");
			run.Until(() => Shows(run, "RankingPerfab(Clone)/Name: Dawn Watch"));
			// the guild list's guilds with their members: Silver Dawn (level 2) third, its three members
			run.Until(() => Shows(run, "PanelObjs2/Scroll View/Grid/RankingPerfab(Clone)#3/Name: Silver Dawn\n"));
			// Param2 of the third guild row holds its member count, 3.
			Assert.Contains("PanelObjs2/Scroll View/Grid/RankingPerfab(Clone)#3/Param2: 3\n", run.Screen());
		}
	}

	[Fact]
	public void PlayerInfoShowsTheOwnCharacter()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// The head icon in the main bar opens the character's own info panel.
			run.Do("wait 1\nclick MainUI/Top/PlayerInfo/Head");
			run.Until(() => GameRun.Open<PlayerInfoPanel>());
			Assert.Contains("PlayerInfoPanel/Info/Name/Label: Hero", run.Screen());
		}
	}
}
