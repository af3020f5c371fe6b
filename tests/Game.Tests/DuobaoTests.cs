// The treasure raid runs from the town against the server stand-in: the treasures of tables.duobao.json, the
// players holding a piece (characters of this server, then robots made from the player's team), a raid and its
// result, combining the pieces (once, then all the pieces allow), and the truce items (purchase, use).
using Net;
using StandInServer;
using UnityEngine;
using Xunit;

public class DuobaoTests
{
	const string Panel = "DuobaoPanel/";
	const string List = "DuobaoListPanel/Scroll View/Grid/";

	static int Count(Account account, int entry)
	{
		Item item = account.items.Find(i => i.item_entry == entry);
		return item == null ? 0 : item.count;
	}

	/// <summary>The town's arena building → PVP list → treasure raid.</summary>
	static void OpenDuobao(GameRun run)
	{
		run.Do("wait 1\ntap Scene/Arena");
		run.Until(() => GameRun.Open<PVPListPanel>());
		run.Do("click PVPListPanel/BtnList2");
		run.Until(() => GameRun.Open<DuobaoPanel>());
		run.Do("wait 1");
	}

	/// <summary>That many of each piece given on the server, then held by the game once it asks for its items again.</summary>
	static void GivePieces(GameRun run, Account me, int count, params int[] pieces)
	{
		lock (run.Server.State.Gate)
		{
			foreach (int piece in pieces)
				me.items.Add(new Item { itemid = me.NewId(), item_entry = piece, count = count, create_time = GameState.Now() });
		}
		Singleton<SocketMgr>.I.RequestGetWeapon();
		run.Until(() => Singleton<PlayerModel>.I.GetItemByEntry(pieces[pieces.Length - 1]) != null);
	}

	/// <summary>A character of this server with a bare copy of the player's leader and one of that piece.</summary>
	static Account Holder(GameRun run, string name, int piece)
	{
		lock (run.Server.State.Gate)
		{
			Account me = run.Me();
			Account other = run.Server.State.FindOrAdd(name);
			run.Server.State.SeedCharacter(other);
			other.hasCharacter = true;
			other.userinfo.name = name;
			Card leader = me.cards.Find(c => c.card.cardid == me.decks[0].slot1).card;
			other.cards.Add(new CardFull { card = new Card { cardid = leader.cardid, entry = leader.entry, level = leader.level } });
			other.decks.Add(new Deck { slot1 = leader.cardid });
			other.items.Add(new Item { itemid = 1, item_entry = piece, count = 1 });
			return other;
		}
	}

	/// <summary>A piece's list: the character holding it (a truce hides another), then robots; a raid on the stronger
	/// character is lost and takes nothing, one on a robot is won and gives the piece (robots always give the Sun
	/// Badge's); with the energy spent a raid is refused before sending.</summary>
	[Fact]
	public void ListShowsHoldersAndARaidWonGivesThePiece()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account rival = Holder(run, "Rival", 5101);
			rival.cards[0].card.level = 10;
			Holder(run, "Sleeper", 5101).events.duobao = new DuoBaoEvent { un_fight_time = GameState.Now() + 600 };
			OpenDuobao(run);
			Assert.Contains(Panel + "Part1/Scroll View/Grid/ItemPerfab(Clone)/Label: Sun Badge", run.Screen());
			run.Do("click " + Panel + "Combine/1");
			run.Until(() => GameRun.Open<DuobaoListPanel>() && run.Screen().Contains(List + "Perfab3"));
			string screen = run.Screen();
			Assert.Contains(List + "Perfab0/Label: Rival  LV.1", screen);
			Assert.Contains(List + "Perfab0/Rate: Good chance", screen);
			// its power is its team's as the game reckons it: the leader's copy at level 10, without a weapon
			Assert.Contains(List + "Perfab0/BattlePoint/Label: " + new CardModel(new CardWeapon { card = rival.cards[0].card, weapon = new Net.Weapon() }).BattlePoint + "\n", screen);
			Assert.DoesNotContain(List + "Perfab0/FightAuto", screen);
			Assert.Contains(List + "Perfab1/Rate: High chance", screen);
			Assert.Contains(List + "Perfab1/FightAuto", screen);
			Assert.DoesNotContain("Sleeper", screen);
			Assert.False(GameRun.Open<DuobaoPanel>());
			Account me = run.Me();
			run.Do("click " + List + "Perfab0/Fight");
			run.Until(() => run.Screen().Contains("DuobaoPerfab(Clone)/Label: Raid 1: lost"));
			Assert.Equal(0, Count(me, 5101));
			Assert.Equal(1, Count(rival, 5101));
			run.Do("wait 1\nclick RushQuestPanel/Button");
			run.Until(() => !GameRun.Open<RushQuestPanel>());
			// six minutes on, a point of energy has come back: 6 before the raid, 1 after
			GameState.ClockOffset = Account.GenerateSeconds;
			try
			{
				run.Do("click " + List + "Perfab1/Fight");
				run.Until(() => run.Screen().Contains("DuobaoPerfab(Clone)/Item/Root/RushDropPerfab(Clone)/Name: Sun Badge Piece A"));
				Assert.Contains("DuobaoPerfab(Clone)/Label: Raid 1: won", run.Screen());
				Assert.Equal(1, Count(me, 5101));
				Assert.Equal(1, Singleton<PlayerModel>.I.Energy.generateVal);
			}
			finally
			{
				GameState.ClockOffset = 0;
			}
			Assert.Equal(3, Singleton<PlayerModel>.I.DuoBaoRes);
			Assert.Equal(me.userinfo.money, Singleton<PlayerModel>.I.Money);
			// back on the treasure: the piece is held
			run.Do("wait 1\nclick RushQuestPanel/Button\nclick DuobaoListPanel/ButtonCancel\nwait 0.5");
			Assert.Contains(Panel + "Combine/1/Item/Count: x1", run.Screen());
			// the raid mall sells for raid points: a truce token for 2 of the 3
			run.Do("click " + Panel + "BtnShop");
			run.Until(() => run.Screen().Contains("MallShopPanel/Top/Label: 3"));
			run.Do("click MallShopPanel/Scroll View/Grid/Perfab(Clone)\nwait 0.5\nclick MallItemBuyPanel/Button");
			run.Until(() => Singleton<PlayerModel>.I.DuoBaoRes == 1);
			Assert.Equal(1, Count(me, 29));
			run.Do("click MallShopPanel/ButtonCancel");
			// no energy left: the panel offers energy instead of sending
			run.Do("click " + Panel + "Combine/1");
			run.Until(() => run.Screen().Contains(List + "Perfab3/Fight"));
			run.Do("click " + List + "Perfab3/Fight\nwait 1");
			Assert.True(GameRun.Open<MessageBox>());
			Assert.Equal(1, me.userinfo.duobao);
		}
	}

	/// <summary>Combining without all the pieces is refused by the server with its tip, nothing changed; with three of
	/// each piece one combine makes a badge, the auto combine the two more the pieces allow; the third tab's treasure
	/// combines the same way.</summary>
	[Fact]
	public void CombineMakesTheTreasureFromItsPieces()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			OpenDuobao(run);
			run.Do("click " + Panel + "BtnCombine");
			run.Until(() => run.Screen().Contains("TipsDlg(Clone)/Label: Not enough pieces to combine."));
			Assert.Equal(0, Count(me, 5100));
			GivePieces(run, me, 3, 5101, 5102, 5103);
			run.Do("click " + Panel + "Tab/Toggle1\nwait 0.5");
			Assert.Contains(Panel + "Combine/3/Item/Count: x3", run.Screen());
			run.Do("click " + Panel + "BtnCombine");
			run.Until(() => GameRun.Open<RewardPanel>() && run.Screen().Contains(Panel + "Combine/Root/Count: x1"));
			Assert.Contains(Panel + "Combine/3/Item/Count: x2", run.Screen());
			Assert.Equal(2, Count(me, 5101));
			run.Do("click " + Panel + "BtnCombineAuto");
			run.Until(() => run.Screen().Contains(Panel + "Combine/Root/Count: x3"));
			Assert.Contains(Panel + "Combine/3/Item/Count: x0", run.Screen());
			Assert.Equal(3, Count(me, 5100));
			Assert.Equal(0, Count(me, 5103));
			Assert.Null(Singleton<PlayerModel>.I.GetItemByEntry(5103));
			// the third tab lists its own treasure, which combines from its two chunks
			GivePieces(run, me, 1, 5131, 5132);
			run.Do("click " + Panel + "Tab/Toggle3\nwait 0.5");
			Assert.Contains(Panel + "Part1/Scroll View/Grid/ItemPerfab(Clone)/Label: Star Ore", run.Screen());
			run.Do("click " + Panel + "BtnCombine");
			run.Until(() => Count(me, 5130) == 1 && run.Screen().Contains(Panel + "Combine/Root/Count: x1"));
		}
	}

	/// <summary>Truce items: using one not held is refused before sending; one bought for 10 diamonds an hour, used
	/// starts the truce the treasure panel counts down; a purchase without the diamonds is refused, nothing changed;
	/// a raid during the truce asks first and ends it.</summary>
	[Fact]
	public void TruceIsBoughtUsedAndEndedByARaid()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Account me = run.Me();
			OpenDuobao(run);
			run.Do("click " + Panel + "BtnPeace");
			run.Until(() => GameRun.Open<DuobaoMianZhanPanel>());
			Assert.Contains("DuobaoMianZhanPanel/Btn1/Label: Truce Token (2 h)", run.Screen());
			run.Do("click DuobaoMianZhanPanel/Btn1\nwait 0.5");
			Assert.Contains("TipsDlg(Clone)/Label: You have no truce token.", run.Screen());
			run.Do("click DuobaoMianZhanPanel/Btn1/Buy\nwait 0.5");
			Assert.Contains("MessageBox", run.Screen());
			Assert.Contains("Adds 2 h of truce. Buy a Truce Token (2 h)?", run.Screen());
			run.Do("click MessageBox/Pos/Left/BtnOk");
			run.Until(() => run.Screen().Contains("DuobaoMianZhanPanel/Btn1/Count: 1"));
			Assert.Equal(80, Singleton<PlayerModel>.I.Diamond);
			Assert.Equal(80, me.userinfo.diamond);
			// the 8 hours token costs 80: with 70 diamonds the server refuses
			me.userinfo.diamond = 70;
			run.Do("click DuobaoMianZhanPanel/Btn2/Buy\nwait 0.5\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => run.Screen().Contains("TipsDlg(Clone)/Label: " + ConfigManager.I.GetError(18)));
			Assert.Equal(0, Count(me, 30));
			Assert.Equal(70, me.userinfo.diamond);
			run.Do("click DuobaoMianZhanPanel/Btn1");
			run.Until(() => !GameRun.Open<DuobaoMianZhanPanel>());
			Assert.Contains("TipsDlg(Clone)/Label: Your truce has begun.", run.Screen());
			Assert.Equal(0, Count(me, 29));
			Assert.InRange(me.events.duobao.un_fight_time - GameState.Now(), 7190, 7200);
			run.Until(() => run.Screen().Contains(Panel + "Time/Label: 01:59:5"), 5f);
			// a raid asks first, then ends the truce
			run.Do("click " + Panel + "Combine/1");
			run.Until(() => run.Screen().Contains(List + "Perfab0/Fight"));
			run.Do("click " + List + "Perfab0/Fight\nwait 0.5");
			Assert.Contains("Raiding ends your truce. Raid anyway?", run.Screen());
			run.Do("click MessageBox/Pos/Left/BtnOk");
			run.Until(() => GameRun.Open<RushQuestPanel>());
			Assert.Equal(0, me.events.duobao.un_fight_time);
			Assert.Equal(0, Singleton<PlayerModel>.I.DuoBaoData.un_fight_time);
		}
	}
}
