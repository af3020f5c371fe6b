// The shop's jobs from the town: card summon, the mall (buy, buy and use, the lucky mall), the VIP pack, a diamond
// purchase through the store (unpaid from the start; paid only when the test plays the store and signs its receipt),
// the month card, the myth shop, the quest shop and a gift code; and the error paths the code checks on the way.
using System;
using System.Security.Cryptography;
using System.Text;
using StandInServer;
using UnityEngine;
using Xunit;

public class ShopTests
{
	// The store's signing key (a test key: its public half is store_public_key in the server's data/shop.json).
	const string StoreKey = "MIICdwIBADANBgkqhkiG9w0BAQEFAASCAmEwggJdAgAOSfQZUMDs3HmhteL/Ad8FirRKNCGr3nHI6p9D6LX0yWm5VHgDJSLIPHT13/vYOuKSFrcV+e+EaY9XECR4rc+BIxM2fGdPIvkrns8i4ETkX7gxgXDtG1zSXMgHwrbI2q5Su7nehkPMnp+K3NfFa62DiG0rJH5rQDubQYVcYWiyhOpnvESmWtEXFIHJaCQYPAOYd4ygr1y2yNv1DX3x3Bsz+48PYix6fJ8x1TMi3PriklqgqYuqQdIULbzhCi120MF6YgdHubqB7eSF1gvBx0iogTrorRXK0u7QjDGNEZlkhzdyWM8kw/gqkyRS2dt76i910pi8OvuUKd8SzW3GVQbX2stXC3U+D19Sjf6M+SCSOSwtQzdIqAux1tp5JWpysk4/6lbDzqIG7q18wWFZMvIyWX58UWHO0dJ5X7158wAJkeJ1pB1Rh04OqUBEaO4CZO4UJPQAe/Li0ryB9NmPmmsCjz33vhXGJVzOlslxnBla2IaNi7mo4X3KyvAsazvC94miJvXSlCUx3gyVM5OWIOAeDT6MJrE9/UMTjlRkirJpWRiAlUxN/V0YnFzA7uHvIOYboHXvj0Sy4fgBucAxoK4QQfI4PXjJ7a/LHh9Hqc72q3xekdV0AzWIy5rkA5rkXtqJB2k5jnV0SkFXRlWkNP5LCA2GFwmy+lWsGBw0YibKyeqZVIKIzewZeZV0KZbiSNCQcGRkjp/VhlVJWJtpFuiJCY8FVzTVbwu+7h00WpfOXkFFjUJMY7vL8me96wwBVLdfkjnxM50OR3aCIiWI49sC/eF4Phsh8e33gzg=";

	/// <summary>Changes the account on the server, then the game reads its user info again.</summary>
	static void Seed(GameRun run, Action<Account> seed)
	{
		// The account changes while the server state's Gate lock is held. A user info request then
		// refreshes the client, and the wait keeps later steps from reading old values.
		lock (run.Server.State.Gate)
			seed(run.Me());
		Singleton<SocketMgr>.I.RequestGetUserInfo();
		run.Until(() => Singleton<SocketMgr>.I.isReceiveUserInfo);
	}

	/// <summary>The store's purchase JSON for an order of a product, as paid.</summary>
	static string Receipt(string product, string order)
	{
		// purchaseState 0 marks the purchase as paid. developerPayload carries the game's order
		// id, which ties the receipt to that order.
		return "{\"orderId\":\"GPA.0001\",\"productId\":\"magiccityheroes_android_" + product + "\",\"developerPayload\":\"" + order + "\",\"purchaseState\":0}";
	}

	/// <summary>The store's signature of a purchase JSON (RSA, SHA-1, PKCS#1, base64).</summary>
	static string Sign(string token)
	{
		using (RSA rsa = RSA.Create())
		{
			int read;
			// The key is a base64 PKCS#8 private key; the count of bytes read is not used.
			rsa.ImportPkcs8PrivateKey(Convert.FromBase64String(StoreKey), out read);
			return Convert.ToBase64String(rsa.SignData(Encoding.UTF8.GetBytes(token), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));
		}
	}

	static void OpenShop(GameRun run)
	{
		run.Do("click MainUI/Down/Func/Shop");
		// the mall's rows are made on its page, hidden behind the summon page the shop opens on
		run.Until(() => GameRun.Open<ShopPanel>() && UnityEngine.Object.FindObjectOfType<ShopPanel>().PageList[1].transform.Find("Scroll View/Grid").childCount > 0);
	}

	[Fact]
	public void SummonDrawsAFreeCardThenTenForDiamonds()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// level 5 opens the hero bag's chips
			Seed(run, a => { a.userinfo.diamond = 3000; a.userinfo.level = 5; });
			OpenShop(run);
			int cards = Singleton<PlayerModel>.I.Cards.Count;
			Assert.Contains("ShopPanel/Partroot/Summon/ShopCount/Label: A rare hero on the next summon", run.Screen());
			// No card time is set yet, so the first summon is free: diamonds stay at 3000 and the
			// server records a card time.
			run.Do("click ShopPanel/Partroot/Summon/BtnDiamond\nclick SummonPanel/One");
			run.Until(() => !GameRun.Open<SummonPanel>());
			Assert.Equal(3000, Singleton<PlayerModel>.I.Diamond);
			Assert.NotEqual(0, run.Me().time_info.shopcardtime);
			// the promised summon gave a hero; the next is ten summons on
			run.Until(() => System.Text.RegularExpressions.Regex.IsMatch(run.Screen(), "ShopPanel/ModelPart/Info/Label: (Swordsman|Mage|Lancer)"));

			run.Do("wait 3\nclick ShopPanel/ModelPart/BtnReturn");
			Assert.Contains("ShopPanel/Partroot/Summon/ShopCount/Label: A rare hero within 9 summons", run.Screen());
			run.Do("click ShopPanel/Partroot/Summon/BtnDiamond");
			// A ten summon costs 3000, all the seeded diamonds, so the wait below ends at zero on
			// both sides.
			Assert.Contains("SummonPanel/Ten/Cost/Label: 3000", run.Screen());
			run.Do("click SummonPanel/Ten");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 0);
			Assert.Equal(0, run.Me().userinfo.diamond);
			Assert.Equal(110, Singleton<PlayerModel>.I.Lucky);
			Assert.Equal(run.Me().cards.Count, Singleton<PlayerModel>.I.Cards.Count);
			Assert.True(Singleton<PlayerModel>.I.Cards.Count > cards);
			// The tenth result clone (#10) shows that all ten cards have been drawn on screen.
			run.Until(() => run.Screen().Contains("button ShopPanel/ModelPart/GetItemPerfab(Clone)#10\n"));
			run.Do("wait 3\nclick ShopPanel/ModelPart/BtnReturn");
			Assert.Contains("ShopPanel/Partroot/Summon/ShopCount/Label: A rare hero within 9 summons", run.Screen());
			// a card drawn again gives its soul, named by its card in the hero bag's chips
			run.Do("click ShopPanel/MaskCloseObj\nwait 1\nclick MainUI/Down/Func/Town");
			run.Until(() => GameRun.Open<TownUI>());
			run.Do("wait 1\nclick TownUI/Bottom/CardBag");
			run.Until(() => GameRun.Open<HeroBagPanel>());
			run.Do("click HeroBagPanel/Tab/Toggle1");
			// For each card-to-soul row whose item the account now holds, the chips tab must show
			// the card's name followed by Soul. The pattern allows any grid index and clone
			// number.
			foreach (Cfg.ShopCardTransform soul in ConfigManager.I.getList<Cfg.ShopCardTransform>())
				if (run.Me().items.Exists(i => i.item_entry == soul.itemEntry))
					run.Until(() => System.Text.RegularExpressions.Regex.IsMatch(run.Screen(),
						"ChipScroll View/Grid/\\d+/ItemPerfab\\(Clone\\)(#\\d+)?/Label: " + ConfigManager.I.getByEntry<Cfg.Card>(soul.entry).name + " Soul\n"));
		}
	}

	[Fact]
	public void SummonWithoutDiamondsIsRefusedBeforeSending()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// Setting the card time to now uses up the free summon, so One must cost diamonds the
			// account's 100 do not cover.
			Seed(run, a => a.time_info.shopcardtime = GameState.Now());
			OpenShop(run);
			run.Do("click ShopPanel/Partroot/Summon/BtnDiamond\nwait 1.5\nclick SummonPanel/One\nwait 1");
			Assert.Contains("Not enough diamonds. Recharge now?", run.Screen());
			// Nothing changed on either side: the server keeps 100 diamonds and both card counts
			// still agree.
			Assert.Equal(100, run.Me().userinfo.diamond);
			Assert.Equal(Singleton<PlayerModel>.I.Cards.Count, run.Me().cards.Count);
		}
	}

	[Fact]
	public void MallBuysAnItemAndBuysAndUsesAChest()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			OpenShop(run);
			// one tab on and its page: the summon page, then the mall's
			string screen = run.Screen();
			Assert.Contains("button ShopPanel/BtnTab/BtnSummon [on]", screen);
			Assert.DoesNotContain("ShopPanel/Partroot/Item/", screen);
			// A Do ending in screen returns the screen after the click, so the tab states are read
			// from the same step.
			screen = run.Do("click ShopPanel/BtnTab/BtnItem\nscreen");
			Assert.Contains("button ShopPanel/BtnTab/BtnSummon [off]", screen);
			Assert.DoesNotContain("ShopPanel/Partroot/Summon/", screen);
			// The first mall row is the Small Chest. Buying one takes 100 diamonds to 70, and its
			// row then allows 2 more.
			run.Do("click ShopPanel/Partroot/Item/Scroll View/Grid/MallItemPerfab(Clone)\nwait 1");
			Assert.Contains("MallItemBuyPanel/Label: Small Chest", run.Screen());
			run.Do("click MallItemBuyPanel/Button");
			run.Until(() => !GameRun.Open<MallItemBuyPanel>());
			Assert.Equal(70, Singleton<PlayerModel>.I.Diamond);
			Assert.Equal(1, Singleton<PlayerModel>.I.GetItemByEntry(40010).NetItem.count);
			Assert.Contains("MallItemPerfab(Clone)/Count: You can buy 2 more.", run.Screen());

			long money = Singleton<PlayerModel>.I.Money;
			long stone = Singleton<PlayerModel>.I.Stone;
			// Buy-and-use pays again (70 to 40) and opens the chest at once for 2000 money and 50
			// stone. The chest count stays at 1.
			run.Do("click ShopPanel/Partroot/Item/Scroll View/Grid/MallItemPerfab(Clone)\nwait 1\nclick MallItemBuyPanel/BtnBuyUse");
			run.Until(() => GameRun.Open<RewardPanel>());
			Assert.Equal(40, Singleton<PlayerModel>.I.Diamond);
			Assert.Equal(money + 2000, Singleton<PlayerModel>.I.Money);
			Assert.Equal(stone + 50, Singleton<PlayerModel>.I.Stone);
			Assert.Equal(1, Singleton<PlayerModel>.I.GetItemByEntry(40010).NetItem.count);
			// The model's money equals the server's, so the reward came from the server's state.
			Assert.Equal(run.Me().userinfo.money, Singleton<PlayerModel>.I.Money);
		}
	}

	[Fact]
	public void MallRefusesWhatTheAccountCannotPay()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			OpenShop(run);
			// Only the server's account drops to 10, while the client still shows 100. The refusal
			// therefore comes from the server, and the panel stays open with nothing bought.
			lock (run.Server.State.Gate)
				run.Me().userinfo.diamond = 10;
			run.Do("click ShopPanel/BtnTab/BtnItem\nclick ShopPanel/Partroot/Item/Scroll View/Grid/MallItemPerfab(Clone)\nwait 1\nclick MallItemBuyPanel/Button\nwait 1");
			Assert.Contains("Not enough diamonds.", run.Screen());
			Assert.True(GameRun.Open<MallItemBuyPanel>());
			Assert.Equal(100, Singleton<PlayerModel>.I.Diamond);
			Assert.Null(Singleton<PlayerModel>.I.GetItemByEntry(40010));

			// After L1 lowers the count, the buy is refused with a prompt to choose a count.
			run.Do("click MallItemBuyPanel/SelCount/L1\nclick MallItemBuyPanel/Button\nwait 1");
			Assert.Contains("Choose how many to buy.", run.Screen());
		}
	}

	[Fact]
	public void LuckyMallOpensAndSellsForLuck()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// Luck is seeded to 15, and the lucky mall shows that figure at its top.
			Seed(run, a => a.userinfo.lucky = 15);
			OpenShop(run);
			run.Do("click ShopPanel/Partroot/BtnShop");
			run.Until(() => GameRun.Open<MallShopPanel>());
			run.Do("wait 1");
			Assert.Contains("MallShopPanel/Scroll View/Grid/Perfab(Clone)/Label: Exp Scroll", run.Screen());
			Assert.Contains("MallShopPanel/Top/Label: 15", run.Screen());
			// Buying the Exp Scroll lowers luck from 15 to 5, on the server and in the model
			// alike.
			run.Do("click MallShopPanel/Scroll View/Grid/Perfab(Clone)\nwait 1\nclick MallItemBuyPanel/Button");
			run.Until(() => Singleton<PlayerModel>.I.Lucky == 5);
			Assert.Equal(4, Singleton<PlayerModel>.I.GetItemByEntry(2).NetItem.count);
			Assert.Equal(5, run.Me().userinfo.lucky);
			run.Until(() => run.Screen().Contains("MallShopPanel/Top/Label: 5"));
		}
	}

	[Fact]
	public void VipPanelSellsTheLevelPackOnce()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			run.Do("click MainUI/Top/PlayerInfo/VIP");
			run.Until(() => GameRun.Open<VIPPanel>());
			// opened on the privileges page, not the top-up list
			Assert.DoesNotContain("VIPPanel/ReCharge/", run.Screen());
			// a level's pack shows what it gives with the amounts: VIP 0 its 5 Exp Scrolls, VIP 1 two chests' worth (the stone third)
			run.Until(() => run.Screen().Contains("VIPLevPerfab(Clone)/Package/Scroll View/Root/ItemPerfab(Clone)/Count: 5\n"));
			run.Do("click VIPPanel/Right/Right\nwait 1");
			Assert.Contains("VIPLevPerfab(Clone)/Package/Scroll View/Root/ItemPerfab(Clone)#3/Count: 100\n", run.Screen());
			// a level with a pack lists its rights under it
			run.Do("click VIPPanel/Right/Right\nwait 1");
			Assert.Contains("VIPLevPerfab(Clone)/Right/1(Clone): ", run.Screen());
			run.Do("click VIPPanel/Right/Left\nclick VIPPanel/Right/Left\nwait 1");
			// a pack is bought one at a time: no count buttons, no buy-and-use
			Assert.DoesNotMatch("MallItemBuyPanel/(SelCount/[LR]1|BtnBuyUse)", run.Do("click VIPPanel/Right/Scroll View/Grid/VIPLevPerfab(Clone)/Package/BuyBtn\nwait 1\nscreen"));
			run.Do("click MallItemBuyPanel/Button");
			// The pack takes 100 diamonds to 50, and once bought its buy button is gone.
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 50);
			Assert.Equal(1, Singleton<PlayerModel>.I.GetItemByEntry(40020).NetItem.count);
			Assert.DoesNotContain("Package/BuyBtn", run.Screen());
			// the pack opens in the bag to what it showed
			run.Do("click VIPPanel/CloseBtn\nclick TownUI/Bottom/Bag\nwait 1\nclick BagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterItemPanel/TypesItem7\nclick FilterItemPanel/Button1");
			run.Until(() => run.Screen().Contains("/Label: VIP 0 Gift Pack\n"));
			// The pack's grid path is not fixed, so a regex reads it from the screen before the
			// click.
			run.Do("click " + System.Text.RegularExpressions.Regex.Match(run.Screen(), "(BagPanel/BagList/Scroll View/Grid/\\d+/ItemPerfab\\(Clone\\)(#\\d+)?)/Label: VIP 0 Gift Pack").Groups[1].Value);
			run.Until(() => run.Screen().Contains("HeroInfoPanel/Info/Name: VIP 0 Gift Pack"));
			run.Do("click HeroInfoPanel/Root/ChipPart/UseBtn");
			// Using the pack raises item 2's count to 8 and removes the pack from the bag.
			run.Until(() => Singleton<PlayerModel>.I.GetItemByEntry(2).NetItem.count == 8);
			Assert.Null(Singleton<PlayerModel>.I.GetItemByEntry(40020));
		}
	}

	[Fact]
	public void DiamondPurchaseIsUnpaidUntilTheStorePays()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// Waits until the first-recharge button is on screen before clicking through to the
			// top-up list.
			run.Until(() => run.Screen().Contains("button TownUI/Top/FirstRecharge"));
			run.Do("click TownUI/Top/FirstRecharge\nclick FirstRechargePanel/ReChargeBtn");
			run.Until(() => GameRun.Open<VIPPanel>());
			// Before any purchase, the 60 pack shows its first-buy bonus in brackets.
			Assert.Contains("VIPPackagePerfab(Clone)/Label: 60+(60)", run.Screen());
			// The last order id is read before the click; a new id shows the order was placed with
			// the store.
			string before = AndroidBilling.LastOrderId;
			run.Do("click VIPPanel/ReCharge/Scroll View/Grid/VIPPackagePerfab(Clone)");
			run.Until(() => AndroidBilling.LastOrderId != before);
			run.Do("wait 1");
			// Without payment nothing is credited: diamonds stay at 100 on both sides, and no
			// product counts as purchased.
			Assert.Equal(100, Singleton<PlayerModel>.I.Diamond);
			Assert.Equal(100, run.Me().userinfo.diamond);
			Assert.Empty(Singleton<PlayerModel>.I.PurchasedIds);

			string token = Receipt("diamond60", AndroidBilling.LastOrderId);
			// The signed receipt is handed back as the store would. The server credits 60 diamonds
			// plus the first-buy 60, so 100 becomes 220, along with 60 VIP exp.
			AndroidBilling.PayLastOrder(token, Sign(token));
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 220);
			Assert.Equal(60, Singleton<PlayerModel>.I.VipExp);
			Assert.Contains(1, Singleton<PlayerModel>.I.PurchasedIds);
			Assert.True(Singleton<PlayerModel>.I.FirstBuy.has_buy);
			string screen = run.Screen();
			// Afterwards the bonus is gone from the label, and the first-recharge reward can be
			// picked.
			Assert.Contains("VIPPackagePerfab(Clone)/Label: 60\n", screen);
			Assert.Contains("Purchase complete: 120 diamonds.", screen);
			Assert.Contains("button FirstRechargePanel/PickBtn", screen);
		}
	}

	[Fact]
	public void MonthCardBoughtThenTakenOnceADay()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// #3 is the third recharge row, the month card.
			const string Card = "VIPPanel/ReCharge/Scroll View/Grid/VIPPackagePerfab(Clone)#3";
			run.Do("click MainUI/Top/PlayerInfo/VIP\nwait 0.5\nclick VIPPanel/Right/RechargeBtn");
			run.Until(() => run.Screen().Contains(Card + "/Label: Month card"));
			string before = AndroidBilling.LastOrderId;
			run.Do("click " + Card);
			run.Until(() => AndroidBilling.LastOrderId != before);
			string token = Receipt("monthcard", AndroidBilling.LastOrderId);
			AndroidBilling.PayLastOrder(token, Sign(token));
			// Paying adds 300 diamonds at once (100 to 400) and sets 30 days on the card.
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 400);
			Assert.Equal(30, Singleton<PlayerModel>.I.mMonthCardEvent.month_left);

			run.Do("click VIPPanel/CloseBtn\nclick TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns6");
			// The day's reward adds 100 diamonds (400 to 500) and uses one day (30 to 29). The
			// pick button then disappears.
			run.Do("click MessageBox/Pos/Left/BtnOk\nclick MonthCardPanel/MonthObj/BtnPick");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 500);
			Assert.Equal(29, Singleton<PlayerModel>.I.mMonthCardEvent.month_left);
			string screen = run.Screen();
			Assert.Contains("MonthCardPanel/MonthObj/Desc: 100 diamonds a day, 29 days left.", screen);
			Assert.Contains("Month card reward taken.", screen);
			Assert.DoesNotContain("MonthObj/BtnPick", screen);
		}
	}

	[Fact]
	public void MythShopBuysAndRefreshesWithinTheDayLimit()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// a new character has no refresh item (its Leather Cap chips are another item)
			Assert.Null(Singleton<PlayerModel>.I.GetItemByEntry(32));
			// the shop's list drawn before: a weapon row first; one refresh item
			Seed(run, a =>
			{
				a.userinfo.dust = 1000;
				a.userinfo.diamond = 1000;
				// Refresh item 32 and two shop rows are written straight into the account, with
				// the next refresh an hour ahead.
				a.items.Add(new Net.Item { itemid = a.NewId(), item_entry = 32, count = 1, create_time = GameState.Now() });
				a.mythshop.Add(new Net.MythShopItem { mythshop_entry = 3 });
				a.mythshop.Add(new Net.MythShopItem { mythshop_entry = 1 });
				a.time_info.mythshop_nextrefresh_time = GameState.Now() + 3600;
			});
			// RequestGetWeapon reloads the items; the wait ends when item 32 has reached the
			// client.
			Singleton<SocketMgr>.I.RequestGetWeapon();
			run.Until(() => Singleton<PlayerModel>.I.GetItemByEntry(32) != null);
			// tap acts on a scene object rather than a UI path; Scene/Shop opens the myth shop.
			run.Do("wait 1\ntap Scene/Shop");
			run.Until(() => TouchScreen.Find("MythShopPanel/ShopPanel/Scroll View/Grid/ShopItem(Clone)/BtnBuy") != null);
			Assert.Contains("ShopItem(Clone)/Name/Label: Oak Staff\n", run.Screen());
			Assert.Contains("ShopItem(Clone)/Count/Label: 1\n", run.Screen());
			Assert.Contains("RefreshItem/LabelCount: 1\n", run.Screen());
			Assert.DoesNotContain("MythShopPanel/DisassemblyPanel/", run.Screen());
			// The server's first row is the one drawn first. Its config row gives the dust and
			// diamond prices checked after the buy.
			Net.MythShopItem first = run.Me().mythshop[0];
			Cfg.MythShop row = ConfigManager.I.getByEntry<Cfg.MythShop>(first.mythshop_entry);
			// The buy asks for confirmation; the wait is on the server row's buy count.
			run.Do("click MythShopPanel/ShopPanel/Scroll View/Grid/ShopItem(Clone)/BtnBuy\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => first.buy_count == 1);
			run.Do("wait 1");
			Assert.Equal(1000 - row.dust, Singleton<PlayerModel>.I.Dust);
			Assert.Equal(1000 - row.costDiamond, Singleton<PlayerModel>.I.Diamond);
			Assert.Equal(1, Singleton<PlayerModel>.I.MythShopEntries.Find(e => e.mythshop_entry == row.entry).buy_count);

			// The first refresh uses up the one refresh item and costs no diamonds; the day's
			// refresh count becomes 1.
			run.Do("click MythShopPanel/ShopPanel/BtnRefresh");
			run.Until(() => Singleton<PlayerModel>.I.DayLimit.mythshop == 1);
			Assert.Null(Singleton<PlayerModel>.I.GetItemByEntry(32));
			Assert.Equal(1000 - row.costDiamond, Singleton<PlayerModel>.I.Diamond);
			// with none left, 20 diamonds
			run.Do("click MythShopPanel/ShopPanel/BtnRefresh");
			run.Until(() => Singleton<PlayerModel>.I.DayLimit.mythshop == 2);
			Assert.Equal(1000 - row.costDiamond - 20, Singleton<PlayerModel>.I.Diamond);
			// A third refresh is refused, since two is the day's limit here. The server's count
			// stays at 2 and no refresh item is left.
			run.Do("wait 1\nclick MythShopPanel/ShopPanel/BtnRefresh\nwait 1");
			Assert.Contains("No refreshes left today.", run.Screen());
			Assert.Equal(2, run.Me().day_limit.mythshop);
			Assert.DoesNotContain(run.Me().items, i => i.item_entry == 32 && i.count > 0);
		}
	}

	[Fact]
	public void QuestShopRefreshesForDiamondsAndSells()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			Seed(run, a => { a.userinfo.dust = 1000; a.userinfo.diamond = 1000; });
			run.Until(() => run.Screen().Contains("button TownUI/Top/QuestShop"));
			run.Do("click TownUI/Top/QuestShop");
			run.Until(() => TouchScreen.Find("MythShopPanel/ShopPanel/Scroll View/Grid/ShopItem(Clone)/BtnBuy") != null);
			Assert.Contains("MythShopPanel/Title/Label: Quest shop", run.Screen());
			// After confirmation a refresh costs 100 diamonds here (1000 to 900), and the event's
			// refresh count becomes 1.
			run.Do("click MythShopPanel/ShopPanel/BtnRefresh\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => Singleton<PlayerModel>.I.Diamond == 900);
			Assert.Equal(1, Singleton<PlayerModel>.I.mQuestShopEvent.refresh_time);

			Net.MythShopItem first = run.Me().events.quest_shop.shoplist[0];
			Cfg.MythShop row = ConfigManager.I.getByEntry<Cfg.MythShop>(first.mythshop_entry);
			run.Do("wait 1\nclick MythShopPanel/ShopPanel/Scroll View/Grid/ShopItem(Clone)/BtnBuy\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => first.buy_count == 1);
			run.Do("wait 1");
			// The buy is priced by the row's config: diamonds fall from 900, and dust from 1000,
			// by its costs.
			Assert.Equal(900 - row.costDiamond, Singleton<PlayerModel>.I.Diamond);
			Assert.Equal(1000 - row.dust, Singleton<PlayerModel>.I.Dust);
			Assert.Equal(1, Singleton<PlayerModel>.I.mQuestShopEvent.shoplist.Find(e => e.mythshop_entry == row.entry).buy_count);
		}
	}

	[Fact]
	public void GiftCodeGivesItsRewardOnce()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			// The code's reward brings money to 6000, diamonds from 100 to 200, and item 1 to 8.
			run.Do("wait 2\nclick TownUI/GroupsH/Root/GiftCode\ntype MessageBox/GiftCode/Input welcome2026\nclick MessageBox/Pos/Left/BtnOk");
			run.Until(() => GameRun.Open<RewardPanel>());
			Assert.Equal(6000, Singleton<PlayerModel>.I.Money);
			Assert.Equal(200, Singleton<PlayerModel>.I.Diamond);
			Assert.Equal(8, Singleton<PlayerModel>.I.GetItemByEntry(1).NetItem.count);

			// The same code in upper case is refused as already used, so codes match without
			// regard to case.
			run.Do("click TownUI/GroupsH/Root/GiftCode\ntype MessageBox/GiftCode/Input WELCOME2026\nclick MessageBox/Pos/Left/BtnOk\nwait 1");
			Assert.Contains("This gift code was used already.", run.Screen());
			run.Do("click TownUI/GroupsH/Root/GiftCode\ntype MessageBox/GiftCode/Input NOSUCHCODE\nclick MessageBox/Pos/Left/BtnOk\nwait 1");
			Assert.Contains("This gift code does not exist.", run.Screen());
			// Failed codes add nothing: the server's money stays at 6000.
			Assert.Equal(6000, run.Me().userinfo.money);
		}
	}

	[Fact]
	public void SummonViewShowsThePoolAndAFreeGoldDraw()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			OpenShop(run);
			// BtnView opens the summon pool on its diamond tab; clicking Gold turns the diamond
			// tab off.
			run.Do("click ShopPanel/Partroot/Summon/BtnView\nwait 2");
			Assert.Contains("button Scroll View/Grid/1/ItemPerfab(Clone)#3\n", run.Screen());
			Assert.Contains("button SummonViewPanel/Tab/Dimaond [off]", run.Do("click SummonViewPanel/Tab/Gold\nscreen"));
			run.Do("wait 2\nclick Scroll View/Grid/1/ItemPerfab(Clone)");
			run.Until(() => GameRun.Open<SummonInfoPanel>());
			Assert.Contains("SummonInfoPanel/Weapon/Name/Label: Short Sword", run.Screen());
			// its own job and figures (at its maximum level), not another weapon's
			Assert.Contains("SummonInfoPanel/Weapon/Job/Label: Sword\n", run.Screen());
			// BtnGlod opens the gold summon. Its first draw costs nothing, so money stays at 1000
			// on both sides while the day's gold draw count becomes 1.
			run.Do("click SummonInfoPanel/Btn\nclick SummonViewPanel/Btn\nclick ShopPanel/Partroot/Summon/BtnGlod\nwait 1.5\nclick SummonPanel/One");
			run.Until(() => Singleton<PlayerModel>.I.DayLimit.shop_moneycard == 1);
			Assert.Equal(1000, Singleton<PlayerModel>.I.Money);
			Assert.Equal(1000, run.Me().userinfo.money);
		}
	}
}
