/*
 * Tracks open UI panels and handles opening, finding and closing them. CreatePanel first returns a
 * panel GetPanel can already find, or else reactivates a cached instance or instantiates a prefab
 * under the UI camera. It then runs onStart, lists the panel and recomputes which panel is on top.
 * closePanelImpl reverses this: it calls OnClose, unlists the panel, then hides it if cached or
 * destroys it. Depth comparisons over the list pick the back-button target and decide whether a
 * panel counts as top. The remaining methods route battle events to BattleUI, open mission panels
 * and return to the login scene on a fatal error.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Proto;
using Cfg;

public class UIManager : Singleton<UIManager>
{
	public Transform HeadPointTransform;
	public RenderTexture CapturedTexture;
	/// <summary>
	/// Setup marks these as cached. CreatePanel reactivates them instead of loading a prefab, and
	/// iterates the array, so it needs to be assigned.
	/// </summary>
	public UI_Panel[] cachePanels;

	const int baseDepth = 0;
	const int frontDepth = 10;

	/// <summary>
	/// Open panels in opening order; lookups return the first exact type match, and every close
	/// path removes from here.
	/// </summary>
	List<UI_Panel> _guiWindows = new List<UI_Panel>();

	FollowCamera _followCamera;
	private static UICamera _uiCamera;
	private static Camera _root3D;
	private static UIRoot _uiRoot;
	
	/// <summary>
	/// The lookup is cached in a static field and repeated only while the cached reference compares
	/// equal to null, which includes destroyed objects.
	/// </summary>
	public static UIRoot uiRoot 
	{
		get 
		{
			if (_uiRoot == null) 
			{
				_uiRoot = GameObject.FindObjectOfType<UIRoot>();
			}
			return _uiRoot;
		}
	}

	public static UICamera uiCamera
	{
		get 
		{
			if (_uiCamera == null) 
			{
				_uiCamera = GameObject.FindObjectOfType<UICamera>();
			}
			return _uiCamera;
		}
	}
	
	public static Camera mainCamera
	{
		get 
		{
			if (_root3D == null) 
			{
				_root3D = Camera.main;
			}
			return _root3D;
		}
	}

	public FollowCamera followCamera
	{
		get { return _followCamera; }
	}

	public void setFollowCameraPlayer(Player player)
	{
		// If no follow camera exists, this logs and returns without setting the virtual stick
		// either.
		if (_followCamera == null) {
			_followCamera = GameObject.FindObjectOfType<FollowCamera>();
			if (_followCamera == null){
				Debug.LogError("Error Find Follow Camrera");
				return;
			}
		}
		followCamera.SetTargetCharacter (player);

		if (VirtualStick.I != null) {
			VirtualStick.I.setFollowPlayer (player);
		}
	}

	public void Setup()
	{
		// A panel closed before isCached is set here is destroyed rather than hidden.
		if (cachePanels != null) {
			foreach(UI_Panel panel in cachePanels)
				panel.isCached = true;
		}

		UI_Panel.Init ();
	}

	/// <summary>
	/// Picks the active panel with enableBackClose and the highest depth. On a tie the earlier
	/// listed panel wins, because only a strictly greater depth replaces it. If nothing qualifies,
	/// ClosePanel receives null and does nothing.
	/// </summary>
	public void onBackButtonPressed()
	{
		UI_Panel target = null;
		for (int i = 0; i < _guiWindows.Count; ++i ) 
		{
			UI_Panel panel = _guiWindows[i];
			if(!panel.gameObject.activeSelf) {
				continue;
			}
			if(!panel.enableBackClose) {
				continue;
			}

			if(target == null) {
				target  = panel;
			}else{
				if(target.depth < panel.depth){
					target = panel;
				}
			}
		}
		UIManager.I.ClosePanel(target);
	}


	public UI_Panel GetPanelFast(string panel_name)
	{
		foreach (UI_Panel p in _guiWindows) 
		{
			if(p.GetType().Name == panel_name)
				return p;
		}
		return null;
	}

	/// <summary>
	/// Exact type match, so subclasses of T are not returned; unlike GetPanel&lt;T&gt; the scene is
	/// never searched.
	/// </summary>
	public T GetPanelFast<T>() where T : UI_Panel
	{
		System.Type targetType = typeof(T);
		foreach (UI_Panel p in _guiWindows) 
		{
			if(p.GetType() == targetType)
				return p as T;
		}
		return null;
	}

	public UI_Panel GetPanel(string panelName)
	{
		foreach (UI_Panel p in _guiWindows) 
		{
			if(p.GetType().Name == panelName)
				return p;
		}
		
		return null;
	}

	public T GetPanel<T>() where T : UI_Panel
	{
		System.Type t = typeof(T);
		foreach (UI_Panel p in _guiWindows) 
		{
			if(p.GetType() == t)
				return p as T;
		}
		
		// The fallback can return an active panel of type T that was never listed, such as one
		// placed in the scene.
		return FindObjectOfType<T>();
	}
	
	/// <summary>
	/// A panel that GetPanel finds is returned as it is, even one found only in the scene. In that
	/// case onStart does not run again and nothing is added to the list.
	/// </summary>
	public T CreatePanel<T>() where T : UI_Panel
	{
		T InComponent = GetPanel<T>();
		if (null != InComponent)
		{
			return InComponent;
		}

		System.Type targetType = typeof(T);
		// Every cached panel of the type is activated; if several match, the last one is used.
		foreach (UI_Panel p in cachePanels) 
		{
			if(p.GetType() == targetType)
			{
				p.gameObject.SetActive(true);
				InComponent = p as T;
			}
		}
		
		if(InComponent == null) {
			// The prefab is loaded by the full type name; panels with ScaleAnim start at a tenth
			// of their size.
			GameObject InPanel = Instantiate(Singleton<ResourceManager>.I.LoadUIPanel(typeof(T).ToString())) as GameObject;
			if(null == InPanel) 
			{
				Debug.LogError("[UI] CreatePanel Object Failed" + typeof(T).ToString());
				return null;
			}

			InPanel.transform.parent = uiCamera.transform;
			InPanel.name = Util.GetWithoutClone(InPanel.name);

			InComponent = InPanel.GetComponent<T>();
			if (InComponent.ScaleAnim)
			{
				InPanel.transform.localScale = new Vector3(0.1f,0.1f,0.1f);
			}else{
				InPanel.transform.localScale = Vector3.one;
			}
		}
		
		if (null == InComponent)
		{
			Debug.LogError("[UI] GetComponet Failed" + typeof(T).ToString());
			return null;
		}

		// onStart runs before the panel is listed, so during onStart GetPanelFast cannot find the
		// panel itself.
		InComponent.onStart();
		
		_guiWindows.Add(InComponent);
		UpdatePanelDepth();
		
		return InComponent;
	}

	/// <summary>
	/// True if any active panel other than MainUI and WaitingUI has a depth strictly above the
	/// given one.
	/// </summary>
	public bool HasGreatPanelDepth(int depth)
	{
		for(int i = 0; i < _guiWindows.Count; ++i) 
		{
			UI_Panel p = _guiWindows [i];
			if (p is MainUI) {
				continue;
			}
			if (p is WaitingUI) {
				continue;
			}
			if(p.gameObject.activeSelf == false){
				continue;
			}
			if(p.depth > depth){
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The first pass finds the highest depth among non-MainUI panels, inactive ones included. The
	/// second pass tells each panel whether it sits at that depth. Ties notify several panels as
	/// top, so depths 3, 5, 5 give false, true, true.
	/// </summary>
	private void UpdatePanelDepth()
	{
		int depth = int.MinValue;
		
		for(int i = 0; i < _guiWindows.Count; ++i) 
		{
			UI_Panel p = _guiWindows[i];
			if(p is MainUI) {
				continue;
			}
			if (p.depth > depth) {
				depth = p.depth;
			}
		}		
		for(int i = 0; i < _guiWindows.Count; ++i) 
		{
			UI_Panel p = _guiWindows[i];
			if(p is MainUI) {
				continue;
			}
			p.OnDepthChanged(p.depth==depth);
		}
	}

	public bool PanelIsTop<T>() where T : UI_Panel
	{
		T InComponent = GetPanel<T>();
		return PanelIsTop(InComponent);
	}

	/// <summary>
	/// MainUI counts as top only while no other active full-screen panel is open. Any other panel
	/// is top unless an active panel with a strictly greater depth exists. MainUI, TutorialPanel
	/// and BlackUI are ignored in that comparison.
	/// </summary>
	public bool PanelIsTop(UI_Panel _panel)
	{
		if (null == _panel)
			return false;

		if (!_panel.gameObject.activeSelf)
			return false;

		if( _panel is MainUI)
		{
			for( int i = 0; i< _guiWindows.Count;++i)
			{
				UI_Panel p = _guiWindows[i];
				if(p.isFullScreen && p.gameObject.activeSelf == true && _panel != p)
				{
					return false;
				}
			}
			return true;
		}

		for(int i = 0; i < _guiWindows.Count; ++i) 
		{
			UI_Panel p = _guiWindows[i];
			if(p is MainUI && _panel != p)
			{
				continue;
			}

			if(p.gameObject.activeSelf == false)
			{
				continue;
			}
			if(p == _panel)
			{
				continue;
			}

			if(p is TutorialPanel || p is BlackUI)
			{
				continue;
			}
			
			if(_panel.depth < p.depth)
			{
				return false;
			}
		}		
		return true;
	}

	
	/// <summary>
	/// Unlike CreatePanel, the result is not listed, so none of the close methods here reach it.
	/// </summary>
	public T CreatePrefab<T>() where T : MonoBehaviour
	{
		GameObject obj = Instantiate(Singleton<ResourceManager>.I.LoadUIPrefab(typeof(T).ToString())) as GameObject;
		obj.transform.parent = uiCamera.transform;
		obj.transform.localScale = Vector3.one;

		T comp = obj.GetComponent<T>();
		comp.name = Util.GetWithoutClone(comp.name);
		return comp;
	}
	
	void closePanelImpl(UI_Panel panel)
	{
		// OnClose runs while the panel is still listed; depth is recomputed after removal so the
		// new top panel is notified.
		panel.OnClose();
		_guiWindows.Remove(panel);
		if (panel.isCached) {
			panel.gameObject.SetActive(false);
		} else {
			Destroy (panel.gameObject);
		}
		UpdatePanelDepth();
	}

	public void ClosePanel(UI_Panel panel)
	{
		if (panel != null) {
			closePanelImpl(panel);
		}
	}
	
	public void ClosePanel(string panelName)
	{
		UI_Panel comp = GetPanelFast (panelName);
		if (comp != null)
			closePanelImpl (comp);
	}
	
	public void ClosePanel<T>() where T : UI_Panel
	{
		T comp = GetPanelFast<T>();
		if (comp != null)
			closePanelImpl (comp);
	}
	
	/// <summary>
	/// Because GetPanel can fall back to a scene search, this can close a panel that was never
	/// listed; the list removal then changes nothing.
	/// </summary>
	public void ClosePanelForce<T>() where T : UI_Panel
	{
		T comp = GetPanel<T>();
		if (comp != null)
			closePanelImpl (comp);
	}

	/// <summary>
	/// Only toggles activity; the panel stays listed and no depth notification is sent.
	/// </summary>
	public void ShowPanel<T>(bool _show = true) where T : UI_Panel
	{
		T comp = GetPanel<T>();
		if (comp != null)
		{
			comp.gameObject.SetActive(_show);
		}
	}

	public void CloseAllPanel()
	{
		// Panels are collected first because closePanelImpl removes from _guiWindows, which the
		// foreach is walking. BlackUI stays open.
		List<UI_Panel> list = new List<UI_Panel> ();
		foreach (UI_Panel p in _guiWindows) 
		{
			if(p.GetType() != typeof(BlackUI))
			{
				list.Add(p);
			}
		}
		
		foreach (UI_Panel p in list) 
		{
			closePanelImpl(p);
		}
	}

	public void ClosePanelInBattle()
	{
		List<UI_Panel> list = new List<UI_Panel> ();
		foreach (UI_Panel p in _guiWindows) 
		{
			// Exact type checks, so subclasses of the kept panel types are still closed.
			if(p.GetType() !=  typeof(BlackUI) && p.GetType() !=  typeof(MainUI) 
			   && p.GetType() !=  typeof(TutorialPanel) && p.GetType() != typeof(QuestAreaPanel))
			{
				list.Add(p);
			}
		}
		
		foreach (UI_Panel p in list) 
		{
			closePanelImpl(p);
		}
	}

	public void ClosePanelInTown()
	{
		List<UI_Panel> list = new List<UI_Panel> ();
		foreach (UI_Panel p in _guiWindows) 
		{
			if(p.GetType() !=  typeof(BlackUI) && p.GetType() !=  typeof(MainUI) 
			   && p.GetType() !=  typeof(TutorialPanel) && p.GetType() !=  typeof(TownUI))
			{
				list.Add(p);
			}
		}
		
		foreach (UI_Panel p in list) 
		{
			closePanelImpl(p);
		}
	}

	public void CloseAllPanelExceptPanel<T>() where T : UI_Panel
	{
		System.Type exceptType = typeof(T);
		List<UI_Panel> list = new List<UI_Panel> ();
		foreach (UI_Panel p in _guiWindows) 
		{
			// Besides T, BlackUI and TutorialPanel also stay open.
			if(p.GetType() != exceptType && p.GetType() != typeof(BlackUI)
			   && p.GetType() != typeof(TutorialPanel))
			{
				list.Add(p);
			}
		}
		
		foreach (UI_Panel p in list) 
		{
			closePanelImpl(p);
		}
	}

	public int GetPanelCount()
	{
		return _guiWindows.Count;
	}


	public void ShowBossHp(Monster monster)
	{
		BattleUI mBattleUI = GetPanel<BattleUI> ();
		if (mBattleUI == null) {
			return;
		}
		if (monster != null)
			mBattleUI.UpdateBossHp (true, monster);
	}

	public void ShowProtectedHp(Monster monster)
	{
		BattleUI mBattleUI = GetPanel<BattleUI> ();
		if (mBattleUI == null) {
			return;
		}
		if (monster != null)
			mBattleUI.UpdateProtectHp (monster);
	}

	public void ShowPlayerDamage(CardModel unit)
	{
		BattleUI mBattleUI = GetPanel<BattleUI> ();
		if (mBattleUI != null)
			mBattleUI.ShakeHeroIcon (unit);
	}

	/// <summary>
	/// Leaves the current stage state and quest, closes panels and tears down the player and the
	/// virtual stick. It then steps the scene change enumerator inline, so the login panel is only
	/// created after loading finishes.
	/// </summary>
	IEnumerator transitionToLoginScene()
	{
		if (StageManager.I.StateContext.CurrentState != null)
			StageManager.I.StateContext.CurrentState.OnExit ();
		StageManager.I.EndQuest ();
		
		CloseAllPanel ();
		GuildManager.I.destroyPlayer ();
		VirtualStick.DestroyInstance ();
		IEnumerator iter = SceneManager.I.DoChangeSceneAsync (SceneManager.Scene.LoginScene);
		while (iter.MoveNext())
			yield return iter.Current;
		
		LoginPanel gui = CreatePanel<LoginPanel> ();
		gui.Setup ();

		yield return new WaitForSeconds (0.1f);
		var lsr = GameObject.FindObjectOfType<LoginSceneRotate> ();
		if (lsr != null) {
			lsr.LoadPlayer();
		}
	}

	public void ShowFatalError(System.Action callback = null)
	{
		// Scheduled tasks are cancelled before either path below runs.
		Singleton<ScheduleMgr>.I.cancelAll();

		LoginPanel login = GetPanel<LoginPanel> ();
		if (login != null) {
			LoginPanel loginGUI = GetPanel<LoginPanel>();
			if (loginGUI != null)
				loginGUI.UpdateLoginInfo();
			if (callback != null)
				callback();
		} else {
			TransitionManager.I.DoBlackTransition(transitionToLoginScene(), delegate
			{
				// CreatePanel returns any LoginPanel already open rather than building a second
				// one.
				LoginPanel loginGUI = CreatePanel<LoginPanel>();
				loginGUI.Setup();
				loginGUI.UpdateLoginInfo();
				if(callback != null)
					callback();
			}, 1.0f);
		}
	}

	public void PopMissionStart()
	{
		CreatePanel <MissionStart>();
	}
	
	public void PopComboNumber(int comboNumber)
	{
		BattleUI mBattleUI = UIManager.I.GetPanel<BattleUI>();
		if(mBattleUI != null)
			mBattleUI.PopComboNumber(comboNumber);

		// The best combo is recorded whenever the stage is valid, even with no BattleUI open.
		if (StageManager.I.IsValid () && 
			comboNumber > StageManager.I.maxComboPoint)
			StageManager.I.maxComboPoint = comboNumber;
	}
	
	public void PopBossAppear()
	{
		CreatePanel <MissionBoss>();
	}
	
	public BattleUI ShowBattleUI(QuestCategory battleCategory)
	{
		BattleUI battleUI = UIManager.I.CreatePanel <BattleUI>();
		battleUI.battleCategory = battleCategory;
		return battleUI;
	}
	
	public void HiddenBattleUI()
	{
		UIManager.I.ClosePanel<BattleUI>();
	}
	
	public void PopMissionVictory()
	{
		UIManager.I.CreatePanel <MissionVictory>();
	}
	
	public void PopMissionFailed()
	{
		UIManager.I.ClosePanel<BattleUI>();

		// Guild and world boss fights report their damage and fail the stage instead of showing
		// MissionFailed.
		if(PlayerModel.I.mQuestCategory == QuestCategory.GuildBoss)
		{
			SocketMgr.I.SendGuildBossDamage();
			StageManager.I.Failure();		// 会让场景强制加载 (上面Send等待真正退场景1s)
		}
		else if (PlayerModel.I.mQuestCategory == QuestCategory.WorldBoss)
		{
			SocketMgr.I.SendWorldBossDamage();
			StageManager.I.Failure();		// 会让场景强制加载 (上面Send等待真正退场景1s)
		}
		else
		{
			UIManager.I.CreatePanel <MissionFailed>();
		}
	}
	
	public void ShowCombatSuspend()
	{
		SuspendPanel sp = UIManager.I.CreatePanel <SuspendPanel>();	
		sp.Setup();                                                       
	}

	public void PopUseDiamondRelive()
	{
		string text =string.Empty;
		// The cost is the day's relive count times 100, so a count of 2 shows 200. A count under 1
		// shows a different word entry. Declining runs the failure flow and logs the failed level
		// when a quest is running.
		if( PlayerModel.I.DayLimit.relive < 1)
		{
			text = ConfigManager.I.GetWord(10891);
		}else{
			int diamond = PlayerModel.I.DayLimit.relive *100;
			text = string.Format(ConfigManager.I.GetWord(48),diamond);
		}

		MessageBox messageBox = UIManager.I.CreatePanel <MessageBox>();
		messageBox.SetMsgDialog(text,
		() => 
		{
			SocketMgr.I.RequestQuestRelive();
		},
		() =>
		{
			UIManager.I.PopMissionFailed();
			if(StageManager.I.IsValid() && StageManager.I.currentQuest != null)
			{
				BralezaBI.I.FailLevel( StageManager.I.currentQuest.entry.ToString());
			} 
		},
		false
		);
	}
	
	public void onDropItemCompleted(DropType type,int addValue)
	{
		BattleUI battleUI = UIManager.I.GetPanelFast<BattleUI>();
		if (battleUI != null) {
			battleUI.UpdateDropItem(type, addValue);
		}
	}
	
	// specified monsters
	public void PopNewMonsterTips(SpawnModel sm)
	{
		// Only MonsterModel spawns are forwarded; other spawn models are ignored.
		if(sm is MonsterModel)
		{
			MonsterModel monsterModel = (MonsterModel)sm;
			BattleUI mBattleUI = UIManager.I.GetPanel<BattleUI>();
			if(mBattleUI != null)
				mBattleUI.SetNewMonsterData(monsterModel);
		}
    }
}
