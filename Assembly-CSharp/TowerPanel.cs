/*
 * Draws the tower-climb screen from the player's tower progress and the TowerRush config rows, and
 * turns its button clicks into server requests, dialogs or a battle start. Config entries are
 * grouped, in list order, into pages of five that the level grid shows one at a time; CurPageKey
 * picks the page and the left and right buttons move it. UpdateData is the single refresh path:
 * with no tower data it only asks the server, otherwise it redraws the page, rewards, reset cost,
 * record and buttons. Rank data, rush results and reset confirmations arrive through server
 * requests, and the rank list and rush animation are drawn by ShowRank and UpdateRushSocket.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Cfg;
using Net;

public class TowerPanel : UI_Panel
{
	/// <summary>
	/// Page key (starting at 1) mapped to the config entries on that page; filled once by
	/// InitDictCfg and read by GetShowListEntry.
	/// </summary>
	private Dictionary<int, List<int>> CfgDict = new Dictionary<int, List<int>>();
	
	public GameObject EffectObj;
    public GameObject ColPanel;
    public GameObject TX_TowerPanel_BtnFight;

	public GameObject RankerPerfab;
	public GameObject LevPerfab;
	public GameObject DropItemPerfab;
	
	private GameObject RankObj;
	private GameObject RushBtn;
	
	/// <summary>
	/// Page currently shown in the level grid; it stays 0 until ResetPageKey finds the current
	/// entry, and no page has key 0.
	/// </summary>
	private int CurPageKey;
	
	private GameObject GiftObj1;
	private GameObject GiftObj2;
	private GameObject GiftEffect;
    /// <summary>
    /// Binds the child buttons first; InitDictCfg must run before UpdateData because InitLevelList
    /// reads the pages from CfgDict.
    /// </summary>
    public override void onStart()
    {
		RushBtn = transform.FindChild("BtnRush").gameObject;
		UIEventListener.Get(transform.FindChild("BtnFight").gameObject).onClick = OnClickFight;
		UIEventListener.Get(transform.FindChild("BtnReturn").gameObject).onClick = OnClickReturn;
		UIEventListener.Get(RushBtn).onClick = OnClickRush;
		UIEventListener.Get(transform.FindChild("BtnReset").gameObject).onClick = OnClickReset;
		UIEventListener.Get(transform.FindChild("ChangeBtn/Right").gameObject).onClick = OnClickRight;
		UIEventListener.Get(transform.FindChild("ChangeBtn/Left").gameObject).onClick = OnClickLeft;
		
		RankObj = transform.FindChild("RankPart").gameObject;
		UIEventListener.Get(RankObj.transform.FindChild("BtnClose").gameObject).onClick = OnCloseRank;		
		UIEventListener.Get(transform.FindChild("BtnRanker").gameObject).onClick = OnClickRanker;
		
		GiftObj1 = transform.FindChild("Gift/1").gameObject;
		GiftObj2 = transform.FindChild("Gift/2").gameObject;
		
		GiftEffect = GiftObj2.transform.FindChild("Effect").gameObject;
		InitDictCfg();
        UpdateData();
        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }
	
	/// <summary>
	/// Without tower data it only sends a request and draws nothing. Otherwise the page is reset to
	/// the one holding the current entry before the grid is built.
	/// </summary>
	public void UpdateData()
	{
		if(Singleton<PlayerModel>.I.TowerData == null)
		{
			Singleton<SocketMgr>.I.RequestGetTowerRush();
			return;
		}
		
		ResetPageKey();
		GameObject FirstObj = transform.FindChild("FirstDrop").gameObject;
		FirstObj.SetActive(false);
		// The final reward block is shown only once the current entry has reached the highest
		// entry reached so far.
		if(Singleton<PlayerModel>.I.TowerData.current_rush_entry >= Singleton<PlayerModel>.I.TowerData.max_rush_entry)
			UpdateFirstDrop();
		
		UpdateResetTimes();
		InitLevelList();
		UpdateQuikPassInfo();
		UpdateMaxLevel();
		LastLevel();
		ShowSpecialDrop();
	}
	
	/// <summary>
	/// Shows the first drop of the first special entry, in config order, whose entry is at or
	/// beyond max_rush_entry; it stays hidden when every special entry lies below it.
	/// </summary>
	void ShowSpecialDrop()
	{
		GiftObj2.SetActive(false);
		foreach(Cfg.TowerRush item in ConfigManager.I.getList<Cfg.TowerRush>())
        {
            if(item.towerrushSpecial)
			{
				if(item.entry < Singleton<PlayerModel>.I.TowerData.max_rush_entry)
					continue;
				GiftObj2.SetActive(true);
				TowerShowDrop(GiftObj2,item.first_dropTemplate);
				UILabel label = GiftObj2.transform.FindChild("Label").GetComponent<UILabel>();
				label.text = string.Format(ConfigManager.I.GetWord(10952),item.level);
				break;
			}
        }
	}
	
	/// <summary>
	/// Rush is enabled unless the current entry equals the entry numbered list.Count, which is the
	/// last entry when entries run 1 to N. If that entry cannot be found, rush is disabled.
	/// </summary>
	void LastLevel()
	{
		if(Singleton<PlayerModel>.I.TowerData == null)
		{
			RushBtn.GetComponent<UIButton>().isEnabled = false;
			return;
		}
		
		ArrayList list = ConfigManager.I.getList<Cfg.TowerRush>();
		TowerRush max = ConfigManager.I.getByEntry<Cfg.TowerRush>(list.Count);
		if(max == null)
		{
			RushBtn.GetComponent<UIButton>().isEnabled = false;
			return;
		}
		
		if(max.entry == Singleton<PlayerModel>.I.TowerData.current_rush_entry)
			RushBtn.GetComponent<UIButton>().isEnabled = false;
		else
			RushBtn.GetComponent<UIButton>().isEnabled = true;
	}
	
	/// <summary>
	/// The first reset is shown as free; later ones show the VIP diamond cost and the remaining
	/// paid resets.
	/// </summary>
	void UpdateResetTimes()
	{
		if(Singleton<PlayerModel>.I.TowerData == null)
			return;
		GameObject label = transform.FindChild("BtnReset/Free").gameObject;
		GameObject cost = transform.FindChild("BtnReset/Cost").gameObject;
		if(Singleton<PlayerModel>.I.TowerData.rush_reset == 0)
		{
			label.SetActive(true);
			cost.SetActive(false);
			
			UILabel l = label.transform.FindChild("label").GetComponent<UILabel>();
			l.text = "";
		}
		else
		{
			label.SetActive(false);
			cost.SetActive(true);
			
			UILabel l =cost.transform.FindChild("label").GetComponent<UILabel>();
			
			Cfg.VIPRight right = Singleton<PlayerModel>.I.GetVipRight(-1);
			if(right.towerResetCount == 0)
				cost.SetActive(false);
			else
			{
				// Paid resets left are the VIP count minus the resets after the first. Example:
				// towerResetCount 3 and rush_reset 2 give 3 - 1 = 2, shown as "2/3".
				string str = (right.towerResetCount - (Singleton<PlayerModel>.I.TowerData.rush_reset-1)).ToString() + "/" + right.towerResetCount.ToString();
				l.text = right.towerDiamond + "(" + str + ")";
			}
		}
	}
	
	/// <summary>
	/// Starts a new list every fifth row. Example: 12 rows give key 1 with five entries, key 2 with
	/// five, and key 3 with two. It must run only once per panel, because Dictionary.Add throws on
	/// a key already present.
	/// </summary>
	void InitDictCfg()
	{
		ArrayList list = ConfigManager.I.getList<Cfg.TowerRush>();
		int index = 0;
		List<int> entryList = null;
		int key = 0;
		foreach(Cfg.TowerRush item in list)
		{
			if(index % 5 == 0)
			{
				entryList = new List<int>();
				entryList.Add(item.entry);
				key++;
				CfgDict.Add(key,entryList);
			}
			else
				entryList.Add(item.entry);
			
			index ++;
		}
	}
	
	/// <summary>
	/// Repeats the paging of InitDictCfg to find the page of current_rush_entry. Example: with
	/// entries 1 to 12 and current entry 7, index 6 falls on key 2. If no row matches, CurPageKey
	/// keeps its old value.
	/// </summary>
	private void ResetPageKey()
	{
		if(Singleton<PlayerModel>.I == null || ConfigManager.I == null)
			return;
		if(Singleton<PlayerModel>.I.TowerData == null)
			return;
		ArrayList list = ConfigManager.I.getList<Cfg.TowerRush>();
		int index = 0;
		int key = 0;	
		foreach(Cfg.TowerRush item in list)
		{
			if(index %5 == 0)
				key++;
			if(item.entry == Singleton<PlayerModel>.I.TowerData.current_rush_entry)
			{
				CurPageKey = key;
			}
			index++;
		}
	}	
	
	/// <summary>
	/// Returns null for a key with no page, which the paging handlers use to tell they have gone
	/// past either end.
	/// </summary>
	private List<int> GetShowListEntry(int _CurPageKey)
	{
		List<int> outlist = null;
		CfgDict.TryGetValue(_CurPageKey,out outlist);
		if(outlist == null)
			return null;
		return outlist;
	}
	
	/// <summary>
	/// 初始化关卡视图
	/// </summary>
	private void InitLevelList()
	{
		// The grid is cleared and rebuilt, and GiftObj1 is hidden, only when the page exists;
		// otherwise the old content stays.
		if(Singleton<PlayerModel>.I.TowerData == null)
			return;
		
		UIGrid Grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		List<int> listEntry = GetShowListEntry(CurPageKey);
		if(listEntry == null)
			return;
		
		CommonFunc.I.DeleteChildItem(Grid.transform);
		GiftObj1.SetActive(false);
		foreach(int entry in listEntry)
		{
			GameObject child = CommonFunc.I.CreateNewObject(LevPerfab,Grid.transform);
			UILabel nameLabel = child.transform.FindChild("Name").GetComponent<UILabel>();
			GameObject lockObj = child.transform.FindChild("Lock").gameObject;
			UISprite iconSprite = child.transform.FindChild("Icon").GetComponent<UISprite>();
			GameObject checkSprite = child.transform.FindChild("Check").gameObject;
			GameObject passObj = child.transform.FindChild("Pass").gameObject;
			TowerRush cfg = ConfigManager.I.getByEntry<Cfg.TowerRush>(entry);
			if(cfg != null)
			{
				// The normal drop template is stored on the row so OnClickLevView can read it back
				// as an int.
				GUIDataHolder.setData(child,cfg.dropTemplate);
				UIEventListener.Get(child).onClick = OnClickLevView;
				// Each row with an entry divisible by five at or beyond the best entry redraws
				// GiftObj1, so the last such row on the page wins.
				if(cfg.entry >= Singleton<PlayerModel>.I.TowerData.max_rush_entry && entry%5 == 0)
				{
					TowerShowDrop(GiftObj1,cfg.first_dropTemplate);
				}
			}
			
			nameLabel.text = string.Format(ConfigManager.I.GetWord(145),entry);
			if(entry % 5 == 0)
				iconSprite.spriteName = "Syaota_kulou2";
			else
				iconSprite.spriteName = "Syaota_kulou1";
			// A row is unlocked below the best entry or once the tower is finished; the current
			// row is then always unlocked and checked.
			if(Singleton<PlayerModel>.I.TowerData.max_rush_entry > entry ||
				Singleton<PlayerModel>.I.TowerData.is_finish)
				lockObj.SetActive(false);
			else
				lockObj.SetActive(true);
			
			if(Singleton<PlayerModel>.I.TowerData.current_rush_entry == entry)//普通
			{
				checkSprite.SetActive(true);
				lockObj.SetActive(false);
				passObj.SetActive(false);
			}
			else if(Singleton<PlayerModel>.I.TowerData.current_rush_entry > entry || 
				Singleton<PlayerModel>.I.TowerData.is_finish)//通关
			{
				checkSprite.SetActive(false);
				passObj.SetActive(true);
				CommonFunc.I.UpdateTexLang(passObj.GetComponent<UITexture>(),"wenzi_tongguan");
			}
			else
			{
				checkSprite.SetActive(false);
				passObj.SetActive(false);
			}
		}
		Grid.repositionNow = true;
	}
	
	/// <summary>
	/// Shows only the first drop flagged towerrushShow; obj is activated only when one is found, so
	/// callers hide it beforehand.
	/// </summary>
	void TowerShowDrop(GameObject obj,int _firstDropTemplate)
	{
		var firstDropTable = ConfigManager.I.GetDropTables(_firstDropTemplate);
        if (firstDropTable == null)
            return;
        foreach (var item in firstDropTable)
        {
            if(!item.towerrushShow)
				continue;
			obj.SetActive(true);
			UISprite frame = obj.transform.FindChild("Icon/Frame").GetComponent<UISprite>();
            UISprite icon = obj.transform.FindChild("Icon/Icon").GetComponent<UISprite>();
            UILabel amount = obj.transform.FindChild("Icon/Label").GetComponent<UILabel>();
            GameObject chip = obj.transform.FindChild("Icon/Chip").gameObject;
            CommonFunc.I.SetDropInfo(icon, frame, null, amount, chip, item);
            CommonFunc.I.SetItemViewInfoByDropTable(obj, item);
			break;
		}
	}
	
	/// <summary>
	/// 最终奖励显示
	/// </summary>
	void UpdateFirstDrop()
	{
		// Lists every drop of the current entry's first-drop template, unlike TowerShowDrop, which
		// keeps one.
		GameObject FirstObj = transform.FindChild("FirstDrop").gameObject;
		FirstObj.SetActive(true);
		
		UIGrid Grid = FirstObj.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		
		TowerRush cfg = ConfigManager.I.getByEntry<Cfg.TowerRush>(Singleton<PlayerModel>.I.TowerData.current_rush_entry);
		if(cfg == null)
			return;
		var firstDropTable = ConfigManager.I.GetDropTables(cfg.first_dropTemplate);
		
		CommonFunc.I.DeleteChildItem(Grid.transform);
		foreach(DropTable table in firstDropTable)
		{
			GameObject child = CommonFunc.I.CreateNewObject(DropItemPerfab,Grid.transform);
			UISprite icon = child.transform.FindChild("Icon").GetComponent<UISprite>();
			GameObject chip = child.transform.FindChild("chip").gameObject;
			UISprite frame = child.transform.FindChild("frame").GetComponent<UISprite>();
			UILabel amount = child.transform.FindChild("Label").GetComponent<UILabel>();
			
			CommonFunc.I.SetDropInfo(icon,frame,null,amount,chip,table);
			
			CommonFunc.I.SetItemViewInfoByDropTable(child, table);
		}
		
		Grid.repositionNow = true;
	}
	
	/// <summary>
	/// 快速通关信息
	/// </summary>
	void UpdateQuikPassInfo()
	{
		if(Singleton<PlayerModel>.I.TowerData == null)
			return;
		UILabel label = transform.FindChild("QuikPass/Label").GetComponent<UILabel>();
		// With no record only a fixed word is shown; otherwise the name, level and the used time
		// formatted by TimeManager are joined.
		if(Singleton<PlayerModel>.I.TowerData.record == null)
		{
			label.text = ConfigManager.I.GetWord(10422);
			return;
		}
		label.text = Singleton<PlayerModel>.I.TowerData.record.player_name
					+" Lv" +Singleton<PlayerModel>.I.TowerData.record.level
					+Singleton<TimeManager>.I.GetTime(Singleton<PlayerModel>.I.TowerData.record.used_time);
	}
	
	/// <summary>
	/// 最高关卡
	/// </summary>
	void UpdateMaxLevel()
	{
		if(Singleton<PlayerModel>.I.TowerData == null)
			return;
		UILabel label = transform.FindChild("MaxLev/Label").GetComponent<UILabel>();
		label.text = Singleton<PlayerModel>.I.TowerData.max_rush_entry.ToString();
	}
	
	/// <summary>
	/// Redraws with the new data first, then plays the effect before the callback runs.
	/// </summary>
	public void UpdateRushSocket(Action _act)
	{
		UpdateData();
		StartCoroutine(StartEffectAnim(_act));
	}
	
	/// <summary>
	/// The fight button is hidden and ColPanel shown while the 2.2 second effect plays. The
	/// callback runs after 2.5 seconds, and both objects are restored one frame later.
	/// </summary>
	IEnumerator StartEffectAnim(Action _act)
	{
		GameObject FightObj = transform.FindChild("BtnFight").gameObject;
		FightObj.SetActive(false);
		ColPanel.SetActive(true);
		CommonFunc.I.PlayGUIEffect(EffectObj,transform,2.2f);
		yield return new WaitForSeconds(2.5f);
		if(_act != null)
			_act();
		yield return null;
		ColPanel.SetActive(false);
		FightObj.SetActive(true);
	}
	
	/// <summary>
	/// 显示排行榜
	/// </summary>
	public void ShowRank(List<RushPlayer> _datas)
	{
		RankObj.SetActive(true);
		TX_TowerPanel_BtnFight.SetActive(false);
		GiftEffect.SetActive(false);
		UIGrid Grid = RankObj.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		CommonFunc.I.DeleteChildItem(Grid.transform);
		int Rank = 1;
		foreach(RushPlayer data in _datas)
		{
			Friend info = data.player;
			GameObject child = CommonFunc.I.CreateNewObject(RankerPerfab,Grid.transform);
			UILabel Ranklabel = child.transform.FindChild("Label").GetComponent<UILabel>();
			UILabel Namelablel = child.transform.FindChild("Name").GetComponent<UILabel>();
			UILabel Levlabel = child.transform.FindChild("Lev").GetComponent<UILabel>();
			UILabel Powerlabel = child.transform.FindChild("Power").GetComponent<UILabel>();
			UISprite Rankerspeite = child.transform.FindChild("Sprite").GetComponent<UISprite>();
			GUIDataHolder.setData(child,data.player);
			UIEventListener.Get(child).onClick = onClickRankerInfo;
			Ranklabel.text = Rank.ToString();
			Namelablel.text = info.name;
			Levlabel.text = info.level.ToString();
			// The fourth column shows the player's rush level, not a power value.
			Powerlabel.text = data.rush_level.ToString();
			if( Rank == 1)
			{
				Rankerspeite.spriteName = "Ph_paiming3";
			}
			else if(Rank == 2)
			{
				Rankerspeite.spriteName = "Ph_paiming2";
			}
			else if(Rank == 3)
			{
				Rankerspeite.spriteName = "Ph_paiming1";
			}
			else
			{
				Rankerspeite.gameObject.SetActive(false);	
			}
			Rank ++ ;
		}
		Grid.repositionNow = true;
	}
	
	void onClickRankerInfo(GameObject obj)
	{
		// Reads back the Friend stored by ShowRank on this row.
		Friend data = (Friend)GUIDataHolder.getData(obj);
		Singleton<UIManager>.I.CreatePanel<ArenaPlayerInfoPanel>().UpdateData(
				data.name ,
				data.level,
				data.deck);
	}
	
	void OnClickRanker(GameObject obj)
	{
		Singleton<SocketMgr>.I.RequestGetRushRank();
	}
	
	void OnCloseRank(GameObject obj)
	{
		TX_TowerPanel_BtnFight.SetActive(true);
		RankObj.SetActive(false);
		GiftEffect.SetActive(true);
	}
	
	void OnClickLevView(GameObject obj)
	{
		// Unboxes the drop template id stored by InitLevelList.
		int id = (int)GUIDataHolder.getData(obj);
		var table = ConfigManager.I.GetDropTables(id);
		Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateDropTableView(table);
	}
	/// <summary>
	/// 战斗按钮
	/// </summary>
	/// <param name='obj'>
	/// Object.
	/// </param>
	void OnClickFight(GameObject obj)
	{
		BeginFight();
	}
	/// <summary>
	/// 退出
	/// </summary>
	/// <param name='obj'>
	/// Object.
	/// </param>
	void OnClickReturn(GameObject obj)
	{
		Singleton<TransitionManager>.I.DoBlackTransition(CommonFunc.I.ChangeSceneToTown());
	}
	/// <summary>
	/// 获取Vip表数据
	/// </summary>
	/// <returns>
	/// The right level.
	/// </returns>
	int GetRightLevel()
	{
		var RightList = ConfigManager.I.getList<Cfg.VIPRight>();
		foreach(Cfg.VIPRight item in RightList)
		{
			if(item.groupPvpReset > 0)
				return item.level;
		}
		return 1;
	}
	/// <summary>
	/// 一键通关按钮
	/// </summary>
	/// <param name='obj'>
	/// Object.
	/// </param>
	void OnClickRush(GameObject obj)
	{
		// Rush costs a fixed 10000 money, checked before the confirm dialog; the request is sent
		// only when the player confirms.
		if(Singleton<PlayerModel>.I.TowerData == null)
		   return;
		int NeedMoney = 10000;
		if(Singleton<PlayerModel>.I.Money < NeedMoney)
		{
			TipsDlg.I.SetText(TipCode.No_Money);
			return;
		}
		Cfg.VIPRight right = Singleton<PlayerModel>.I.GetVipRight(-1);
		string content = string.Format(ConfigManager.I.GetWord(10808),NeedMoney,right.swipeTowerRush);
		Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(content,()=>{
			Singleton<SocketMgr>.I.RequestSwipeTowerFight();
		});
		
	}
	/// <summary>
	/// 重置按钮
	/// </summary>
	/// <param name='obj'>
	/// Object.
	/// </param>
	void OnClickReset(GameObject obj)
	{
		// With a VIP count of 0 only the first reset is allowed. Otherwise resets stop when resets
		// after the first reach the count. Example: count 3 and rush_reset 4 give 3 >= 3, so it is
		// refused.
		if(Singleton<PlayerModel>.I.TowerData == null)
			return;
		Cfg.VIPRight right = Singleton<PlayerModel>.I.GetVipRight(-1);
		if(right.towerResetCount == 0)
		{
			
			if(Singleton<PlayerModel>.I.TowerData.rush_reset > 0)
			{
				TipsDlg.I.SetText(10789);
				return;
			}
		}
		else
		{
			if(Singleton<PlayerModel>.I.TowerData.rush_reset-1 >= right.towerResetCount)
			{
				TipsDlg.I.SetText(10789);
				return;
			}
		}
		// Every reset needs 20 stamina; when short, the stamina purchase flow opens instead of the
		// dialog.
		int NeedProw = 20;
		if(Singleton<PlayerModel>.I.Stamina.generateVal < NeedProw)
		{
			CommonFunc.I.BuyTili();
			return ;
		}
		string content = string.Empty;
		//第一次重置不需要VIP权限
		if(Singleton<PlayerModel>.I.TowerData.rush_reset == 0)
		{
			content = string.Format(ConfigManager.I.GetWord(10807),NeedProw);
		}
		else
		{
			content = string.Format(ConfigManager.I.GetWord(10866),right.towerDiamond);
		}
		// The reset request is sent only when the player confirms.
		Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(content,()=>{
			Singleton<SocketMgr>.I.RequestTowerRushReset();
		});
		
	}
	
	/// <summary>
	/// Steps forward a page and steps back if that page does not exist, so CurPageKey never points
	/// past the last page.
	/// </summary>
	void OnClickRight(GameObject obj)
	{
		CurPageKey ++;
		List<int> listEntry = GetShowListEntry(CurPageKey);
		if(listEntry == null)
		{
			--CurPageKey;
			return;
		}
		InitLevelList();
	}
	
	/// <summary>
	/// Same bound on the low side: key 0 has no page, so the first page stays in place.
	/// </summary>
	void OnClickLeft(GameObject obj)
	{
		CurPageKey --;
		List<int> listEntry = GetShowListEntry(CurPageKey);
		if(listEntry == null)
		{
			++CurPageKey;
			return;
		}
		InitLevelList();
	}
	
	/// <summary>
	/// Refuses once the tower is finished. The quest category and entry are set, and the battle
	/// data reset, before StageManager starts the quest from mCurQuestEntry.
	/// </summary>
	void BeginFight()
	{
		if(Singleton<PlayerModel>.I.TowerData.is_finish)
		{
			TipsDlg.I.SetText(10864);
			return;
		}
		TowerRush cfg = ConfigManager.I.getByEntry<Cfg.TowerRush>(Singleton<PlayerModel>.I.TowerData.current_rush_entry);
		if(cfg == null)
		{
			Debug.LogWarning("TowerCfg Error!");
			return;
		}
		Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.QC_TOWER;
		Singleton<PlayerModel>.I.mCurQuestEntry = cfg.questEntry;
		Singleton<SoundManager>.I.PlaySFX(ClientDefine.TowerFightBeginWav);
		Singleton<PlayerModel>.I.ResetBattleTmpData();
		Singleton<StageManager>.I.Setup();
		Singleton<StageManager>.I.BeginQuest(Singleton<PlayerModel>.I.mCurQuestEntry);
	}
}
