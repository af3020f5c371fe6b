/*
 * Runs the login screen. Setup fills the server pop-up and the version label, sets up the optional
 * billboard and privacy link, and wires the logout and enter buttons; Start sets the fixed labels
 * and loads the logo texture. Pressing enter passes a chain of gates before it saves the server
 * id, opens a socket and starts a black transition around LoginRoute. LoginRoute loads asset
 * bundles, sends the login request and polls SocketMgr.lastErrCode until it leaves MSG_NOT_READY.
 * That final code chooses among first-entry stage setup, the reconnect path and a fatal error, and
 * AfterLoginRoute adds the reconnect follow-up.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

using Cfg;
using Cyrivan;
using Net;
using Cyrivan.Operate;
using SGame;

public class LoginPanel : UI_Panel
{
    Transform myTransform;
	public UIPopupList popList;
	public  UILabel currentlbl;
    public UIButton enterBtn;
    public GameObject logoutBtn;
    public UILabel userNamelbl;
	public UILabel versionlbl;

	public GameObject ProgressObj;
	public UISlider ProgressBar;
	public UILabel  ProgressLabel;
	public UIPanel  DownPanel;
    private UITexture logoName;

    // if Click Enter Game too Qiuckly
	float lastEnterGameTime = 0;


    #region About BillBoard
    public GameObject BillBoardBtn;
    #endregion


    #region QQ Login Button
    private GameObject QQBtn;
    private GameObject WeChatBtn;
    #endregion

	/// <summary>
	/// Selects the entry in passes where later ones override earlier ones. First comes any server
	/// flagged is_default, and the last flagged one wins if there are several. Next comes the saved
	/// DefaultSeverId, if it still resolves to a server. Only when neither matched does it fall
	/// back to the first server. Example: A, B(default), C with a saved id for C ends on C. If
	/// nothing matches and the list is empty, popList.value keeps its previous value.
	/// </summary>
	void OnServerListUpdate()
	{
		int update_id = Singleton<SaveDataManager>.I.DefaultSeverId;
		bool LastClick = false;
		popList.items.Clear();
		foreach (GameServer game in Singleton<HomePage>.I.gamesList) {
			popList.items.Add(game.show_name);
			if (game.is_default) {
				popList.value = game.show_name;
				LastClick = true;
			}
		}
		GameServer lastGame = Singleton<HomePage>.I.getGameServerById (update_id);
		if (lastGame != null) {
			popList.value = lastGame.show_name;
			LastClick = true;
		}
		if (!LastClick && Singleton<HomePage>.I.gamesList.Count > 0) {
			popList.value = Singleton<HomePage>.I.gamesList [0].show_name;
		}
	}

    /// <summary>
    /// Fades DownPanel in over 0.5 seconds. The version reads Tag.version_build. When announcements
    /// exist, the billboard panel opens at once and BillBoardBtn is enabled to reopen it; with
    /// none, the button's active state is left untouched.
    /// </summary>
    public void Setup()
    {
		TweenAlpha.Begin (DownPanel.gameObject,0.5f,1);
		ShowProgress (false);
		versionlbl.text =string.Format("{0}.{1}",ConfigManager.I.Tag,ConfigManager.I.version_build);
        OnServerListUpdate();

        if (Singleton<HomePage>.I.AnnouncementList.IsNotNull() && Singleton<HomePage>.I.AnnouncementList.Count > 0)
        {
            Singleton<UIManager>.I.CreatePanel<BillboardPanel>();
            BillBoardBtn.SetActive(true);
            UIEventListener.Get(BillBoardBtn).onClick = (go) =>
            {
                Singleton<UIManager>.I.CreatePanel<BillboardPanel>();
            };
        }

        UpdatePrivacyLabel();

        #region QQ Login
		UIEventListener.Get (logoutBtn).onClick = onClickLogout;
		UIEventListener.Get (enterBtn.gameObject).onClick = onClickEnterGame;
        #endregion
    }

	/// <summary>
	/// On the not-logged-in path only PayMgr.Login is started, so the labels change after a fresh
	/// login only if UpdateLoginInfo is called again.
	/// </summary>
	public void TryLogin()
	{

        if (!Singleton<PayMgr>.I.is_login)
			Singleton<PayMgr>.I.Login ();
        else
            UpdateLoginInfo();
		
	}

    public void setProgressBar(bool show, string tips, float percent)
    {
        ShowProgress(show);
		// The value goes straight into the NGUI slider, which uses a 0 to 1 range, so callers pass
		// a fraction such as 0.5 for half.
		ProgressBar.value = percent;
		ProgressLabel.text = tips;
    }
    /// <summary>
    /// Children are found by fixed hierarchy paths; if any path is renamed, FindChild returns null
    /// and the GetComponent call throws.
    /// </summary>
    void Start()
    {
		myTransform = gameObject.transform;
		myTransform.FindChild ("Group/Top/Sprite/logout").GetComponent<UILabel> ().text = SettingData.LogOut;
		myTransform.FindChild ("Group/DownBtn/EnterBtn/Label").GetComponent <UILabel>().text = SettingData.LoginGame;
		myTransform.FindChild ("Group/DownBtn/BillBoardBtn/Label").GetComponent<UILabel>().text = SettingData.BillBoard;
        myTransform.FindChild("Down/Label").GetComponent<UILabel>().text = SettingData.CopyRight;

        logoName = transform.FindChild("Root/LogoName").GetComponent<UITexture>();
        logoName.mainTexture = Singleton<ResourceManager>.I.LoadLangTexture("Logo");
    }

    /// <summary>
    /// Hides the privacy entry when PPUrlName is null or empty. Otherwise it shows the entry with
    /// that name as its text and a click opens PPUrl.
    /// </summary>
    void UpdatePrivacyLabel()
    {
        var privacy = transform.FindChild("Group/DownBtn/privacy").gameObject;
        if (string.IsNullOrEmpty(SettingData.PPUrlName))
        {
            privacy.SetActive(false);
            return;
        }

        privacy.SetActive(true);
        UIEventListener.Get(privacy).onClick = OnClickPrivacy;
        UILabel label = privacy.transform.FindChild("Label").GetComponent<UILabel>();
        label.text = SettingData.PPUrlName;
    }
    /// <summary>
    /// The nickname is written whatever the login state. The enter button then reads EnterGame when
    /// logged in and LoginGame otherwise, and a missing label is skipped rather than dereferenced.
    /// </summary>
    public void UpdateLoginInfo()
    {
        userNamelbl.text = Singleton<PayMgr>.I.nike_name;
        if (Singleton<PayMgr>.I.is_login)
        {
            var enterBtnLabel = transform.FindChild("Group/DownBtn/EnterBtn/Label");
            if (enterBtnLabel != null)
            {
                enterBtnLabel.GetComponent<UILabel>().text = SettingData.EnterGame;
            }
        }
        else
        {
            var enterBtnLabel = transform.FindChild("Group/DownBtn/EnterBtn/Label");
            if (enterBtnLabel != null)
            {
                enterBtnLabel.GetComponent<UILabel>().text = SettingData.LoginGame;
            }
        }
    }

    public void ShowProgress(bool _show)
    {
		// A missing ProgressObj makes this a no-op, so setProgressBar still writes the slider and
		// label.
		if (ProgressObj == null) {
            return;
		}    
        
		if(_show)
            ProgressObj.SetActive(true);
        else
            ProgressObj.SetActive(false);
    }
    void onClickLogout(GameObject go)
    {
        Singleton<PayMgr>.I.Logout();
    }
    /// <summary>
    /// Each gate returns early, so a click that triggers Init or Login does not enter the game and
    /// the player has to click again. The server is found by the text currently shown in
    /// currentlbl.
    /// </summary>
    void onClickEnterGame(GameObject go)
    {
		if (!Singleton<PayMgr>.I.is_init) {
			Singleton<PayMgr>.I.Init ();
			return;
		}

		if (Singleton<HomePage>.I.gamesList.Count == 0) {
			TipsDlg.I.SetText(SettingData.DisConnect);
			return;
		}
		GameServer gameserver = Singleton<HomePage>.I.GetGameServerByName (currentlbl.text);
		if (gameserver == null) {
			Debug.LogWarning ("Game ServerList Is Null! ,Name :" + currentlbl.text);
			return;
		}

        // Closed
        if (gameserver.population == 3)
        {
            Singleton<UIManager>.I.CreatePanel<BillboardPanel>();
            return;
        }

        if (!Singleton<PayMgr>.I.is_login)
        {
			Singleton<PayMgr>.I.Login ();
            return;
        }

        // From here on the id is saved and the socket connects on every click that reaches this
        // point, including clicks the throttle below then stops.
        Singleton<SoundManager>.I.StopMusic(0.5f);

        Singleton<SaveDataManager>.I.DefaultSeverId = gameserver.id;
		Singleton<SocketMgr>.I.Connect (gameserver.ip, gameserver.port);     


		// Example: a click at 10 s sets the deadline to 12; a click at 11 s gives 11 - 12 <= 0 and
		// returns here.
		if (Time.realtimeSinceStartup - lastEnterGameTime <= 0) {
			return;
		}
		lastEnterGameTime = Time.realtimeSinceStartup + 2;

		if (Singleton<PlayerModel>.I != null)
        {
            UnityEngine.Object.Destroy(Singleton<PlayerModel>.I);
        }
		// LoginRoute is passed as an enumerator already created, AfterLoginRoute as the follow-up
		// callback.
		Singleton<TransitionManager>.I.DoBlackTransition(LoginRoute(), AfterLoginRoute, 0.15f);
    }

    /// <summary>
    /// Nested enumerators are stepped by hand with MoveNext and their Current is yielded again, so
    /// every wait they produce reaches whoever drives this routine.
    /// </summary>
    IEnumerator LoginRoute()
    {
		yield return new WaitForSeconds (0.3f);
        IEnumerator iter_ab = Singleton<AssetBundleManager>.I.LoadAllAssetFromBytes();
        while (iter_ab.MoveNext())
        {
            yield return iter_ab.Current;
        }

        Singleton<SocketMgr>.I.RequestLogin(Singleton<PayMgr>.I.userId, Singleton<PayMgr>.I.payment.getPlatfromType(), Singleton<PayMgr>.I.token);

		// Waits one frame at a time; if the code never leaves MSG_NOT_READY, the routine never
		// ends.
		while(Singleton<SocketMgr>.I.lastErrCode == Net.ErrorCode.MSG_NOT_READY)
			yield return null;

		if(Singleton<SocketMgr>.I.lastErrCode == Net.ErrorCode.SUCCESSED)
		{
            Singleton<BralezaBI>.I.Dau(true);

			// The panel is force-closed before the stage is set up. The new-card entry is written
			// before the first-in state is built and made current, and its scene coroutine is
			// stepped the same way as the bundle loader.
			Singleton<UIManager>.I.ClosePanelForce<LoginPanel>();
			Singleton<StageManager>.I.Setup();
			StageManagerFirstInSetting.newCardEntry = 201004;		// 初始化角色卡牌entry 保留
			StageManagerFirstInSetting firstinstate = new StageManagerFirstInSetting(Singleton<StageManager>.I);
			Singleton<StageManager>.I.StateContext.SetState(firstinstate);
			IEnumerator iter = firstinstate.transitionCreateScene ();
			while (iter.MoveNext ()) {
				yield return iter.Current;
			}
			Singleton<UIManager>.I.ClosePanel<WaitingUI>();
		}
		else if (Singleton<SocketMgr>.I.lastErrCode == Net.ErrorCode.GAME_SERVER_RECONNECT_SUCCESS)//断线重连
		{
			IEnumerator iter = CommonFunc.I.changeToMainUITransition ();
			while (iter.MoveNext ()) {
				yield return iter.Current;
			}
        }
        else
        {
            // Any other code, including failures, ends in the fatal error UI.
            Singleton<UIManager>.I.ShowFatalError();
        }

        yield return null;
    }

	/// <summary>
	/// Only the reconnect result needs work after the transition; the success path has already
	/// finished inside LoginRoute.
	/// </summary>
	void AfterLoginRoute()
	{
		if(Singleton<SocketMgr>.I.lastErrCode == Net.ErrorCode.GAME_SERVER_RECONNECT_SUCCESS)
		{
			CommonFunc.I.changeToMainUIAfterCall ();
		}
	}

    void OnClickQQ(GameObject obj)
    {
        Debug.LogWarning("QQ");
    }
	
	void OnClickWeChat(GameObject obj)
	{

	}
    void OnClickPrivacy(GameObject obj)
    {
        Application.OpenURL(SettingData.PPUrl);
    }
}
