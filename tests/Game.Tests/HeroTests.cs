// Heroes, gems, items and the team, run from the town by the touch-screen commands against the server stand-in's
// seed (account.json, equip.json, hero.json): the hero of the new character (the team's leader) and the Guide;
// gems, a copper box with its key, a loot bag, stamina tickets and Lancer chips in the bag.
using System;
using StandInServer;
using Xunit;

public class HeroTests
{
	const string HeroRow = "HeroBagPanel/BagList/Scroll View/Grid/1/Hero3DPerfab";
	/// <summary>The first row of an item's sources on its info panel.</summary>
	const string GetWayRow = "HeroInfoPanel/PageObj0/Scroll View/Grid/ChipGetWayPerfab(Clone)";

	static bool Shows(GameRun run, string text)
	{
		return run.Screen().Contains(text);
	}

	/// <summary>The server's card of the team's leader (the new character's hero).</summary>
	static Net.Card Leader(GameRun run)
	{
		lock (run.Server.State.Gate)
			return run.Me().cards.Find(x => x.card.cardid == run.Me().decks[0].slot1).card;
	}

	static CardModel LeaderModel(GameRun run)
	{
		return Singleton<PlayerModel>.I.GetCardById(Leader(run).cardid);
	}

	/// <summary>The town, then the player raised on the server to level (and VIP experience) and the user info
	/// asked again, as the game does after login.</summary>
	static void EnterTownAt(GameRun run, int level, int vipExp = 0)
	{
		run.EnterTown();
		lock (run.Server.State.Gate)
		{
			run.Me().userinfo.level = level;
			run.Me().userinfo.vip_exp = vipExp;
		}
		Singleton<SocketMgr>.I.RequestGetUserInfo();
		run.Until(() => Singleton<PlayerModel>.I.Level == level);
	}

	/// <summary>The path of the bag's row that shows that item.</summary>
	static string BagRow(GameRun run, string item)
	{
		return System.Text.RegularExpressions.Regex.Match(run.Screen(), "(BagPanel/BagList/Scroll View/Grid/\\d+/ItemPerfab\\(Clone\\)(#\\d+)?)/Label: " + item).Groups[1].Value;
	}

	static void OpenLeader(GameRun run)
	{
		run.Do("wait 1\nclick TownUI/Bottom/CardBag");
		run.Until(() => Shows(run, HeroRow + "0/Label: " + LeaderModel(run).Name));
		run.Do("click " + HeroRow + "0");
		run.Until(() => GameRun.Open<AttributePanel>());
	}

	[Fact]
	public void HeroListShowsTheCardsWithTheirStats()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			run.Do("wait 1\nclick TownUI/Bottom/CardBag");
			run.Until(() => Shows(run, "/Label: Guide"));
			Assert.Contains(HeroRow + "0/Label: " + LeaderModel(run).Name, run.Screen());
			// the list closes by its own button only (that shows the team page again)
			Assert.DoesNotContain("HeroBagPanel/MaskCloseObj", run.Screen());
			run.Do("click " + HeroRow + "0");
			run.Until(() => GameRun.Open<AttributePanel>());
			string screen = run.Screen();
			// opened from the list, the hero's page has no arrows to other heroes and closes by its own button
			Assert.DoesNotContain("AttributePanel/BtnLeft", screen);
			Assert.DoesNotContain("AttributePanel/BtnRight", screen);
			Assert.DoesNotContain("AttributePanel/MaskCloseObj", screen);
			CardModel hero = LeaderModel(run);
			Assert.Contains("AttributePanel/Attribute/Name/Label: " + hero.CfgCard.name, screen);
			Assert.Contains("AttributePanel/Attribute/Quality/Label: 1\n", screen);
			// level 1 of the JobLevel rows of its rarity and weapon type
			Assert.Contains("BaseInfo/Lev/Label: 1", screen);
			Assert.Contains("BaseInfo/Hp/Label: " + hero.getJobLevel().hp, screen);
			Assert.Contains("HeroSkillInfo/Skill1/Label: Tough Skin", screen);
			// the first passive skill is open from the start (its evolution 0 row names it), at level 1
			Assert.Contains("HeroSkillInfo/Skill1/Lv: Lv1", screen);
			// the detailed sheet shows only by its button
			Assert.DoesNotContain("AttributePanel/HeroInfoEx", screen);
			run.Do("click AttributePanel/Attribute/Scroll View/BaseInfo/BtnView");
			Assert.Contains("AttributePanel/HeroInfoEx/Base/Lev/Label: 1", run.Screen());
			// the list sorted by level, low to high, from its sort panel
			run.Do("click AttributePanel/BtnClose\nclick HeroBagPanel/Top/Sort/Btn");
			run.Until(() => GameRun.Open<FilterPanel>());
			// the jobs' toggles, not the equipment kinds'
			Assert.DoesNotContain("/TypesEquip", run.Do("wait 0.5\nscreen"));
			run.Do("click FilterPanel/Type1/Types10\nclick FilterPanel/Types20\nclick FilterPanel/Types31\nclick FilterPanel/Button1");
			Assert.Contains("HeroBagPanel/Top/Sort/Label: All-Level-Low to high", run.Screen());
			run.Until(() => Shows(run, HeroRow + "1/Label: Guide"));
			// a job's toggle lists the heroes of that job: the Guide wields a sword, the leader (a Mage) not, none a bow
			run.Do("click HeroBagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterPanel/Type1/Types13\nclick FilterPanel/Button1\nwait 0.5");
			Assert.Contains("HeroBagPanel/Top/Sort/Label: Sword-Level-Low to high", run.Screen());
			run.Until(() => Shows(run, HeroRow + "0/Label: Guide"));
			run.Do("click HeroBagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterPanel/Type1/Types14\nclick FilterPanel/Button1\nwait 0.5");
			Assert.DoesNotContain(HeroRow, run.Screen());
			// the seventh toggle is the Magic job: the leader alone
			run.Do("click HeroBagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterPanel/Type1/Types16\nclick FilterPanel/Button1\nwait 0.5");
			Assert.Contains("HeroBagPanel/Top/Sort/Label: Magic-Level-Low to high", run.Screen());
			run.Until(() => Shows(run, HeroRow + "0/Label: " + LeaderModel(run).Name));
			Assert.DoesNotContain(HeroRow + "1", run.Screen());
		}
	}

	[Fact]
	public void HeroLevelsUpOneStepThenAutomatically()
	{
		using (GameRun run = new GameRun())
		{
			// a Swordsman: the Sword job's first steps follow its later ones (10 stone, then HP +20 a level)
			run.EnterGame();
			run.EnterCreateChar();
			run.Do("click CreateCharPanel/Top/JobGroup/Toggle2\nclick CreateCharPanel/confirmBtn");
			run.Until(() => GameRun.Open<TownUI>());
			lock (run.Server.State.Gate)
			{
				run.Me().userinfo.level = 5;
				run.Me().userinfo.vip_exp = 500;
			}
			Singleton<SocketMgr>.I.RequestGetUserInfo();
			run.Until(() => Singleton<PlayerModel>.I.Level == 5);
			OpenLeader(run);
			Assert.Contains("BaseInfo/Hp/Label: 120\n", run.Screen());
			run.Do("click AttributePanel/Btn/Btn1");
			run.Until(() => GameRun.Open<HeroLevUpPanel>());
			Assert.Contains("HeroLevUpPanel/Attribute/To/Hp/Val: 140\n", run.Screen());
			long stone = Singleton<PlayerModel>.I.Stone;
			run.Do("click HeroLevUpPanel/ButtonLevUp");
			run.Until(() => Shows(run, "Slider/Thumb/Label: LV. 2"));
			Assert.Equal(2, Leader(run).level);
			Assert.Equal(stone - 10, Singleton<PlayerModel>.I.Stone);
			stone = Singleton<PlayerModel>.I.Stone;
			run.Do("click HeroLevUpPanel/OneKeyLevUp");
			// up to the player's level, each step paid with its JobLevel row's stone
			run.Until(() => Shows(run, "Slider/Thumb/Label: LV. 5"));
			Assert.Equal(5, Leader(run).level);
			Assert.True(Singleton<PlayerModel>.I.Stone < stone);
			// at the player's level the panel refuses: its tip, and no request (a request sets lastErrCode to INVALID)
			run.Do("click HeroLevUpPanel/ButtonLevUp");
			run.Until(() => Shows(run, "TipsDlg(Clone)/Label: " + ConfigManager.I.GetWord(869)));
			Assert.Equal(Net.ErrorCode.NONE, Singleton<SocketMgr>.I.lastErrCode);
			// at level 5 and not awakened, gem slot 3 names the awakening it waits for, on its label and in its tip
			run.Do("click HeroLevUpPanel/ButtonCancel\nclick AttributePanel/Btn/Btn3");
			string awakening = string.Format(ConfigManager.I.GetWord(1320), 1);
			run.Until(() => Shows(run, "HeroGemPanel/Slots/Slot3/Label: " + awakening));
			run.Do("click HeroGemPanel/Slots/Slot3");
			run.Until(() => Shows(run, "TipsDlg(Clone)/Label: " + awakening));
			// the stone's sources (ItemGuild rows): the mining war's row, whose go button opens the town's activities
			run.Do("click HeroGemPanel/ButtonCancel\nclick AttributePanel/Btn/Btn1");
			run.Until(() => GameRun.Open<HeroLevUpPanel>());
			run.Do("click HeroLevUpPanel/Cost/1");
			run.Until(() => Shows(run, "HeroInfoPanel/Info/Name: Stone"));
			Assert.Contains(GetWayRow + "/Label: " + ConfigManager.I.GetWord(514), run.Screen());
			run.Do("click " + GetWayRow + "/GoBtn");
			run.Until(() => GameRun.Open<PVEActivityListPanel>());
		}
	}

	[Fact]
	public void HeroAwakensAndTrainsAPassiveSkill()
	{
		using (GameRun run = new GameRun())
		{
			EnterTownAt(run, 5);
			OpenLeader(run);
			run.Do("click AttributePanel/Btn/Btn1");
			run.Until(() => GameRun.Open<HeroLevUpPanel>());
			// the awakening tag shows once the hero's level reaches the awakening's (2), not below it
			Assert.False(Shows(run, "HeroLevUpPanel/Slider/Tag"));
			// the change-card arrows step to the next hero and back
			run.Do("click HeroLevUpPanel/ChangeCard/R");
			run.Until(() => Shows(run, "HeroLevUpPanel/Info/Name/Label: Guide"));
			run.Do("click HeroLevUpPanel/ChangeCard/L");
			run.Until(() => Shows(run, "HeroLevUpPanel/Info/Name/Label: " + LeaderModel(run).Name));
			run.Do("click HeroLevUpPanel/ButtonLevUp");
			run.Until(() => Leader(run).level == 2 && Shows(run, "HeroLevUpPanel/Slider/Tag"));
			// the tab strip: the second tab opens the awakening panel of the same hero in place of the level-up one,
			// that tab alone lit
			Assert.Contains("button HeroLevUpPanel/BtnGroup/Btn1 [on]", run.Screen());
			run.Do("click HeroLevUpPanel/BtnGroup/Btn2");
			run.Until(() => Shows(run, "HeroAwakePanel/Info/Name/Label: " + LeaderModel(run).Name));
			string tabs = run.Do("wait 0.5\nscreen");
			Assert.False(GameRun.Open<HeroLevUpPanel>());
			Assert.Contains("button HeroAwakePanel/BtnGroup/Btn1 [off]", tabs);
			Assert.Contains("button HeroAwakePanel/BtnGroup/Btn2 [on]", tabs);
			Assert.Contains("button HeroAwakePanel/BtnGroup/Btn3 [off]", tabs);
			run.Do("click HeroAwakePanel/ButtonLevUp");
			// the second passive skill opens with the first awakening
			run.Until(() => Shows(run, "UnLockNewSkillPanel/Skill/Label: Keen Eye"));
			Assert.Equal(1, Leader(run).evolevel);
			Assert.Equal(1, LeaderModel(run).NetCard.evolevel);
			// the third tab opens the carving panel of the hero the arrow stepped to, that tab alone lit
			run.Do("click UnLockNewSkillPanel/BtnClose\nclick HeroAwakePanel/ChangeCard/R\nclick HeroAwakePanel/BtnGroup/Btn3");
			run.Until(() => Shows(run, "HeroCubePanel/Info/Name/Label: Guide"));
			tabs = run.Do("wait 0.5\nscreen");
			Assert.False(GameRun.Open<HeroAwakePanel>());
			Assert.Contains("button HeroCubePanel/BtnGroup/Btn1 [off]", tabs);
			Assert.Contains("button HeroCubePanel/BtnGroup/Btn2 [off]", tabs);
			Assert.Contains("button HeroCubePanel/BtnGroup/Btn3 [on]", tabs);
			// its Cancel shows the hero view of that hero
			run.Do("click HeroCubePanel/ButtonCancel");
			Assert.Contains("AttributePanel/Attribute/Name/Label: Guide", run.Screen());
			run.Do("click AttributePanel/BtnClose\nclick " + HeroRow + "0");
			run.Do("click AttributePanel/Attribute/Scroll View/HeroSkillInfo/Skill1");
			run.Until(() => Shows(run, "SkillLevUpPanel/PassiveSkill/Skill/Lev: Lv1"));
			run.Do("click SkillLevUpPanel/PassiveSkill/BtnLevUp");
			run.Until(() => Shows(run, "SkillLevUpPanel/PassiveSkill/Skill/Lev: Lv2"));
			Assert.Contains("HeroSkillInfo/Skill1/Lv: Lv2", run.Screen());
			Assert.Equal(2, Leader(run).auto_levels[0]);
			// the cost row of level 2 asks a hero of level 2; level 3 has no next row
			run.Do("click SkillLevUpPanel/PassiveSkill/BtnLevUp");
			run.Until(() => Shows(run, "SkillLevUpPanel/PassiveSkill/Desc2: MAX"));
			Assert.Equal(3, Leader(run).auto_levels[0]);
		}
	}

	[Fact]
	public void GemSlotsOpenTakeGemsAndChange()
	{
		using (GameRun run = new GameRun())
		{
			// the Swordsman (Toggle2 of the new character), whose gem extra asks 10 attack from gems
			run.EnterGame();
			run.EnterCreateChar();
			// the job toggles are one group, opening on the Mage's; a click on the lit one leaves it on
			Assert.Contains("CreateCharPanel/Top/JobGroup/Toggle1 [on]", run.Screen());
			run.Do("click CreateCharPanel/Top/JobGroup/Toggle2\nclick CreateCharPanel/Top/JobGroup/Toggle2");
			Assert.Contains("JobGroup/Toggle1 [off]", run.Screen());
			Assert.Contains("JobGroup/Toggle2 [on]", run.Screen());
			run.Do("click CreateCharPanel/confirmBtn");
			run.Until(() => GameRun.Open<TownUI>());
			OpenLeader(run);
			int atk = LeaderModel(run).attack.baseAttatckValue;
			run.Do("click AttributePanel/Btn/Btn3");
			run.Until(() => Shows(run, "HeroGemPanel/Slots/Slot1/Label: +100"));
			// slot 3 opens at level 5: refused before sending
			run.Do("click HeroGemPanel/Slots/Slot3");
			run.Until(() => Shows(run, "TipsDlg(Clone)/Label: " + string.Format(ConfigManager.I.GetWord(10754), 5)));
			run.Do("click HeroGemPanel/Slots/Slot1");
			run.Until(() => Shows(run, "HeroGemPanel/Slots/Slot1/LockBtn"));
			Assert.Equal(900, Singleton<PlayerModel>.I.Money);
			run.Do("click HeroGemPanel/Slots/Slot1");
			run.Until(() => Shows(run, "BagPanel/BagList/Scroll View/Grid/1/ItemPerfab(Clone)/Label: Ruby I"));
			run.Do("click BagPanel/BagList/Scroll View/Grid/1/ItemPerfab(Clone)\nclick BagPanel/ButtonOK");
			run.Until(() => Shows(run, "HeroGemPanel/Slots/Slot1/Label: Ruby I"));
			Assert.Equal(5, Leader(run).extraAtk);
			Assert.Equal(4, Singleton<PlayerModel>.I.GetItemByEntry(61).NetItem.count);
			// closing the gem panel shows the hero's info page at the gem's attack
			run.Do("click HeroGemPanel/ButtonCancel");
			Assert.Contains("AttributePanel/Attribute/Scroll View/BaseInfo/Atk/Label: " + (atk + 5), run.Screen());
			Assert.Contains("SelveVan/Mofunc1/Desc: Attack 10 from gems: Gem Might. Attack +5%.", run.Screen());
			run.Do("click AttributePanel/Btn/Btn3");
			// a Ruby I and two more of the bag make a Ruby II, paid in stone
			run.Do("click HeroGemPanel/Slots/Slot1/UpBtn");
			run.Until(() => Shows(run, "HeroGemPanel/Slots/Slot1/Label: Ruby II"));
			Assert.Equal(12, LeaderModel(run).NetCard.extraAtk);
			Assert.Equal(2, Singleton<PlayerModel>.I.GetItemByEntry(61).NetItem.count);
			// the ranking's power counts the gem extra (attack +5%) as the hero's own power does
			run.Do("click HeroGemPanel/ButtonCancel\nclick TownUI/GroupsH/Root/TopList");
			run.Until(() => Shows(run, "RangePerfab(Clone)/Player/Button"));
			run.Do("click RankingPanel/PanelObjs0/LevRange/Scroll View/Grid/RangePerfab(Clone)/Player/Button");
			run.Until(() => Shows(run, "BattlePoint/My/Label1: " + Singleton<PlayerModel>.I.GetBattlePoint() + "\n"));
			run.Do("click RankingPanel/ButtonCancel\nclick AttributePanel/Btn/Btn3");
			// locked, the slot keeps its gem through a refresh
			run.Do("click HeroGemPanel/Slots/Slot1/LockBtn");
			run.Until(() => Shows(run, "Slot1/LockBtn [on]"));
			run.Do("click HeroGemPanel/BtnRefresh");
			run.Until(() => Singleton<PlayerModel>.I.Money == 700);
			Assert.Equal(62, LeaderModel(run).NetSelveVanCard.slots[0].item_entry);
			long stone = Singleton<PlayerModel>.I.Stone;
			run.Do("click HeroGemPanel/BtnReset");
			run.Until(() => Leader(run).extraAtk == 0 && !Shows(run, "Ruby II"));
			Assert.Equal(stone + 2 * 20, Singleton<PlayerModel>.I.Stone);
			Assert.Contains("Slot1/LockBtn [off]", run.Screen());
		}
	}

	[Fact]
	public void GemsCombineFromTheGemList()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			run.Do("wait 1\nclick TownUI/Bottom/Smith");
			run.Until(() => GameRun.Open<SmithyListPanel>());
			run.Do("click SmithyListPanel/BtnList2");
			run.Until(() => Shows(run, "GemPanel/Scroll View/Grid/Combine62/Num/Label: 5/3"));
			run.Do("click GemPanel/Scroll View/Grid/Combine62/CombineBtn");
			run.Until(() => Shows(run, "Combine62/Num/Label: 2/3"));
			Assert.Equal(1, Singleton<PlayerModel>.I.GetItemByEntry(62).NetItem.count);
			Assert.Equal(900, Singleton<PlayerModel>.I.Money);
			// two left of three: refused before sending, no request to set lastErrCode
			run.Do("click GemPanel/Scroll View/Grid/Combine62/CombineBtn");
			run.Until(() => Shows(run, "TipsDlg(Clone)/Label: " + ConfigManager.I.GetError(111)));
			Assert.Equal(Net.ErrorCode.NONE, Singleton<SocketMgr>.I.lastErrCode);
		}
	}

	[Fact]
	public void ItemsAreUsedAndCombinedFromTheBags()
	{
		using (GameRun run = new GameRun())
		{
			EnterTownAt(run, 5);
			int stamina = Singleton<PlayerModel>.I.Stamina.generateVal;
			run.Do("click TownUI/Bottom/Bag");
			run.Until(() => Shows(run, "BagPanel/BagList/Scroll View/Grid/4/ItemPerfab(Clone)#3/Label"));
			// each kind on its tab: the equipment's materials, then the other items
			run.Do("click BagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterItemPanel/TypesItem6");
			// the kinds are one toggle group: only the clicked one is lit
			Assert.Single(System.Text.RegularExpressions.Regex.Matches(run.Screen(), @"FilterItemPanel/TypesItem\d \[on\]"));
			Assert.Contains("FilterItemPanel/TypesItem6 [on]", run.Screen());
			run.Do("click FilterItemPanel/Button1");
			run.Until(() => Shows(run, "/Label: Refine Stone"));
			Assert.NotEmpty(BagRow(run, "Strengthen Stone"));
			Assert.DoesNotContain("Small Potion", run.Screen());
			run.Do("click BagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterItemPanel/TypesItem7\nclick FilterItemPanel/Button1");
			run.Until(() => Shows(run, "/Label: Stamina Ticket"));
			// the account's potions and scrolls are in the bag
			Assert.NotEmpty(BagRow(run, "Small Potion\n"));
			Assert.NotEmpty(BagRow(run, "Exp Scroll\n"));
			run.Do("click " + BagRow(run, "Stamina Ticket"));
			run.Until(() => Shows(run, "HeroInfoPanel/Info/Name: Stamina Ticket"));
			// its source (an ItemGuild row) in its words
			Assert.Contains(GetWayRow + "/Label: " + ConfigManager.I.GetWord(515), run.Screen());
			Assert.Contains("HeroInfoPanel/Info/Desc/Label: Stamina +3", run.Screen());
			run.Do("click HeroInfoPanel/Root/ChipPart/UseBtn");
			run.Until(() => Shows(run, "TipsDlg(Clone)/Label: Stamina +3"));
			Assert.Equal(stamina + 3, Singleton<PlayerModel>.I.Stamina.generateVal);
			Assert.Equal(1, Singleton<PlayerModel>.I.GetItemByEntry(71).NetItem.count);
			// a loot bag opens (no key) to the drop of its template: 300 money and a Ruby I
			long money = Singleton<PlayerModel>.I.Money;
			run.Until(() => Shows(run, "/Label: Loot Bag"));
			run.Do("click " + BagRow(run, "Loot Bag"));
			run.Until(() => Shows(run, "HeroInfoPanel/Info/Name: Loot Bag"));
			run.Do("click HeroInfoPanel/Root/ChipPart/UseBtn");
			run.Until(() => Singleton<PlayerModel>.I.Money == money + 300);
			Assert.Contains("RewardPanel/Scroll View/Grid/RewardItemPerfab(Clone)/Item/Count: 300", run.Screen());
			Assert.Equal(6, Singleton<PlayerModel>.I.GetItemByEntry(61).NetItem.count);
			Assert.Null(Singleton<PlayerModel>.I.GetItemByEntry(3101));
			run.Do("click BagPanel/ButtonClose\nclick TownUI/Bottom/CardBag");
			run.Until(() => GameRun.Open<HeroBagPanel>());
			run.Do("click HeroBagPanel/Tab/Toggle1");
			run.Until(() => Shows(run, "ChipScroll View/Grid/1/ItemPerfab(Clone)/Label: Lancer Chip"));
			// one tab on, and the row templates are no rows of the panel
			Assert.DoesNotMatch(@"HeroBagPanel/(HeroIconPerfab|ItemPerfab|Tab/Toggle \[on\])", run.Screen());
			run.Do("click HeroBagPanel/BagList/ChipScroll View/Grid/1/ItemPerfab(Clone)");
			run.Until(() => Shows(run, "HeroInfoPanel/Info/Count/Label: 10/10"));
			Assert.Contains(GetWayRow + "/Label: " + ConfigManager.I.GetWord(514), run.Screen());
			// the chip's page shows at open, the other two (and the partner page's labels) by the arrows; no description on a chip
			Assert.DoesNotMatch("HeroInfoPanel/(PageObj1|PageObj2|Info/Partner|Info/Desc)", run.Screen());
			// the chip's partner page: the guide's row shows where its chips are had
			run.Do("click HeroInfoPanel/Arrow/Right\nclick HeroInfoPanel/Arrow/Right\nwait 1");
			Assert.Contains("HeroInfoPanel/Info/Partner/1: Spear and Guide", run.Screen());
			run.Do("click HeroInfoPanel/PageObj2/Scroll View/Grid/ParterChipGetWayPerfab(Clone)/GoBtn\nwait 1");
			Assert.Contains("PartnerGuidePanel/Info/Name: Guide", run.Screen());
			Assert.Contains("PartnerGuidePanel/Info/Count/Label: 0/10", run.Screen());
			run.Do("click PartnerGuidePanel/CloseBtn");
			run.Do("click HeroInfoPanel/Root/ChipPart/SummonBtn");
			run.Until(() => Singleton<PlayerModel>.I.Cards.Exists(x => x.CfgCard.entry == 103001));
			Assert.Contains("TipsDlg(Clone)/Label: Combined.", run.Screen());
			Assert.Null(Singleton<PlayerModel>.I.GetItemByEntry(34));
			Assert.NotNull(run.Me().cards.Find(x => x.card.entry == 103001));
		}
	}

	[Fact]
	public void KeyBoxOpensWithItsKey()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			run.Do("wait 1\nclick TownUI/Top/Activity\nwait 0.5\nclick ActivityListPanel/TabBtns13");
			run.Until(() => Shows(run, "KeyBoxPanel/Box/Copper/Bottom/BoxCnt: x2"));
			long money = Singleton<PlayerModel>.I.Money;
			run.Do("click KeyBoxPanel/Box/Copper");
			run.Until(() => Shows(run, "KeyBoxPanel/Box/Copper/Bottom/BoxCnt: x1"));
			Assert.Contains("KeyBoxPanel/Box/Copper/Bottom/KeyCnt: x0", run.Screen());
			// the box's drop: 300 money and a Ruby I
			Assert.Equal(money + 300, Singleton<PlayerModel>.I.Money);
			Assert.Equal(6, Singleton<PlayerModel>.I.GetItemByEntry(61).NetItem.count);
			// no key left: refused before sending
			run.Do("click KeyBoxPanel/Box/Copper");
			run.Until(() => GameRun.Open<MessageBox>());
			Assert.Equal(1, Singleton<PlayerModel>.I.GetItemByEntry(3001).NetItem.count);
		}
	}

	[Fact]
	public void TeamTakesAHeroAndFormationSavesTheDeck()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			int guide = Singleton<PlayerModel>.I.Cards.Find(x => x.CfgCard.entry == 201004).NetCard.cardid;
			run.Do("wait 1\nclick MainUI/Down/Func/Team");
			run.Until(() => GameRun.Open<TeamPanel>());
			// a partner group's tip shows while its row is held, and goes on release
			run.Do("wait 1\npress TeamPanel/Hero/BuildInfo/Group1");
			Assert.Contains("TipsInfoPanel/Desc1: The guide leads the mage.", run.Screen());
			run.Do("release");
			Assert.False(GameRun.Open<TipsInfoPanel>());
			// the gem cube of the hero in the middle: its gem slots, the third one shut until level 5
			run.Do("wait 1\nclick TeamPanel/MainTeam/Button6");
			run.Until(() => Shows(run, "HeroCubePanel/Slots/Slot3/Label: Lv.5"));
			Assert.Contains("HeroCubePanel/Info/Name/Label: " + LeaderModel(run).Name, run.Screen());
			run.Do("click HeroCubePanel/ButtonCancel\nwait 1\nclick TeamPanel/Team/Scroll View/Grid/Hero1");
			run.Until(() => Shows(run, HeroRow + "0/Label: Guide"));
			run.Do("click " + HeroRow + "0/Btn/HeroFightBtn");
			run.Until(() => !GameRun.Open<HeroBagPanel>());
			lock (run.Server.State.Gate)
				Assert.Equal(guide, run.Me().decks[0].slot2);
			Assert.Equal(guide, Singleton<PlayerModel>.I.currentDeck.createNetDeck().slot2);
			run.Do("click TeamPanel/MainTeam/Button1");
			run.Until(() => Shows(run, "FormationPanel/SelectTeam/Formaton/Slot2/Info/LV/Label"));
			// the Guide's icon (the first of the list) dragged onto the leader's slot: the two change places
			const string Icon = "FormationPanel/SelectTeam/BagList/Scroll View/Grid/1/HeroIconPerfab(Clone)";
			run.Until(() => Shows(run, "button " + Icon));
			run.Do("drag \"" + Icon + "\" FormationPanel/SelectTeam/Formaton/Slot1\nclick FormationPanel/SelectTeam/Button2");
			run.Until(() => Singleton<PlayerModel>.I.currentDeck.createNetDeck().slot1 == guide);
			lock (run.Server.State.Gate)
				Assert.Equal(guide, run.Me().decks[0].slot1);
			// a swipe down clears the leader's slot, now the second
			run.Do("swipe FormationPanel/SelectTeam/Formaton/Slot2 down\nclick FormationPanel/SelectTeam/Button2");
			run.Until(() => Singleton<PlayerModel>.I.currentDeck.GetDeckNum() == 1);
			lock (run.Server.State.Gate)
				Assert.Equal(-1, run.Me().decks[0].slot2);
			// opened again, the leader's icon (the second, its hero out of the team) goes onto the empty slot
			run.Do("click FormationPanel/SelectTeam/Button1\nwait 1\nclick TeamPanel/MainTeam/Button1");
			run.Until(() => Shows(run, "button " + Icon + "#2"));
			run.Do("drag \"" + Icon + "#2\" FormationPanel/SelectTeam/Formaton/Slot2\nclick FormationPanel/SelectTeam/Button2");
			run.Until(() => Singleton<PlayerModel>.I.currentDeck.GetDeckNum() == 2);
			// the page's edits (a page turn alone clears them) make a swipe to the left ask first; yes turns to the
			// second deck's page, empty, and the Guide put on its leader's slot is saved there
			run.Do("swipe FormationPanel/SelectTeam/Formaton/Slot1 left");
			run.Until(() => Shows(run, "MessageBox/labelObj: " + ConfigManager.I.GetWord(3)));
			run.Do("click MessageBox/Pos/Left/BtnOk");
			run.Until(() => Shows(run, "FormationPanel/SelectTeam/FormatInfo/Page/Label: 2"));
			Assert.DoesNotContain("Formaton/Slot1/Info", run.Screen());
			run.Do("drag \"" + Icon + "\" FormationPanel/SelectTeam/Formaton/Slot1\nclick FormationPanel/SelectTeam/Button2");
			run.Until(() => Singleton<PlayerModel>.I.Decks[1].createNetDeck().slot1 == guide);
			lock (run.Server.State.Gate)
				Assert.Equal(guide, run.Me().decks[1].slot1);
		}
	}

	const string Smelt = "MythShopPanel/DisassemblyPanel/";

	/// <summary>On the smelt panel, the tab of the given type and the first hero of its list picked.</summary>
	static void PickForSmelt(GameRun run, string tab)
	{
		run.Do("click " + Smelt + "Type/" + tab + "\nclick " + Smelt + "AddBtn");
		run.Until(() => Shows(run, HeroRow + "0/Label"));
		run.Do("click " + HeroRow + "0\nclick HeroBagPanel/ButtonOK");
		run.Until(() => !GameRun.Open<HeroBagPanel>());
	}

	/// <summary>From the town, the Guide (the hero list's second) up to level 2, awakened if asked, then picked on
	/// the smelt panel's reset tab.</summary>
	static void GuideUpForReset(GameRun run, int guide, bool awaken)
	{
		run.Do("wait 1\nclick TownUI/Bottom/CardBag");
		run.Until(() => Shows(run, HeroRow + "1/Label: Guide"));
		run.Do("click " + HeroRow + "1");
		run.Until(() => GameRun.Open<AttributePanel>());
		run.Do("click AttributePanel/Btn/Btn1");
		run.Until(() => GameRun.Open<HeroLevUpPanel>());
		run.Do("click HeroLevUpPanel/ButtonLevUp");
		run.Until(() => Singleton<PlayerModel>.I.GetCardById(guide).NetCard.level == 2);
		run.Do("click HeroLevUpPanel/ButtonCancel");
		if (awaken)
		{
			run.Do("click AttributePanel/Btn/Btn2");
			run.Until(() => GameRun.Open<HeroAwakePanel>());
			run.Do("click HeroAwakePanel/ButtonLevUp");
			run.Until(() => GameRun.Open<UnLockNewSkillPanel>());
			run.Do("click UnLockNewSkillPanel/BtnClose\nclick HeroAwakePanel/ButtonCancel");
		}
		run.Do("click AttributePanel/BtnClose\nclick HeroBagPanel/ButtonClose\nclick TownUI/Top/QuestShop");
		run.Until(() => GameRun.Open<MythShopPanel>());
		run.Do("wait 1\nclick MythShopPanel/ShopPanel/BtnGoDisassmbly");
		PickForSmelt(run, "Toggle4");
	}

	/// <summary>The smelt panel's button, and yes to its question.</summary>
	static void SmeltWith(GameRun run, string button)
	{
		run.Do("click " + Smelt + button);
		run.Until(() => GameRun.Open<MessageBox>());
		run.Do("click MessageBox/Pos/Left/BtnOk");
	}

	[Fact]
	public void HeroIsResetThenDisassembled()
	{
		using (GameRun run = new GameRun())
		{
			EnterTownAt(run, 5);
			int guide = Singleton<PlayerModel>.I.Cards.Find(x => x.CfgCard.entry == 201004).NetCard.cardid;
			// the diamond reset's price, brought to the game by the free reset's answer
			lock (run.Server.State.Gate)
				run.Me().userinfo.diamond = GameHandlers.ResetDiamond;
			GuideUpForReset(run, guide, false);
			long stone = Singleton<PlayerModel>.I.Stone;
			// the free reset: back to level 1 for half the stone the level cost
			SmeltWith(run, "Group2/Button");
			run.Until(() => Singleton<PlayerModel>.I.GetCardById(guide).NetCard.level == 1);
			lock (run.Server.State.Gate)
				Assert.Equal(1, run.Me().cards.Find(x => x.card.cardid == guide).card.level);
			Assert.True(Singleton<PlayerModel>.I.Stone > stone);
			// the diamond reset of the awakened Guide undoes the awakening too: its Awake Crystal comes back
			run.Do("click RewardPanel/Ok\nclick MythShopPanel/ButtonCancel");
			GuideUpForReset(run, guide, true);
			int crystals = Singleton<PlayerModel>.I.GetItemByEntry(7).NetItem.count;
			SmeltWith(run, "Group2/ButtonDiamond");
			run.Until(() => Singleton<PlayerModel>.I.GetCardById(guide).NetCard.evolevel == 0);
			Assert.Equal(crystals + 1, Singleton<PlayerModel>.I.GetItemByEntry(7).NetItem.count);
			// the Guide (in no team) goes for dust and stone
			run.Do("click RewardPanel/Ok");
			PickForSmelt(run, "Toggle2");
			SmeltWith(run, "Group1/Button");
			run.Until(() => Singleton<PlayerModel>.I.GetCardById(guide) == null);
			lock (run.Server.State.Gate)
				Assert.Null(run.Me().cards.Find(x => x.card.cardid == guide));
			Assert.Contains("RewardPanel/Scroll View/Grid/RewardItemPerfab(Clone)#2/Item/Count: 40", run.Screen());
		}
	}

	[Fact]
	public void PartnerSlotTakesAHeroAndGivesItBack()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterTown();
			int guide = Singleton<PlayerModel>.I.Cards.Find(x => x.CfgCard.entry == 201004).NetCard.cardid;
			run.Do("wait 1\nclick MainUI/Down/Func/Team");
			run.Until(() => GameRun.Open<TeamPanel>());
			run.Do("wait 1\nclick TeamPanel/PartnerBtn");
			run.Until(() => GameRun.Open<PartnerEditorPanel>());
			// the shares of each kind of hero show only by their button
			Assert.DoesNotContain("PartnerEditorPanel/AddDescPanel", run.Screen());
			run.Do("click PartnerEditorPanel/Attribute/Scroll View/BuildAdd/BtnDesc");
			Assert.Contains("button PartnerEditorPanel/AddDescPanel/BtnClose", run.Screen());
			run.Do("click PartnerEditorPanel/AddDescPanel/BtnClose");
			// the second slot opens at level 20 (Partner row 1): a tip, nothing sent
			run.Do("wait 1\nclick PartnerEditorPanel/Partner/1/0_1");
			run.Until(() => Shows(run, "TipsDlg(Clone)/Label: Opens at player level 20."));
			run.Do("click PartnerEditorPanel/Partner/1/0_0");
			run.Until(() => Shows(run, HeroRow + "0/Label: Guide"));
			run.Do("click " + HeroRow + "0\nclick HeroBagPanel/ButtonOK");
			run.Until(() => Singleton<PlayerModel>.I.CardIsInPartner(201004));
			lock (run.Server.State.Gate)
				Assert.Equal(guide, run.Me().partners.Find(x => x.slot == 0).cardid);
			// the Guide's shares (Card row percentages of its stats) add to the leader's and the team's power
			int bonus = Singleton<PlayerModel>.I.currentDeck.getPartnerAddBattlePoint();
			Assert.True(bonus > 0);
			Assert.Contains("PartnerEditorPanel/Info/AddDesc: Partners add " + bonus + " power.", run.Screen());
			run.Do("click PartnerEditorPanel/Partner/1/0_0");
			run.Until(() => !Singleton<PlayerModel>.I.CardIsInPartner(201004));
			lock (run.Server.State.Gate)
				Assert.Empty(run.Me().partners);
			// the description of what each job's partners add
			run.Do("click PartnerEditorPanel/Attribute/Scroll View/BuildAdd/BtnDesc\nwait 1");
			string desc = run.Screen();
			int[] names = { 126, 127, 129, 125, 124, 128 };
			for (int job = 1; job <= 6; job++)
			{
				Assert.Contains("PartnerEditorPanel/AddDescPanel/Job/" + job + "/Desc: " + ConfigManager.I.GetWord(617) + " ", desc);
				Assert.Contains("PartnerEditorPanel/AddDescPanel/Job/" + job + "/Label: " + ConfigManager.I.GetWord(names[job - 1]), desc);
			}
		}
	}
}
