/*
 * Drives a VIP screen with two views. The rights view shows one VIP level at a time: its one-off
 * package, the package's rewards and the list of rights. The recharge view lists purchase items.
 * onStart wires the buttons, starts CurShowVIPLevel at the player's level and can open the
 * recharge view first. UpdateData stores the mall items and builds the shown level. The arrow
 * buttons step CurShowVIPLevel; MoveList slides the grid out, then ResetList rebuilds it through
 * InitVipRight and slides it back. Recharge rows are built once and cached; a click records
 * CurClickObj, which HideFirstDiamond later edits.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Cfg;
using Net;

public class VIPPanel : UI_Panel {
	public GameObject VIPLevPerfab;
	public GameObject VIPPackagePerfab;
	public GameObject ItemPerfab;
	UIGrid Vipgrid;
	GameObject RightPart;
	GameObject ReChargePart;
	/// <summary>
	/// Level item most recently built by InitVipRight; UpdateVipPackageBuffer hides its buy button,
	/// so it is null until a level has been built.
	/// </summary>
	GameObject RightPerfabBuffer;

	/// <summary>
	/// Mall state passed in through UpdateData; while it is empty GetVipMall finds nothing, so the
	/// package buy button stays hidden.
	/// </summary>
	List<VipMallItem> VipMallItems= new List<VipMallItem>();
	List<GameObject> ReChargeCache = new List<GameObject>();
	/// <summary>
	/// Level currently on the rights page; InitVipRight and MoveList keep it within 0 to VIP config
	/// count minus one.
	/// </summary>
	int CurShowVIPLevel;

	/// <summary>
	/// Local x distance the grid slides off-screen, used as -800 or +800 depending on direction.
	/// </summary>
	float outOffset = 800f;
	/// <summary>
	/// Recharge row of the last accepted purchase click; HideFirstDiamond works on it.
	/// </summary>
	GameObject CurClickObj;
	/// <summary>
	/// Local y the grid keeps at every tween step, so slides move only along x.
	/// </summary>
	float ListHeight = 32.7f;

	// Use this for initialization
	public override void onStart () {	
		UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickClose;
		UIEventListener.Get(transform.FindChild("ReCharge/RightBtn").gameObject).onClick = OnClickRightBtn;
		UIEventListener.Get(transform.FindChild("Right/RechargeBtn").gameObject).onClick = OnClickRechargeBtn;

		UIEventListener.Get(transform.FindChild("Right/Right").gameObject).onClick = OnClickRightVIP;
		UIEventListener.Get(transform.FindChild("Right/Left").gameObject).onClick = OnClickLeftVIP;

		RightPart = transform.FindChild("Right").gameObject;
		ReChargePart = transform.FindChild("ReCharge").gameObject;

		CurShowVIPLevel = PlayerModel.I.VIPLevel;
		Vipgrid = transform.FindChild("Right/Scroll View/Grid").GetComponent<UIGrid>();

		// Must run after RightPart and ReChargePart are assigned above, because ShowRecharge
		// toggles them.
		if(PlayerModel.I.InitShowRechargePanel)
		{
			ShowRecharge();	
		}

		UpdateLevExp();
	
		// In sandbox the exp bar is hidden, and so is the recharge view's button back to the
		// rights page; the view can then be left only by closing.
		if(PlayerModel.I.UserInfo.mUserInfo.sandbox)
		{
			transform.FindChild("VIPExp").gameObject.SetActive(false);
			transform.FindChild("ReCharge/RightBtn").gameObject.SetActive(false);
		}
		else
		{
			transform.FindChild("VIPExp").gameObject.SetActive(true);
			transform.FindChild("ReCharge/RightBtn").gameObject.SetActive(true);
		}
		
		base.onStart();
	}

	public override void OnClose ()
	{
		// Clearing the flag makes the next opening start on the rights page unless the flag is set
		// again.
		PlayerModel.I.InitShowRechargePanel = false;
		base.OnClose ();
	}
	
	#region create ui element
	/// <summary>
	/// Replaces the list reference rather than copying it, then rebuilds the page from
	/// CurShowVIPLevel.
	/// </summary>
	public void UpdateData(List<VipMallItem> _data)
	{
		VipMallItems = _data;

		InitVipRight(CurShowVIPLevel);
	}

	/// <summary>
	/// Example: vip_exp 150 and NextVIPExp 200 give the label "150/200", a slider at 0.75, and 50
	/// exp still needed for level+1 in word 403.
	/// </summary>
	public void UpdateLevExp()
	{
		UISlider VIPProgress = transform.FindChild("VIPExp/Progress Bar").GetComponent<UISlider>();
		UILabel VIPExpLabel = transform.FindChild("VIPExp/Progress Bar/Label").GetComponent<UILabel>();
		UILabel NextExp = transform.FindChild("VIPExp/Label").GetComponent<UILabel>();
		UILabel CurVIPLev = transform.FindChild("VIPExp/Icon/Label").GetComponent<UILabel>();

		CurVIPLev.text = PlayerModel.I.VIPLevel.ToString();

		int tempValue = PlayerModel.I.UserInfo.mUserInfo.vip_exp;
		float _value = tempValue;
		float _maxValue = PlayerModel.I.NextVIPExp;
		VIPExpLabel.text = tempValue + "/" + PlayerModel.I.NextVIPExp;

		// With N VIP configs, levels N-1 and above count as the top level, so the bar is hidden
		// and no next-level text is shown.
		if(PlayerModel.I.VIPLevel >= ConfigManager.I.getList<Cfg.VIP>().Count - 1)
		{
			VIPProgress.gameObject.SetActive(false);
			NextExp.text = string.Empty;
		}
		else
		{
			// Both operands are floats so the ratio is fractional rather than integer-truncated.
			VIPProgress.value = _value / _maxValue;
			
			int _exp = PlayerModel.I.NextVIPExp - PlayerModel.I.UserInfo.mUserInfo.vip_exp;

			ArrayList VIPList = ConfigManager.I.getList<Cfg.VIP>();
			int _nextLev = PlayerModel.I.VIPLevel + 1;
			// Caps the announced next level at the config count.
			if(_nextLev > VIPList.Count)
				_nextLev = VIPList.Count;
			
			NextExp.text = string.Format(ConfigManager.I.GetWord(403), _exp, _nextLev);
		}

	
	}

	/// <summary>
	/// Returns the first server mall item whose config is for this level and has maxBuyCount 0, or
	/// null when none matches.
	/// </summary>
	VipMallItem GetVipMall(int VipLev)
	{
		VipMallItem _item = null;
		foreach(VipMallItem _data in VipMallItems)
		{
			Cfg.VIP_Mall vipMall = ConfigManager.I.getByEntry<Cfg.VIP_Mall>(_data.vip_mall_entry);
			if(vipMall.level == VipLev && vipMall.maxBuyCount == 0)
			{
				return _data;
			}
		}	

		return _item;
	}

	/// <summary>
	/// Same match as GetVipMall but over the full config list, so it works before any server data
	/// arrives.
	/// </summary>
	VIP_Mall GetVIPMallCfg(int VipLev)
	{
		ArrayList vipMalls = ConfigManager.I.getList<Cfg.VIP_Mall>();
		foreach(VIP_Mall vipMall in vipMalls)
		{
			if(vipMall.level == VipLev && vipMall.maxBuyCount == 0)
			{
				return vipMall;
			}
		}
		return null;
	}

	

	/// <summary>
	/// Reads CurShowVIPLevel rather than the argument. VIP configs are looked up by entry equal to
	/// the level. It clears the grid and builds one level item containing the package, its rewards
	/// and the rights rows. It returns before the rights when the level has no mall config, item
	/// config or drop table.
	/// </summary>
	void InitVipRight(int _VipLev)
	{
		if(CurShowVIPLevel > ConfigManager.I.getList<Cfg.VIP>().Count - 1)
			CurShowVIPLevel = ConfigManager.I.getList<Cfg.VIP>().Count - 1;
		// A missing config only logs a warning; the code below still reads _vip.level.
		Cfg.VIP _vip = ConfigManager.I.getByEntry<Cfg.VIP>(CurShowVIPLevel);
		if(_vip == null)
		{
			UnityEngine.Debug.LogWarning("VipCfg Error! entry:" + CurShowVIPLevel);
		}
		UIGrid VIPscrollItemGrid = transform.FindChild("Right/Scroll View/Grid").GetComponent<UIGrid>();
		
		// delete old items
		CommonFunc.I.DeleteChildItem(VIPscrollItemGrid.transform);
		
		// create item
		GameObject _item = CommonFunc.I.CreateNewObject(VIPLevPerfab, VIPscrollItemGrid.transform);
		RightPerfabBuffer = _item;
		UILabel _name2 = _item.transform.FindChild("Right/Label1").GetComponent<UILabel>();
		UILabel _title = _item.transform.FindChild("Package/Label2").GetComponent<UILabel>();
		_name2.text = string.Format(ConfigManager.I.GetWord(400), _vip.level);
		_title.text = string.Format(ConfigManager.I.GetWord(402), _vip.level);
		
		int tempIndex = 0;
		GameObject _packageObj = _item.transform.FindChild("Package").gameObject;
		// Package block sits at y 85, and its rewards start at the block's top-left.
		_packageObj.transform.localPosition = new Vector3(0,85,0);
		_packageObj.SetActive(true);
		GameObject _buyBtnObj = _packageObj.transform.FindChild("BuyBtn").gameObject;
		// Stores the VIP config on the button so OnClickBuyPackage knows which level was clicked.
		GUIDataHolder.setData(_buyBtnObj, _vip);
		UIEventListener.Get(_buyBtnObj).onClick = OnClickBuyPackage;
		VIP_Mall _vipMall = GetVIPMallCfg(CurShowVIPLevel);
		VipMallItem _item2 = GetVipMall(_vip.level);
		// has bought
		if(_item2 == null)
		{
			_buyBtnObj.SetActive(false);
		}
		else
		{
			if(_item2.buy_count > 0)
				_buyBtnObj.SetActive(false);
			else
				_buyBtnObj.SetActive(true);
		}

		if(_vipMall == null)
			return;
		
		Cfg.Item _cfg = ConfigManager.I.getByEntry<Cfg.Item>(_vipMall.itemEntry);
		if(_cfg == null)
		{
			return;
		}
		System.Collections.LiteCollections.LiteList<DropTable> itemDrops = ConfigManager.I.GetDropTables(_cfg.dropTemplate, false);
		int childIndex = 0;
		
		//create item
		if(itemDrops == null)
			return;
		// Rewards go five per row, 90 units apart. Example: seven drops put indices 0 to 4 at x 0
		// to 360 on row 0, and the sixth resets childIndex to 0 at y -90.
		int rowCount = 0;
		GameObject RootObj = _packageObj.transform.FindChild("Scroll View/Root").gameObject;
		for(int i=0; i<itemDrops.Count; i++)
		{
			DropTable _dropTable = itemDrops[i];
			
			GameObject _item1 = CommonFunc.I.CreateNewObject(ItemPerfab, RootObj.transform);
			// The reset happens before placement, so the item that starts a new row lands at x 0.
			if(childIndex % 5 == 0 && childIndex != 0)
			{
				childIndex = 0;
				rowCount ++;
			}
			_item1.transform.localPosition = new Vector3(childIndex * 90,- rowCount * 90, 0);
			_item1.SetActive(true);
			
			CommonFunc.I.SetItemViewInfoByDropTable(_item1, _dropTable);
			
			UISprite item_frame = _item1.transform.FindChild("frame").GetComponent<UISprite>();
			UISprite item_icon = _item1.transform.FindChild("Icon").GetComponent<UISprite>();
			UILabel item_Num = _item1.transform.FindChild("Count").GetComponent<UILabel>();
			GameObject patch_flag = _item1.transform.FindChild("Chip").gameObject;
			CommonFunc.I.SetDropInfo(item_icon,item_frame,null,item_Num,patch_flag, _dropTable, false);
			
			childIndex ++;
		}	
		
		// init item
		VIPRight _vipRight = PlayerModel.I.GetVipRight(_vip.level);
		if(_vipRight == null)
		{
			return;
		}

		Transform TempRightRoot = _item.transform.FindChild("Right").transform;
		// Rights start below the rewards: seven drops give rowCount 1, so y = -(1*70+90) = -160.
		TempRightRoot.transform.localPosition = new Vector3(0, - (rowCount * 70+90),0);

		// Hidden template label; every right below is a clone of it, and the template itself is
		// not moved.
		UILabel NameItem1 = _item.transform.FindChild("Right/1").GetComponent<UILabel>();
		// Each right that is true or positive adds one row at tempIndex, so the order of these
		// checks is the display order and absent rights leave no gaps.
		if(_vipRight.oneKeyUpgade)
		{
			GameObject _addObj = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_addObj, TempRightRoot, tempIndex);		
			_addObj.GetComponent<UILabel>().text = ConfigManager.I.GetWord(408);
			tempIndex ++;
		}
		
		if(_vipRight.oneKeyWeaponLevelup)
		{
			GameObject _addObj = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_addObj, TempRightRoot, tempIndex);
			_addObj.GetComponent<UILabel>().text = ConfigManager.I.GetWord(10822);
			tempIndex ++;
		}

		if(_vipRight.questSwipe > 0)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);	
			_add.GetComponent<UILabel>().text =string.Format(ConfigManager.I.GetWord(404), _vipRight.questSwipe);
			tempIndex ++;
		}
		
		if(_vipRight.StaminaMax > 0)
		{
			GameObject _add4 = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add4, TempRightRoot, tempIndex);
			_add4.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(411), _vipRight.StaminaMax);
			tempIndex ++;
		}

		if(_vipRight.EnergyMax > 0)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(412), _vipRight.EnergyMax);
			tempIndex ++;
		}

		if(_vipRight.buyWenzhangMax > 0)
		{
			GameObject _addObj = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_addObj, TempRightRoot, tempIndex);
			_addObj.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(10821), _vipRight.buyWenzhangMax);
		  	tempIndex ++;
		}
	
		if(_vipRight.groupPvpReset > 0)
		{
			GameObject _addObj = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_addObj, TempRightRoot, tempIndex);
			_addObj.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(10823), _vipRight.groupPvpReset);
			tempIndex ++;
		}

		if(_vipRight.swipeTowerRush > 0)
		{
			GameObject _addObj = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_addObj, TempRightRoot, tempIndex);
			_addObj.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(10824), _vipRight.swipeTowerRush);
			tempIndex ++;
		}

		if(_vipRight.towerResetCount > 0)
		{
			GameObject _addObj = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_addObj, TempRightRoot, tempIndex);
			_addObj.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(10903), _vipRight.towerResetCount);
			tempIndex ++;
		}

		if(_vipRight.questReliveCount > 0)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(414), _vipRight.questReliveCount);
			tempIndex ++;
		}
		
		if(_vipRight.selvevanLock > 0)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(405), _vipRight.selvevanLock);
			tempIndex ++;
		}
		if(_vipRight.duoBaoLock == true)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = ConfigManager.I.GetWord(406);
			tempIndex ++;
		}
		
		if(_vipRight.mythShopCount > 0)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(407), _vipRight.mythShopCount);
			tempIndex ++;
		}
	
		if(_vipRight.oneKeyStrengthen == true)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = ConfigManager.I.GetWord(409);
			tempIndex ++;
		}

		if(_vipRight.bankSlot > 0)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(410), _vipRight.bankSlot);
			tempIndex ++;
		}
				
		if(_vipRight.guildAdvanceDonate == true)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = ConfigManager.I.GetWord(413);
			tempIndex ++;
		}	

		if(_vipRight.shopCard20 == true)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = ConfigManager.I.GetWord(415);
			tempIndex ++;
		}
		
		if(_vipRight.PandoraTimes > 0)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(416), _vipRight.PandoraTimes);
			tempIndex ++;
		}
		
		if(_vipRight.autoFight == true)
		{
			GameObject _add2 = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add2, TempRightRoot, tempIndex);
			_add2.GetComponent<UILabel>().text = ConfigManager.I.GetWord(443);
			tempIndex ++;
		}

		if(_vipRight.hardquestRestCount > 0)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(503), _vipRight.hardquestRestCount);
			tempIndex ++;
		}

		if(_vipRight.equipmentStrengthCritical > 0)
		{
			GameObject _add = Instantiate(NameItem1.gameObject) as GameObject;
			MakeUnit(_add, TempRightRoot, tempIndex);
			_add.GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(504), _vipRight.equipmentStrengthCritical);
			tempIndex ++;
		}
	}

	/// <summary>
	/// Reparenting in Unity keeps world scale, so localScale is reset. Rows sit at x -228 and 35
	/// units apart: index 2 lands at y -70.
	/// </summary>
	void MakeUnit(GameObject obj, Transform root, int index)
	{
		obj.transform.parent = root;
		obj.transform.localScale = Vector3.one;
		obj.transform.localPosition = new Vector3(-228, index * -35, 0);
	}
	
	/// <summary>
	/// true moves to the next higher level and slides the grid left; false moves lower and slides
	/// right. At either end of the config range it returns without tweening.
	/// </summary>
	void MoveList(bool _left)
	{
		float _offsetX = 0f;
		bool _outLeft = false;
		if(_left)
		{
			if(CurShowVIPLevel < ConfigManager.I.getList<Cfg.VIP>().Count - 1)
				CurShowVIPLevel ++;
			else
				return;
			_outLeft = false;
			_offsetX = - outOffset;
		}
		else
		{
			if(CurShowVIPLevel > 0)
				CurShowVIPLevel --;
			else
				return;
			_outLeft = true;
			_offsetX = outOffset;
		}
		
		// Slides the old page out over 0.1 s; the scheduled callback fires 0.01 s after the tween
		// ends.
		TweenPosition.Begin (Vipgrid.gameObject, 0.1f, new Vector3(_offsetX, ListHeight, 0));
		// for result show
		Singleton<ScheduleMgr>.I.schedule (0.1f+0.01f, delegate(int id) {
			// The direction is captured so ResetList brings the new page in from the opposite
			// side. For example, a page leaving left re-enters from +800.
			ResetList(_outLeft);
		});
	}

	void ResetList(bool _outleft)
	{
		// Guards the delayed callback in case the grid no longer exists by the time it runs.
		if(Vipgrid == null)
			return;
		// to another page
		if(_outleft)
			Vipgrid.transform.localPosition = new Vector3(-outOffset, ListHeight, 0);
		else
			Vipgrid.transform.localPosition = new Vector3(outOffset, ListHeight, 0);

		InitVipRight(CurShowVIPLevel);
		
		TweenPosition.Begin (Vipgrid.gameObject, 0.1f, new Vector3(0, ListHeight, 0));
	}

	/// <summary>
	/// Swaps in the updated item at the index of the entry with the same vip_mall_entry. It then
	/// hides the buy button on whichever level item was last built.
	/// </summary>
	public void UpdateVipPackageBuffer(VipMallItem _data)
	{
		int index = 0;
		foreach(VipMallItem item in VipMallItems)
		{
			if(item.vip_mall_entry == _data.vip_mall_entry)
				break;
			index ++;
		}
		VipMallItems[index] = _data;
		RightPerfabBuffer.transform.FindChild("Package/BuyBtn").gameObject.SetActive(false);
	}

	/// <summary>
	/// Builds the rows only when the cache is empty, so later calls reuse them. Their texts reflect
	/// the purchase state at first build, and HideFirstDiamond adjusts them later.
	/// </summary>
	void CreateReChargeList()
	{
		if(ReChargeCache.Count == 0)
		{
			UIGrid scrollItemGrid = transform.FindChild("ReCharge/Scroll View/Grid").GetComponent<UIGrid>();
			
			// create item
			foreach(PurchaseItem _item in HomePage.I.PurchaseItemList)
			{
				GameObject _item1 = CommonFunc.I.CreateNewObject(VIPPackagePerfab, scrollItemGrid.transform);
				ReChargeCache.Add(_item1);
				UILabel _name = _item1.transform.FindChild("Label").GetComponent<UILabel>();
				UILabel _cost = _item1.transform.FindChild("Cost").GetComponent<UILabel>();
				UILabel FirstChargeLabel = _item1.transform.FindChild("Label1").GetComponent<UILabel>();
				UILabel SecondChargeLabel = _item1.transform.FindChild("Label2").GetComponent<UILabel>();
				UILabel MothlyLabel = _item1.transform.FindChild("Label3").GetComponent<UILabel>();
				UISprite sprite = _item1.transform.FindChild("Icon").GetComponent<UISprite>();

				// An unpurchased item with a first-time bonus shows both amounts: diamond 60 and
				// first_diamond 60 give "60+(60)".
				if(PlayerModel.I.PurchasedIds.Contains(_item.id) == false && _item.first_diamond > 0)
				{
					_name.text = _item.diamond + "+(" + _item.first_diamond + ")";
				}
				else
				{
					_name.text = _item.diamond.ToString();
				}
				// Price text is the two values concatenated with no separator.
				_cost.text = _item.rmb + _item.currency;

				// Types 1 and 2 get their own icon, title and monthly line from word 10554 or
				// 10555, replacing the diamond name set above. Every other type shows the diamond
				// icon and the first-charge labels when the bonus is still available.
				if(_item.item_type == 1)
				{
					sprite.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.IconAtlas);
					sprite.spriteName = "Yk_icon";
					_name.text = ConfigManager.I.GetWord(10998);
					MothlyLabel.text = string.Format(ConfigManager.I.GetWord(10554), _item.month_daimond);
					FirstChargeLabel.gameObject.SetActive(false);
					SecondChargeLabel.gameObject.SetActive(false);
					MothlyLabel.gameObject.SetActive(true);
				}
				else if(_item.item_type == 2)
				{
					sprite.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.IconAtlas);
					sprite.spriteName = "Yk_icon1";
					_name.text = ConfigManager.I.GetWord(10997);
					MothlyLabel.text = string.Format(ConfigManager.I.GetWord(10555), _item.month_daimond);
					FirstChargeLabel.gameObject.SetActive(false);
					SecondChargeLabel.gameObject.SetActive(false);
					MothlyLabel.gameObject.SetActive(true);
				}
				else
				{
					sprite.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CommonAtlas);
					sprite.spriteName = "DIcon";
					if(PlayerModel.I.PurchasedIds.Contains(_item.id) == false && _item.first_diamond > 0)
					{
						FirstChargeLabel.text = string.Format(ConfigManager.I.GetWord(434), _item.first_diamond);
						FirstChargeLabel.gameObject.SetActive(true);
						SecondChargeLabel.gameObject.SetActive(true);
						MothlyLabel.gameObject.SetActive(false);
					}
					else
					{
						FirstChargeLabel.gameObject.SetActive(false);
						SecondChargeLabel.gameObject.SetActive(false);
						MothlyLabel.gameObject.SetActive(false);
					}
				}
			
				// The purchase id stored on the row is what OnClickBuyDiamond casts back to int.
				GUIDataHolder.setData(_item1, _item.id);
				UIEventListener.Get(_item1).onClick = OnClickBuyDiamond;
			}
			// Asks the grid to lay out the new children on its next update.
			scrollItemGrid.repositionNow = true;
		}
	}
	
	/// <summary>
	/// Removes the first-charge bonus from the last clicked row. Example: "60+(60)" is cut at the
	/// "+" to "60". A "+" at position 0 or no "+" leaves the text unchanged.
	/// </summary>
	public void HideFirstDiamond()
	{
		if(CurClickObj == null)
			return;
		UILabel label = CurClickObj.transform.FindChild("Label").GetComponent<UILabel>();
		string _name = label.text;
		int _index = _name.IndexOf("+");
		if(_index > 0)
		{
			_name = _name.Substring(0, _index);
			label.text = _name;
		}
		UILabel label1 = CurClickObj.transform.FindChild("Label1").GetComponent<UILabel>();
		UILabel label3 = CurClickObj.transform.FindChild("Label2").GetComponent<UILabel>();
		label1.gameObject.SetActive(false);
		label3.gameObject.SetActive(false);
	}

	#endregion

	public void ShowRecharge()
	{
		// Passes null because the handler does not use its sender.
		OnClickRechargeBtn(null);
	}
	
	#region  button click
	void OnClickClose(GameObject obj)
	{
		UIManager.I.ClosePanel<VIPPanel>();
	}
	
	void OnClickRechargeBtn(GameObject obj)
	{
		// Only one of the two views is active at a time; OnClickRightBtn reverses this.
		RightPart.SetActive(false);
		ReChargePart.SetActive(true);
		
		//init ReCharge List
		CreateReChargeList();
	}
	
	void OnClickRightBtn(GameObject obj)
	{
		RightPart.SetActive(true);
		ReChargePart.SetActive(false);
	}
	
	void OnClickBuyDiamond(GameObject obj)
	{
		// When recharge is disabled it shows error 121 and sends no request.
		if(!PlayerModel.I.EnableRecharge)
		{
			TipsDlg.I.SetText(ConfigManager.I.GetError(121));
			return;
		}
		int purchaseId = (int)GUIDataHolder.getData(obj);
		PurchaseItem _item = HomePage.I.getPurchaseItemById(purchaseId);
		if(_item == null)
		{
			return;
		}
		// Recorded only after the id resolves to a known purchase item, so HideFirstDiamond never
		// edits a row that sent no order request.
		CurClickObj = obj;

		SocketMgr.I.RequestGenerateCpOrder(purchaseId);
	}
	
	void OnClickBuyPackage(GameObject obj)
	{
		// The button carries the VIP config set in InitVipRight. The mall item is looked up again
		// from the current list; the button is shown only when that lookup succeeds.
		Cfg.VIP vip = (Cfg.VIP)GUIDataHolder.getData(obj);
		VipMallItem vipMall = GetVipMall(vip.level);
		Cfg.VIP_Mall vipMallCfg = ConfigManager.I.getByEntry<Cfg.VIP_Mall>(vipMall.vip_mall_entry);
		UIManager.I.CreatePanel<MallItemBuyPanel>().UpdatePackageData(vipMallCfg);
	}
	
	void OnClickLeftVIP(GameObject obj)
	{
		// Stops this behaviour's coroutines before the next slide starts.
		StopAllCoroutines();
		MoveList(false);
	}
	
	void OnClickRightVIP(GameObject obj)
	{
		StopAllCoroutines();
		MoveList(true);
	}
	
	void OnClickItemView(GameObject obj)
	{
		// Expects the clicked object to hold a Cfg.Item through GUIDataHolder, and opens its info
		// panel with a count of 1.
		Cfg.Item _item = (Cfg.Item)GUIDataHolder.getData(obj);
		UIManager.I.CreatePanel<ItemInfoPanel>().UpdateData(new ItemModel(_item.entry, 1));
	}

	#endregion

}
