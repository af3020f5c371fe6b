/*
 * Panel for the mining event, with a free button, a single paid button and a ten-times paid
 * button, plus an event countdown and a free-mining cooldown. onStart caches the buttons and
 * labels, reads the VIP rights once and fills the button costs through UpdateBtn. On each tick,
 * FixedUpdate refreshes both time labels and sets CanFreeMining from whether the cooldown string
 * is empty. Clicks check isPlaying, event data, VIP rights and diamonds before sending
 * RequestStartMine, and paid clicks do so only after a confirm dialog. UpdateData then plays the
 * hammer effect, refreshes the buttons and runs the given callback, while isPlaying blocks clicks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MiningPanel : UI_Panel {

	public GameObject TX_MiningPanel_Chuizi_DH;

	GameObject Btn1;
	GameObject Btn2;
	GameObject Btn3;

	//正在播放动画
	bool isPlaying;

	/// <summary>
	/// VIP right row read once in onStart and not reloaded. It decides which paid buttons are open
	/// and what each one costs.
	/// </summary>
	Cfg.VIPRight VipRightCfg;

	UILabel FreeCD;
	UILabel OpenTime;

	//是否可以免费挖矿
	bool CanFreeMining;

	/// <summary>
	/// Callback passed to UpdateData; it runs after the animation, once the buttons have been
	/// refreshed.
	/// </summary>
	System.Action ActComplete;



	/// <summary>
	/// Gates the label refresh in FixedUpdate; built with an interval of 1f.
	/// </summary>
	DeltaTimer mdeltaTime = new DeltaTimer(1f);

	public override void onStart()
	{
		GameObject Main = transform.FindChild ("Main/Btn").gameObject;
		Btn1 = Main.transform.FindChild ("Button1").gameObject;
		Btn2 = Main.transform.FindChild ("Button2").gameObject;
		Btn3 = Main.transform.FindChild ("Button3").gameObject;

		UIEventListener.Get (Btn1).onClick = OnClickFree;
		UIEventListener.Get (Btn2).onClick = OnClickOne;
		UIEventListener.Get (Btn3).onClick = OnClickTen;

		FreeCD = transform.FindChild ("Main/Btn/FreeCd/Label").GetComponent<UILabel> ();
		OpenTime = transform.FindChild ("Time/Label").GetComponent<UILabel> ();

		// Must be read before UpdateBtn, because the paid buttons read its flags and costs.
		VipRightCfg = Singleton<PlayerModel>.I.GetVipRight (-1);

		UpdateBtn ();



		//查看
		UIEventListener.Get (transform.FindChild ("Main/ViewBtn").gameObject).onClick = OnClickView;
		base.onStart ();
	}

	void FixedUpdate()
	{
		// No work is done until both the player data and the mine event exist. This check also
		// covers UpdateTime, which reads MineEvent without checking it.
		if (Singleton<PlayerModel>.I == null) {
			return;
		}
		if (Singleton<PlayerModel>.I.MineEvent == null) {
			return;		
		}
		if(mdeltaTime.Tick(Time.fixedDeltaTime))
		{
			UpdateTime();

			if(FreeCD == null)
			{
				return;
			}
			// An empty cooldown string means the free time has passed, so free mining is allowed.
			// Otherwise it is blocked, and the countdown is hidden once free_count reaches 3.
			string tempStr = Singleton<TimeManager>.I.GetTimeByZhCn (Singleton<PlayerModel>.I.MineEvent.free_time);
			if (string.IsNullOrEmpty (tempStr)) {
				FreeCD.text = string.Empty;
				CanFreeMining = true;
			} else {
				if(Singleton<PlayerModel>.I.MineEvent.free_count >= 3)
				{
					FreeCD.text = string.Empty;
				}else
				{
					FreeCD.text = tempStr;
				}
				CanFreeMining = false;
			}
		}
	}

	void UpdateTime()
	{
		if(OpenTime == null)
		{
			return;
		}
		string tempStr = Singleton<TimeManager>.I.GetTimeByZhCn (Singleton<PlayerModel>.I.MineEvent.end_time);
		if (string.IsNullOrEmpty (tempStr)) {
			OpenTime.text = ConfigManager.I.GetWord(10810);
		} else {
			OpenTime.text = tempStr;
		}
	}


	//根据是否单抽还是十抽获取Vip权利列表  具有该权利的最低等级
	int GetVipRightOpenLev(bool OneMining)
	{
		// Returns the level of the first config row, in list order, that opens the requested mode,
		// or 0 if none does. For example, if mineTenOpen is first true on the level 4 row, the
		// ten-times tip shows 4.
		ArrayList vipList = ConfigManager.I.getList<Cfg.VIPRight> ();
		foreach (Cfg.VIPRight vip in vipList) {
			
			if(OneMining)
			{
				if (vip.mineOneOpen)
				{
					return vip.level;
				}
			}else
			{
				if (vip.mineTenOpen)
				{
					return vip.level;
				}
			}
		}
		return 0;
	}


	//更新按钮
	void UpdateBtn()
	{
		// Without event data the buttons keep their prefab contents.
		if(Singleton<PlayerModel>.I.MineEvent == null)
		{
			return;
		}
		//免费挖矿
		UpdatebtnState (Btn1, 0);	

		//单抽
		UpdatebtnState (Btn2, 1);

		//10抽
		UpdatebtnState (Btn3, 2);
		
	}

	//更新按键状态
	void UpdatebtnState(GameObject Obj, int Type)
	{
		UISprite Icon = Obj.transform.FindChild ("Cost/Background").GetComponent<UISprite> ();
		UILabel Cost = Obj.transform.FindChild ("Cost/Label").GetComponent<UILabel> ();

		if (Type == 0) {
			Icon.gameObject.SetActive (false);
			int FreeCnt = 3;
			// Free uses left out of 3: free_count 1 shows 2/3.
			Cost.text = (FreeCnt - Singleton<PlayerModel>.I.MineEvent.free_count) + "/" + FreeCnt;
		} else {
			Icon.gameObject.SetActive (true);
			Icon.spriteName = ClientDefine.Diamond;
			if(Type == 1)
			{
				// When this mode is closed, the cost and diamond icon are hidden and the tip shows
				// the lowest VIP level that opens it.
				UILabel MinTips = transform.FindChild("Main/Btn/Tips1/Label").GetComponent<UILabel>();
				if(VipRightCfg.mineOneOpen)
				{
					Cost.text = VipRightCfg.mineOneCost.ToString();
					MinTips.text = string.Empty;
					Icon.gameObject.SetActive(true);
				}else
				{
					//条件不满足提示
					int VipOpenLev = GetVipRightOpenLev(true);
					MinTips.text = string.Format(ConfigManager.I.GetWord(316), VipOpenLev);
					Cost.text = string.Empty;
					Icon.gameObject.SetActive(false);
				}
			}else if(Type == 2)
			{
				UILabel MinTips = transform.FindChild("Main/Btn/Tips2/Label").GetComponent<UILabel>();
				if(VipRightCfg.mineTenOpen)
				{
					Cost.text = VipRightCfg.mineTenCost.ToString();
					MinTips.text = string.Empty;
					Icon.gameObject.SetActive(true);
				}else
				{
					int VipOpenLev = GetVipRightOpenLev(false);
					MinTips.text = string.Format(ConfigManager.I.GetWord(316), VipOpenLev);
					Cost.text = string.Empty;
					Icon.gameObject.SetActive(false);
				}
			}
		}

	}

	public override void OnClose() {
		
		base.OnClose();
	}

	public void UpdateData(System.Action _actComplete)
	{
		// isPlaying is set before the coroutine starts, so clicks are blocked straight away.
		isPlaying = true;
		ActComplete = _actComplete;
		StartCoroutine ("StartAnim");
	}

	IEnumerator StartAnim()
	{
		CommonFunc.I.PlayGUIEffect (TX_MiningPanel_Chuizi_DH, transform, 2f, null);

		// Waits slightly longer than the 2 s effect before refreshing the buttons.
		yield return new WaitForSeconds (2.1f);

		UpdateBtn ();
		if (ActComplete != null) {
			ActComplete.Invoke();
		}

		// One more frame passes before clicks are allowed again.
		yield return null;

		isPlaying = false;
	}

	//点击了查看
	void OnClickView(GameObject obj)
	{
		if (isPlaying) {
			return;	
		}
		// Opens a DropViewPanel showing the drop list for template 308.
		LiteList<Cfg.DropTable> list = ConfigManager.I.GetDropTables (308);
		Singleton<UIManager>.I.CreatePanel<DropViewPanel> ().UpdateDropTableView (list);
	}

	//点击免费挖矿
	void OnClickFree(GameObject obj)
	{
		if (isPlaying)
		{
			return;
		}
		if (Singleton<PlayerModel>.I.MineEvent == null)
		{
			return;
		}
		// Checks run in this order: all 3 free uses spent gives tip 99, a running cooldown gives
		// tip 207, and otherwise a free request for one is sent.
		if (Singleton<PlayerModel>.I.MineEvent.free_count >= 3) {
			TipsDlg.I.SetText (99);
			return;
		}

		if (!CanFreeMining)
		{
			TipsDlg.I.SetText(207);
			return;		
		}
		Singleton<SocketMgr>.I.RequestStartMine (true, 1);
	}
	//点击抽一次
	void OnClickOne(GameObject obj)
	{
		if (isPlaying)
		{
			return;
		}
		// A closed single mode shows word 108 filled with the lowest VIP level that opens it.
		if (!VipRightCfg.mineOneOpen) {
			int VipOpenLev = GetVipRightOpenLev (true);
			TipsDlg.I.SetText (string.Format(ConfigManager.I.GetWord(108), VipOpenLev));
			return;
		}
		
		int OneCost = VipRightCfg.mineOneCost;
		// A balance equal to the cost passes.
		if (Singleton<PlayerModel>.I.Diamond < OneCost)
		{
			TipsDlg.I.SetText(TipCode.No_Diamond);
			return;
		}
		string MsgTips = string.Format (ConfigManager.I.GetWord (10809), OneCost, 1);
		// The request is sent only if the dialog is confirmed; word 10809 is filled with the cost
		// and a count of 1.
		Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog (MsgTips, ()=>
	    {
			Singleton<SocketMgr>.I.RequestStartMine (false, 1);
	    });
	}


	//点击抽10次
	void OnClickTen(GameObject obj)
	{
		if (isPlaying) {
			return;
		}
		// Same VIP gate as the single button, using the ten-times flag.
		if (!VipRightCfg.mineTenOpen) {
			int VipOpenLev = GetVipRightOpenLev (false);
			TipsDlg.I.SetText (string.Format(ConfigManager.I.GetWord(108), VipOpenLev));
			return;
		}
		
		
		int TenCost = VipRightCfg.mineTenCost;
		if(Singleton<PlayerModel>.I.Diamond < TenCost)
		{
			TipsDlg.I.SetText(TipCode.No_Diamond);
			return;
		}
		// Same confirm flow as the single button, with the ten-times cost and a count of 10.
		string MsgTips = string.Format (ConfigManager.I.GetWord (10809), TenCost, 10);
		Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog (MsgTips, ()=>
	    {
			Singleton<SocketMgr>.I.RequestStartMine(false, 10);
	    });
	}

	
}
