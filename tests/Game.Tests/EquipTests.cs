// Equipment and weapon jobs: from the team page put on, take off, auto-equip, unload all, strengthen once and ten
// times, weapon level up and equipping a weapon; refine, evolution stage, evolution, refactor and restore, weapon
// break and myth from the forge's bags, myth after quest; and the error paths the code checks.
using System.Linq;
using Net;
using StandInServer;
using UnityEngine;
using Xunit;

public class EquipTests
{
	const string Bag = "EquipBagPanel/BagList/Scroll View/Grid/1/";
	const string WeaponBag = "WeaponBagPanel/BagList/Scroll View/Grid/1/";

	/// <summary>The town of a new account, then the team page by its button.</summary>
	static GameRun Team()
	{
		GameRun run = new GameRun();
		run.EnterTown();
		run.Do("wait 2\nclick MainUI/Down/Func/Team");
		run.Until(() => GameRun.Open<TeamPanel>());
		run.Do("wait 2");
		return run;
	}

	/// <summary>The hero in the middle of the team page (the one that wears the deck's first weapon).</summary>
	static CardFull Leader(GameRun run)
	{
		return run.Me().cards.First(c => c.card.cardid == Singleton<PlayerModel>.I.currentDeck.CardList.First(m => m != null).NetCard.cardid);
	}

	static Equipment Equip(GameRun run, int id)
	{
		return run.Me().equips.First(e => e.equip_id == id);
	}

	/// <summary>What the leader wears in the first slot of the team page, as the game holds it.</summary>
	static EquipModel Head(GameRun run)
	{
		return Singleton<PlayerModel>.I.GetCardById(Leader(run).card.cardid).GetEquipmentByType(Cfg.EquipmentType.HEAD);
	}

	/// <summary>Raises the account's level on the server and lets the game read its user info again.</summary>
	static void Level(GameRun run, int level)
	{
		run.Me().userinfo.level = level;
		Singleton<SocketMgr>.I.RequestGetUserInfo();
		run.Until(() => Singleton<PlayerModel>.I.Level == level);
	}

	/// <summary>The town of a new account at level 20 with money on the server and in the game.</summary>
	static GameRun Town()
	{
		GameRun run = new GameRun();
		run.EnterTown();
		run.Me().userinfo.money = 100000;
		Level(run, 20);
		return run;
	}

	static EquipModel Piece(int entry, int index = 0)
	{
		return Singleton<PlayerModel>.I.Equips.Where(e => e.CfgEquip.entry == entry).OrderBy(e => e.NetEquip.equip_id).ElementAt(index);
	}

	static FullWeapon Weapon(GameRun run, int id)
	{
		return run.Me().weapons.FirstOrDefault(w => w.weapon.weaponid == id);
	}

	/// <summary>The path of the row of a bag's grid (rows of three) whose data is the piece or weapon of that id.</summary>
	static string RowOf(string grid, int id)
	{
		foreach (Transform line in TouchScreen.Find(grid).transform)
			foreach (Transform row in line)
			{
				object data = GUIDataHolder.getData(row.gameObject);
				if (data is EquipModel e && e.NetEquip.equip_id == id || data is WeaponModel w && w.NetWeapon.weaponid == id)
					return grid + "/" + line.name + "/" + row.name;
			}
		return null;
	}

	/// <summary>From the town the forge's list, then its weapon (0) or equipment (1) bag.</summary>
	static void Forge(GameRun run, int bag)
	{
		run.Do("wait 1\nclick TownUI/Bottom/Smith");
		run.Until(() => GameRun.Open<SmithyListPanel>());
		run.Do("click SmithyListPanel/BtnList" + bag);
	}

	/// <summary>On the myth shop's smelt page, the tab, its bag, the row of that id picked, then smelted.</summary>
	static void Smelt(GameRun run, string tab, string bag, int id)
	{
		const string page = "MythShopPanel/DisassemblyPanel/";
		string grid = bag + "/BagList/Scroll View/Grid";
		run.Do("click " + page + "Type/" + tab + "\nclick " + page + "AddBtn");
		run.Until(() => TouchScreen.Find(grid) != null && RowOf(grid, id) != null);
		run.Do("wait 1\nclick " + RowOf(grid, id) + "\nwait 1\nclick " + bag + "/ButtonOK\nwait 1\nclick " + page + "Group1/Button");
		run.Until(() => GameRun.Open<MessageBox>());
		run.Do("click MessageBox/Pos/Left/BtnOk");
	}

	/// <summary>On the open equipment bag, the piece's row, then a button of the info panel it opens.</summary>
	static void Develop(GameRun run, EquipModel piece, string button)
	{
		const string grid = "EquipBagPanel/BagList/Scroll View/Grid";
		run.Until(() => GameRun.Open<EquipBagPanel>() && RowOf(grid, piece.NetEquip.equip_id) != null);
		run.Do("click " + RowOf(grid, piece.NetEquip.equip_id) + "\nwait 1\nclick EquipInfoPanel/Btn/" + button + "\nwait 1");
	}

	[Fact]
	public void AutoEquipUnloadAndOnePieceOnAndOff()
	{
		using (GameRun run = Team())
		{
			// the team page is left by the bottom bar, not by a tap beside its parts
			Assert.DoesNotContain("TeamPanel/MaskCloseObj", run.Screen());
			run.Do("click TeamPanel/Hero/AutoEqu");
			run.Until(() => Leader(run).card.equips_id.Count > 0);
			run.Until(() => run.Screen().Contains("TeamPanel/Hero/CurEquip/1/Equip/Label: Lv 1"));
			Assert.Equal(Leader(run).card.equips_id.Count, Singleton<PlayerModel>.I.GetCardById(Leader(run).card.cardid).NetCard.equips_id.Count);

			run.Do("click TeamPanel/Hero/UnloadEqu");
			run.Until(() => !run.Screen().Contains("TeamPanel/Hero/CurEquip/1/Equip/Label"));
			Assert.Empty(Leader(run).card.equips_id);

			run.Do("click TeamPanel/Hero/CurEquip/1");
			run.Until(() => GameRun.Open<EquipBagPanel>() && run.Screen().Contains(Bag + "Perfab0/Btn/Button1"));
			run.Do("click " + Bag + "Perfab0/Btn/Button1");
			run.Until(() => GameRun.Open<TeamPanel>() && run.Screen().Contains("TeamPanel/Hero/CurEquip/1/Equip/Label: Lv 1"));
			int worn = Assert.Single(Leader(run).card.equips_id);

			run.Do("click TeamPanel/Hero/CurEquip/1");
			run.Until(() => GameRun.Open<EquipInfoPanel>());
			run.Do("click EquipInfoPanel/BtnChange");
			run.Until(() => run.Screen().Contains(Bag + "Perfab0/Btn/Button2"));
			run.Do("click " + Bag + "Perfab0/Btn/Button2");
			run.Until(() => Leader(run).card.equips_id.Count == 0);
			run.Until(() => Singleton<PlayerModel>.I.GetEquipCard(worn) == null);
		}
	}

	[Fact]
	public void StrengthenOnceThenTenTimes()
	{
		using (GameRun run = Team())
		{
			Level(run, 10);
			run.Do("click TeamPanel/Hero/AutoEqu");
			run.Until(() => run.Screen().Contains("TeamPanel/Hero/CurEquip/1/Equip/Label: Lv 1"));
			// the info panel's arrows step through what the leader wears, wrapping: before the head its last piece, then the head
			run.Do("click TeamPanel/Hero/CurEquip/1\nwait 1\nclick EquipInfoPanel/ChangeEqu/L");
			run.Until(() => run.Screen().Contains("EquipInfoPanel/EquipPerfab/LoopLabel/Name: Leather Gloves\n") && run.Screen().Contains("BaseInfo/Atk/Label: 9\n"));
			run.Do("click EquipInfoPanel/ChangeEqu/R");
			run.Until(() => run.Screen().Contains("EquipInfoPanel/EquipPerfab/LoopLabel/Name: Iron Helm\n"));
			run.Do("click EquipInfoPanel/Btn/Btn1");
			run.Until(() => GameRun.Open<EquipDevelopPanel>());
			EquipModel equip = Head(run);
			run.Me().userinfo.money = 100000;

			run.Do("click EquipDevelopPanel/Type1/Btn");
			run.Until(() => equip.NetEquip.level == 2);
			Assert.Equal(2, Equip(run, equip.NetEquip.equip_id).level);
			Assert.Equal(100000 - 100, run.Me().userinfo.money);
			Assert.Equal(run.Me().userinfo.money, Singleton<PlayerModel>.I.Money);
			run.Until(() => run.Screen().Contains("EquipDevelopPanel/EquipPerfab/Lev/Label: 2"));

			run.Do("click EquipDevelopPanel/Type1/BtnOneKey");
			// the strengthen rows of tables.equip.json end at level 10: the ten steps stop there
			run.Until(() => equip.NetEquip.level == 10);
			Assert.Equal(10, Equip(run, equip.NetEquip.equip_id).level);
			run.Until(() => run.Screen().Contains("EquipDevelopPanel/EquipPerfab/Lev/Label: 10"));
			// the strengthen panel's arrows: the next piece with its figures, then back to the head
			run.Do("click EquipDevelopPanel/ChangeEqu/R");
			run.Until(() => run.Screen().Contains("EquipDevelopPanel/EquipPerfab/LoopLabel/Name: Chain Mail\n") && run.Screen().Contains("EquipDevelopPanel/Type1/Attribute/From/Atk/Val: 17\n"));
			run.Do("click EquipDevelopPanel/ChangeEqu/L");
			run.Until(() => run.Screen().Contains("EquipDevelopPanel/EquipPerfab/LoopLabel/Name: Iron Helm\n") && run.Screen().Contains("EquipDevelopPanel/EquipPerfab/Lev/Label: 10"));
		}
	}

	[Fact]
	public void StrengthenIsRefusedAtTheLevelCapAndOnTheServersRefusal()
	{
		using (GameRun run = Team())
		{
			run.Do("click TeamPanel/Hero/AutoEqu");
			run.Until(() => run.Screen().Contains("TeamPanel/Hero/CurEquip/1/Equip/Label: Lv 1"));
			run.Do("click TeamPanel/Hero/CurEquip/1\nwait 1\nclick EquipInfoPanel/Btn/Btn1");
			run.Until(() => GameRun.Open<EquipDevelopPanel>());
			EquipModel equip = Head(run);

			// the server has no money for it though the game still shows some: its refusal changes nothing
			run.Me().userinfo.money = 0;
			run.Do("click EquipDevelopPanel/Type1/Btn");
			run.Until(() => run.Screen().Contains(": " + ConfigManager.I.GetError((int)ErrorCode.ErrorCode_NotEnoughMoney)));
			Assert.Equal(1, equip.NetEquip.level);
			Assert.Equal(1, Equip(run, equip.NetEquip.equip_id).level);

			// at twice the player's level (1) the panel sends nothing: no answer of the server's own level check
			run.Me().userinfo.money = 100000;
			run.Do("click EquipDevelopPanel/Type1/Btn");
			run.Until(() => Equip(run, equip.NetEquip.equip_id).level == 2);
			run.Do("wait 1\nclick EquipDevelopPanel/Type1/BtnOneKey\nwait 1");
			Assert.DoesNotContain(": " + ConfigManager.I.GetError((int)ErrorCode.ErrorCode_NotEnoughLevel), run.Screen());
			Assert.Equal(2, Equip(run, equip.NetEquip.equip_id).level);
			Assert.Equal(2, equip.NetEquip.level);
		}
	}

	[Fact]
	public void WeaponLevelUpWithItemsAndEquipAnotherWeapon()
	{
		using (GameRun run = Team())
		{
			run.Do("click TeamPanel/Hero/CurWeapon");
			run.Until(() => GameRun.Open<WeaponMgrPanel>());
			run.Do("click WeaponMgrPanel/BtnGroup/Btn1");
			run.Until(() => GameRun.Open<WeaponIntensifyPanel>());
			int weaponid = Leader(run).card.weaponid;
			run.Do("click WeaponIntensifyPanel/OneKeyLevUp\nclick WeaponIntensifyPanel/BtnIntensify");
			run.Until(() => run.Me().weapons.First(w => w.weapon.weaponid == weaponid).weapon.level == 2);
			run.Until(() => run.Screen().Contains("WeaponIntensifyPanel/Attribute/Lev/Label: 2/"));
			Assert.Equal(2, Singleton<PlayerModel>.I.GetWeaponById(weaponid).NetWeapon.level);

			// auto level up is a right of VIP 2: below it a tip, nothing sent
			run.Do("click WeaponIntensifyPanel/BtnIntensifyAuto");
			run.Until(() => run.Screen().Contains("TipsDlg(Clone)/Label: " + string.Format(ConfigManager.I.GetWord(108), 2)));
			Assert.Equal(2, run.Me().weapons.First(w => w.weapon.weaponid == weaponid).weapon.level);
			// at VIP 2 (its experience given on the server, the user info asked again) it levels while ore and money last
			run.Me().userinfo.money = 100000;
			run.Me().userinfo.vip_exp = 500;
			Singleton<SocketMgr>.I.RequestGetUserInfo();
			run.Until(() => Singleton<PlayerModel>.I.VIPLevel == 2);
			run.Do("click WeaponIntensifyPanel/BtnIntensifyAuto");
			run.Until(() => Singleton<PlayerModel>.I.GetWeaponById(weaponid).NetWeapon.level > 2);
			Assert.Equal(run.Me().weapons.First(w => w.weapon.weaponid == weaponid).weapon.level, Singleton<PlayerModel>.I.GetWeaponById(weaponid).NetWeapon.level);
			run.Until(() => run.Screen().Contains("WeaponIntensifyPanel/Attribute/Lev/Label: " + Singleton<PlayerModel>.I.GetWeaponById(weaponid).NetWeapon.level + "/"));

			run.Do("click WeaponIntensifyPanel/BtnCancel\nwait 1\nclick TeamPanel/Hero/CurWeapon\nwait 1\nclick WeaponMgrPanel/BtnChange");
			run.Until(() => run.Screen().Contains(WeaponBag + "weaponItemPerfab1/Btn/Button1"));
			run.Do("click " + WeaponBag + "weaponItemPerfab1/Btn/Button1");
			run.Until(() => Leader(run).card.weaponid != weaponid);
			run.Until(() => Singleton<PlayerModel>.I.GetCardById(Leader(run).card.cardid).NetCard.weaponid == Leader(run).card.weaponid);

			// the seed's Guide holds the weapon of its row: taken into the team and swapped to its head, its weapon page opens
			run.Do("wait 1\nclick TeamPanel/Team/Scroll View/Grid/Hero1");
			run.Until(() => run.Screen().Contains("Hero3DPerfab0/Btn/HeroFightBtn"));
			run.Do("click HeroBagPanel/BagList/Scroll View/Grid/1/Hero3DPerfab0/Btn/HeroFightBtn\nwait 1\nclick TeamPanel/Team/Scroll View/Grid/Hero1");
			run.Until(() => run.Screen().Contains("Hero3DPerfab1/Btn/HeroChangeBtn"));
			run.Do("click HeroBagPanel/BagList/Scroll View/Grid/1/Hero3DPerfab1/Btn/HeroChangeBtn\nwait 1\nclick TeamPanel/Hero/CurWeapon");
			run.Until(() => run.Screen().Contains("WeaponMgrPanel/WeaponInfo/Label: Short Sword"));
		}
	}

	[Fact]
	public void RefineEvolutionStageAndEvolution()
	{
		using (GameRun run = Town())
		{
			EquipModel cap = Piece(3001);
			int spare = Piece(3001, 1).NetEquip.equip_id;
			Forge(run, 1);
			// the kinds' toggles, not the jobs': the fourth lists the gloves (slot 4) alone, the body's reads its word; then the heads
			const string grid = "EquipBagPanel/BagList/Scroll View/Grid";
			int gloves = Piece(3006).NetEquip.equip_id;
			run.Until(() => GameRun.Open<EquipBagPanel>() && RowOf(grid, cap.NetEquip.equip_id) != null);
			Assert.DoesNotContain("/Types1", run.Do("click EquipBagPanel/Top/Sort/Btn\nwait 0.5\nscreen"));
			run.Do("click FilterPanel/TypeEquip/TypesEquip3\nclick FilterPanel/Button1");
			run.Until(() => RowOf(grid, gloves) != null && RowOf(grid, cap.NetEquip.equip_id) == null);
			run.Do("click EquipBagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterPanel/TypeEquip/TypesEquip1\nclick FilterPanel/Button1");
			Assert.Contains("EquipBagPanel/Top/Sort/Label: Mantle-", run.Screen());
			run.Do("click EquipBagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterPanel/TypeEquip/TypesEquip4\nclick FilterPanel/Button1");
			Develop(run, cap, "Btn3");
			// each tab shows its own page only, and no milestone list until its view button
			Assert.DoesNotMatch("EquipDevelopPanel/(Type1|AddInfo)/", run.Screen());
			run.Do("click EquipDevelopPanel/Type2/Btn");
			run.Until(() => cap.NetEquip.refine_lv == 1);
			Assert.Equal(1, Equip(run, cap.NetEquip.equip_id).refine_lv);
			run.Until(() => run.Screen().Contains("EquipDevelopPanel/EquipPerfab/LoopLabel/Name: Leather Cap+1"));
			// the second step also takes a free piece of the same kind
			run.Do("click EquipDevelopPanel/Type2/Btn");
			run.Until(() => cap.NetEquip.refine_lv == 2);
			Assert.DoesNotContain(run.Me().equips, e => e.equip_id == spare);
			Assert.Null(Singleton<PlayerModel>.I.GetEquipment(spare));

			EquipModel helm = Piece(3002);
			run.Do("click EquipDevelopPanel/BtnCancel\nwait 1\nclick EquipInfoPanel/BtnClose");
			Develop(run, helm, "Btn1");
			run.Do("click EquipDevelopPanel/Type1/Btn");
			run.Until(() => helm.NetEquip.level == 2);
			run.Do("click EquipDevelopPanel/BtnCancel\nwait 1\nclick EquipInfoPanel/Btn/Btn4\nwait 1");
			Assert.DoesNotMatch("EquipDevelopPanel/(Type[12]|Type3/EvoInfoEx)/", run.Screen());
			// a step may crit and count for more than one
			for (int step = 1; step <= 4 && helm.NetEquip.stage_lv < 2; step++)
			{
				int before = helm.NetEquip.stage_lv * 2 + helm.NetEquip.stage_exp;
				run.Do("click EquipDevelopPanel/Type3/Btn");
				run.Until(() => helm.NetEquip.stage_lv * 2 + helm.NetEquip.stage_exp > before);
			}
			Assert.Equal(2, Equip(run, helm.NetEquip.equip_id).stage_lv);
			run.Until(() => run.Screen().Contains("EquipDevelopPanel/Type3/BtnStar"));
			run.Do("click EquipDevelopPanel/Type3/BtnStar");
			run.Until(() => helm.NetEquip.evo_lv == 1);
			Assert.Equal(1, Equip(run, helm.NetEquip.equip_id).evo_lv);
			run.Until(() => run.Screen().Contains("EquipDevelopPanel/EquipPerfab/LoopLabel/Name: Iron Helm*+1"));

			// the gloves (slot 4) strengthen, refine and take a stage step as the head pieces do
			EquipModel glove = Piece(3006);
			run.Do("click EquipDevelopPanel/BtnCancel\nwait 1\nclick EquipInfoPanel/BtnClose\nclick EquipBagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterPanel/TypeEquip/TypesEquip3\nclick FilterPanel/Button1");
			Develop(run, glove, "Btn1");
			run.Do("click EquipDevelopPanel/Type1/Btn");
			run.Until(() => glove.NetEquip.level == 2);
			run.Do("click EquipDevelopPanel/BtnGroup/Btn2\nwait 1\nclick EquipDevelopPanel/Type2/Btn");
			run.Until(() => glove.NetEquip.refine_lv == 1);
			run.Do("click EquipDevelopPanel/BtnGroup/Btn3\nwait 1\nclick EquipDevelopPanel/Type3/Btn");
			run.Until(() => glove.NetEquip.stage_lv * 2 + glove.NetEquip.stage_exp > 0);
		}
	}

	[Fact]
	public void RefactorThenRestoreEachRefusedWithoutMoneyOrDiamonds()
	{
		using (GameRun run = Town())
		{
			EquipModel cap = Piece(3001);
			int material = Piece(3001, 1).NetEquip.equip_id;
			int before = cap.NetEquip.refactors[0].add_value;
			int diamond = Singleton<PlayerModel>.I.Diamond;
			Forge(run, 1);
			// it opens on the equipment page with no pick buttons and no row template; the sell tab lists the pieces
			run.Until(() => GameRun.Open<EquipBagPanel>());
			Assert.DoesNotMatch("EquipBagPanel/(ItemPerfab|SellPerfab|ChipList|SellList|ButtonOK|ButtonRefine)", run.Screen());
			run.Do("click EquipBagPanel/Tab/Toggle3");
			run.Until(() => run.Screen().Contains("EquipBagPanel/SellList/Scroll View/Grid/1/SellPerfab(Clone)/LoopLabel/Name: "));
			Assert.DoesNotMatch("EquipBagPanel/(BagList|SellPerfab )", run.Screen());
			run.Do("click EquipBagPanel/Tab/Toggle1");
			Develop(run, cap, "Btn2");
			Assert.Contains("EquipRefactorPanel/ChangeInfo/Info/1/Label: Hit  8", run.Screen());
			// short of its money: refused before sending
			Singleton<PlayerModel>.I.Money = 4999;
			run.Do("click EquipRefactorPanel/Button\nwait 2");
			Assert.False(GameRun.Open<RefactorRestorePanel>());
			Assert.Contains(run.Me().equips, e => e.equip_id == material);
			Singleton<PlayerModel>.I.Money = 100000;
			run.Do("click EquipRefactorPanel/Button");
			run.Until(() => GameRun.Open<RefactorRestorePanel>(), 60f);
			Assert.DoesNotContain(run.Me().equips, e => e.equip_id == material);
			Assert.Equal(8, Equip(run, cap.NetEquip.equip_id).refactors[0].add_value);
			Assert.Equal(8, cap.NetEquip.refactors[0].add_value);
			Assert.Contains("RefactorRestorePanel/To/Label: Hit  8", run.Screen());

			// short of its diamonds: refused before sending
			Singleton<PlayerModel>.I.Diamond = 99;
			run.Do("click RefactorRestorePanel/Restore\nwait 2");
			Assert.True(GameRun.Open<RefactorRestorePanel>());
			Assert.Equal(8, Equip(run, cap.NetEquip.equip_id).refactors[0].add_value);
			Singleton<PlayerModel>.I.Diamond = diamond;
			run.Do("click RefactorRestorePanel/Restore");
			run.Until(() => !GameRun.Open<RefactorRestorePanel>());
			Assert.Equal(before, Equip(run, cap.NetEquip.equip_id).refactors[0].add_value);
			Assert.Equal(before, cap.NetEquip.refactors[0].add_value);
			Assert.Equal(diamond - 100, Singleton<PlayerModel>.I.Diamond);
			// the used-up material's icon and attributes are gone from the refactor panel behind
			run.Until(() => run.Screen().Contains("button EquipRefactorPanel/Equip/SelectBtn"));
			string[] shown = run.Screen().Split('\n');
			Assert.Single(shown, l => l.Contains("EquipRefactorPanel/") && l.Contains("Name: Leather Cap"));
			Assert.DoesNotContain(shown, l => l.Contains("EquipRefactorPanel/") && l.Contains("Hit  8"));
			// the bag that picks the next material (the panel takes clicks again 3.1 s after the result) offers the refine info button
			run.Until(() => run.Do("click EquipRefactorPanel/Equip/SelectBtn\nscreen").Contains("button EquipBagPanel/ButtonRefine"));
		}
	}

	[Fact]
	public void WeaponBreakMythAndMythAfterQuest()
	{
		using (GameRun run = Town())
		{
			int sword = run.Me().weapons.First(w => w.weapon.entry == 1011).weapon.weaponid;
			int material = run.Me().weapons.First(w => w.weapon.entry == 1001 && w.weapon.weaponid < sword + 10).weapon.weaponid;
			Weapon(run, sword).weapon.level = 5;
			Singleton<SocketMgr>.I.RequestGetWeapon();
			run.Until(() => Singleton<PlayerModel>.I.GetWeaponById(sword).NetWeapon.level == 5);

			Forge(run, 0);
			run.Until(() => GameRun.Open<WeaponBagPanel>() && RowOf("WeaponBagPanel/BagList/Scroll View/Grid", sword) != null);
			Assert.DoesNotMatch("WeaponBagPanel/(weaponItemPerfab|ChipList|SellList|ButtonOK)", run.Screen());
			// the seventh job toggle, Magic: the staffs, not the sword
			int staff = run.Me().weapons.First(w => w.weapon.entry == 1013).weapon.weaponid;
			run.Do("click WeaponBagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterPanel/Type1/Types16\nclick FilterPanel/Button1");
			Assert.Contains("WeaponBagPanel/Top/Sort/Label: Magic-", run.Screen());
			run.Until(() => RowOf("WeaponBagPanel/BagList/Scroll View/Grid", staff) != null && RowOf("WeaponBagPanel/BagList/Scroll View/Grid", sword) == null);
			// every job's weapons, by level from high to low: the level 5 sword first
			run.Do("click WeaponBagPanel/Top/Sort/Btn\nwait 0.5\nclick FilterPanel/Type1/Types10\nclick FilterPanel/Types20\nclick FilterPanel/Types30\nclick FilterPanel/Button1");
			Assert.Contains("WeaponBagPanel/Top/Sort/Label: All-Level-High to low", run.Screen());
			run.Until(() => GUIDataHolder.getData(TouchScreen.Find("WeaponBagPanel/BagList/Scroll View/Grid").transform.GetChild(0).GetChild(0).gameObject) is WeaponModel first
				&& first.NetWeapon.weaponid == sword);
			// below three stars the weapon page's myth block says what a myth needs
			run.Do("click " + RowOf("WeaponBagPanel/BagList/Scroll View/Grid", sword) + "\nwait 1");
			Assert.Contains("MythInfo/Root/LabelPerfab(Clone)/Label: A weapon needs three stars for its myth.", run.Screen());
			// the break row: Long Sword+ at its first level over Long Sword at its top
			Assert.Contains("BreakInfo/Root/LabelPerfab(Clone)/Label: Break 1: Attack +2\n", run.Screen());
			Assert.Contains("button WeaponBreakPanel/BtnGroup/Btn2 [on]", run.Do("click WeaponMgrPanel/BtnGroup/Btn2\nwait 1\nscreen"));
			run.Do("click WeaponBreakPanel/BtnBreak");
			run.Until(() => Weapon(run, sword).weapon.entry == 1012);
			run.Until(() => Singleton<PlayerModel>.I.GetWeaponById(sword).NetWeapon.entry == 1012);
			Assert.Null(Weapon(run, material));
			run.Until(() => run.Screen().Contains("WeaponBreakPanel/Info/Name/Label: Long Sword+"));
			// back on the weapon page, its myth rows: the level and what each adds
			run.Do("click WeaponBreakPanel/BtnCancel\nwait 1");
			Assert.Contains("MythInfo/Root/LabelPerfab(Clone)#2/Label: Myth level 2: Attack +20", run.Screen());
			// the myth tab of the break panel: the broken weapon has the three stars it asks
			Assert.Contains("button WeaponGodPanel/BtnGroup/Btn3 [on]", run.Do("click WeaponMgrPanel/BtnGroup/Btn2\nwait 1\nclick WeaponBreakPanel/BtnGroup/Btn3\nwait 1\nscreen"));
			run.Do("click WeaponGodPanel/BtnMyth");
			run.Until(() => Singleton<PlayerModel>.I.GetWeaponById(sword).NetWeapon.mythlevel == 1);
			Assert.Equal(1, Weapon(run, sword).weapon.mythlevel);
			Assert.False(Singleton<PlayerModel>.I.GetWeaponMyth(sword).quest1);

			// the next myth level asks for quest 1: its battle, won, reports it
			run.Do("wait 1");
			run.Do("click WeaponGodPanel/God/Quest/2/Enter");
			run.Until(() => GameRun.Open<BattleUI>());
			run.Do("wait 1\nclick BattleUI/Toggle");
			run.Until(() => Singleton<PlayerModel>.I.GetWeaponMyth(sword).quest1, 90f);
			Assert.True(Weapon(run, sword).mythWeapon.quest1);
		}
	}

	[Fact]
	public void SellAWeaponFromTheBagAndDisassembleWeaponsAndEquipment()
	{
		using (GameRun run = Town())
		{
			// the forge list's weapon bag, its sell tab, one row, sell
			Forge(run, 0);
			run.Until(() => GameRun.Open<WeaponBagPanel>());
			run.Do("wait 1\nclick WeaponBagPanel/Tab/Toggle3");
			run.Until(() => run.Screen().Contains("SellweaponPerfab(Clone)/Label: Long Sword"));
			int sword = run.Me().weapons.First(w => w.weapon.entry == 1011).weapon.weaponid;
			run.Do("click WeaponBagPanel/SellList/Scroll View/Grid/1/SellweaponPerfab(Clone)\nclick WeaponBagPanel/SellList/SellBtn");
			run.Until(() => Weapon(run, sword) == null);
			Assert.Equal(100000 + 50, run.Me().userinfo.money);
			run.Until(() => Singleton<PlayerModel>.I.GetWeaponById(sword) == null && Singleton<PlayerModel>.I.Money == 100000 + 50);
			Assert.DoesNotContain("Label: Long Sword", run.Screen());

			// the myth shop's smelt page: a weapon, then a piece, each picked from its bag and smelted
			int staff = run.Me().weapons.First(w => w.weapon.entry == 1013).weapon.weaponid;
			run.Do("click WeaponBagPanel/ButtonCancel\nclick SmithyListPanel/Button\nclick TownUI/Top/QuestShop");
			run.Until(() => GameRun.Open<MythShopPanel>());
			run.Do("wait 1\nclick MythShopPanel/ShopPanel/BtnGoDisassmbly");
			// it opens on the weapon tab: the hero reset's buttons are not shown
			run.Until(() => run.Screen().Contains("button MythShopPanel/DisassemblyPanel/Group1/Button"));
			Assert.DoesNotContain("MythShopPanel/DisassemblyPanel/Group2", run.Screen());
			Smelt(run, "Toggle1", "WeaponBagPanel", staff);
			run.Until(() => Singleton<PlayerModel>.I.GetWeaponById(staff) == null);
			Assert.Null(Weapon(run, staff));
			int shirt = Piece(3004).NetEquip.equip_id;
			Smelt(run, "Toggle3", "EquipBagPanel", shirt);
			run.Until(() => Singleton<PlayerModel>.I.GetEquipment(shirt) == null);
			Assert.DoesNotContain(run.Me().equips, e => e.equip_id == shirt);
			Assert.Equal(run.Me().userinfo.dust, Singleton<PlayerModel>.I.Dust);
		}
	}

	[Fact]
	public void ExchangeWeaponsWithAnotherHeroOfTheSameKind()
	{
		using (GameRun run = Team())
		{
			// a second hero of the leader's kind wearing the other weapon of that kind
			CardFull leader = Leader(run);
			int weapon = leader.card.weaponid;
			Cfg.WeaponType weaponType = Singleton<PlayerModel>.I.GetWeaponById(weapon).CfgWeapon.weaponType;
			FullWeapon other = run.Me().weapons.First(w => w.weapon.weaponid != weapon && ConfigManager.I.getByEntry<Cfg.Weapon>(w.weapon.entry).weaponType == weaponType);
			CardFull second = new CardFull();
			second.card = new Card();
			second.card.cardid = run.Me().nextId++;
			second.card.entry = leader.card.entry;
			second.card.level = 1;
			second.card.weaponid = other.weapon.weaponid;
			second.weapon = other;
			run.Me().cards.Add(second);
			Singleton<SocketMgr>.I.RequestGetWeapon();
			run.Until(() => Singleton<PlayerModel>.I.GetCardById(second.card.cardid) != null);

			run.Do("click TeamPanel/Hero/CurWeapon\nwait 1\nclick WeaponMgrPanel/BtnChange");
			string name = ConfigManager.I.getByEntry<Cfg.Weapon>(other.weapon.entry).name;
			run.Until(() => System.Text.RegularExpressions.Regex.IsMatch(run.Screen(), "(weaponItemPerfab\\d+)/Label: " + name));
			string row = System.Text.RegularExpressions.Regex.Match(run.Screen(), "(weaponItemPerfab\\d+)/Label: " + name).Groups[1].Value;
			run.Do("click " + WeaponBag + row + "/EquipBy/ExChange");
			run.Until(() => leader.card.weaponid == other.weapon.weaponid && second.card.weaponid == weapon);
			run.Until(() => Singleton<PlayerModel>.I.GetCardById(leader.card.cardid).NetCard.weaponid == other.weapon.weaponid);
			Assert.Equal(weapon, Singleton<PlayerModel>.I.GetCardById(second.card.cardid).NetCard.weaponid);
		}
	}
}
