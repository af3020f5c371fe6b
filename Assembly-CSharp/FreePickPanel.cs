/*
 * Shows four reward tasks, fills each button's labels from PlayerModel.I.DorsaVikEvent, and starts
 * the external step each task needs: account binding, a Facebook app invite, account registration
 * and binding, or an ad. Once that step succeeds, the server is asked to grant the reward using
 * the task's Type value. UpdateBtnByType lets other code refresh one button after the server
 * replies. An ad-finished handler is added in onStart and removed in OnClose.
 */
using System.Collections.Generic;
using UnityEngine;
using Facebook.Unity;
using System;


public class FreePickPanel : UI_Panel
{
	/// <summary>
	/// Real time of the last video reward request, used to drop requests that come less than ten
	/// seconds apart.
	/// </summary>
	private float lastWatchTime;
	private enum Type{
		Praise,
		Invite,
		Register,
		Video,
		Count
	}

    /// <summary>
    /// Btns is indexed by Type, and the Type values are also sent as the event id in
    /// RequestDorsavikEventTaken.
    /// </summary>
    public GameObject[] Btns = new GameObject[(int)Type.Count];
	void getFriends()
	{
		 FB.API("/me/friends", HttpMethod.GET, delegate (IGraphResult result)
		 {
		 	if (result == null || result.ResultDictionary == null)
		 	{
		 		return;
		 	}
		 	Debug.Log(result.RawResult);
		 	
		 	foreach (string key in result.ResultDictionary.Keys)
		 	{
		 		object val = result.ResultDictionary[key];
		 		
		 		Debug.Log(val);
		 	}
		 });
	}
	public override void onStart ()
	{
		UIEventListener.Get(Btns[(int)Type.Praise]).onClick = OnClickPraise;
		UIEventListener.Get(Btns[(int)Type.Invite]).onClick = OnClickInvite;
		UIEventListener.Get(Btns[(int)Type.Register]).onClick = OnClickRegister;
		UIEventListener.Get(Btns[(int)Type.Video]).onClick = OnClickViewVideo;
		UIEventListener.Get(transform.FindChild("mask").gameObject).onClick = OnClickClose;
        
		UpdateBtn(Btns[(int)Type.Praise], Type.Praise);
		UpdateBtn(Btns[(int)Type.Invite], Type.Invite);
		UpdateBtn(Btns[(int)Type.Register], Type.Register);
		UpdateBtn(Btns[(int)Type.Video], Type.Video);
        // Paired with the removal in OnClose so a closed panel receives no ad events.
        Vungle.onAdFinishedEvent += vungleFinished;
		base.onStart ();
	}
	
	public override void OnClose ()
	{
		base.OnClose ();
        Vungle.onAdFinishedEvent -= vungleFinished;

	}
    /// <summary>
    /// _type must be a Type value from 0 to 3, because it indexes Btns directly.
    /// </summary>
    public void UpdateBtnByType(int _type)
    {
        Type type = (Type)_type;
        UpdateBtn(Btns[(int)type], type);
    }
	private void UpdateBtn(GameObject obj , Type _type)
	{
		// Without event data, the labels keep their prefab text.
		if(PlayerModel.I.DorsaVikEvent == null)
		{
			return;
		}
		
        UILabel CountLabel = obj.transform.FindChild("Cnt").GetComponent<UILabel>();
		GameObject PickUI = obj.transform.FindChild("Icon/Pick").gameObject;
		
        UILabel PickLabel = PickUI.transform.FindChild("PickNum").GetComponent<UILabel>();
        int piect = 0;
        // Praise and Register show one of two words depending on their flag, while Invite and
        // Video show progress as count/limit, for example 4/30 invites. piect is the number shown
        // in the pick label: 20, 10, 20 and 5.
        if (_type == Type.Praise)
        {
            if (PlayerModel.I.DorsaVikEvent.fb_bind)
            {
                CountLabel.text = ConfigManager.I.GetWord(10987);
            }
            else
            {
                CountLabel.text = ConfigManager.I.GetWord(10988);
            }
			piect = 20;
        }
        else if (_type == Type.Invite)
        {
            CountLabel.text = string.Format("{0}/{1}", PlayerModel.I.DorsaVikEvent.invite_count, 30);
			piect = 10;
        }
        else if (_type == Type.Register)
        {
            if (PlayerModel.I.DorsaVikEvent.register_account)
            {
                CountLabel.text = ConfigManager.I.GetWord(10987);
            }
            else
            {
                CountLabel.text = ConfigManager.I.GetWord(10988);
            }
			piect = 20;
        }
        else if (_type == Type.Video)
        {
            CountLabel.text = string.Format("{0}/{1}", PlayerModel.I.DorsaVikEvent.watch_video, 10);
			piect = 5;
        }
		PickLabel.text = piect.ToString();
	}
	
	private void OnClickClose(GameObject obj)
	{
		UIManager.I.ClosePanel<FreePickPanel>();
	}

    private void OnClickPraise(GameObject obj)
    {
        // If the account is already bound, a tip is shown instead. A successful bind requests id
        // 0, which is Type.Praise; a failed bind logs out of the Facebook session.
        if (PlayerModel.I.DorsaVikEvent.fb_bind)
		{
			TipsDlg.I.SetText(10987);
			return;
		}
        DorsavikSDK.I.BindAccount(delegate(bool ret)
        {
		  	if(ret)
			{
                SocketMgr.I.RequestDorsavikEventTaken(0);
			}
            else
            {
                FB.LogOut();
            }
		});
	}

	private void OnClickInvite(GameObject obj) {
		// Needs an active Facebook login; a cancelled or failed invite grants nothing.
		if (!FB.IsLoggedIn) {
			return;
		}
		FB.Mobile.AppInvite(new System.Uri("https://fb.me/YOUR_APP_LINK_ID"), new System.Uri("http://www.game-promo.example/images/invite.jpg"), delegate(IAppInviteResult result)
    	{
        	if (result.Cancelled)
        	{
				return;
        	}
        	else if (!String.IsNullOrEmpty(result.Error))
        	{
				return;
        	}
            else
            {
                SocketMgr.I.RequestDorsavikEventTaken((int)Type.Invite);
        	}
    	});
    }

    /// <summary>
    /// Binds with names built from the saved server: server 3 named S gives "3_S" and a user string
    /// of "3_playerid_name". Only a successful bind requests the Register reward and closes the
    /// register panel.
    /// </summary>
    void onDorsavikOfficalBind(bool ret)
    {
		if(DorsavikSDK.I.dorsavik_offical_userid == 0 || !ret)
		{
			Debug.Log("bind failed");
		}
		int serverid = SaveDataManager.I.DefaultSeverId;
		string serverName = HomePage.I.getGameServerById(serverid).name;
		string Name = string.Format("{0}_{1}", serverid, serverName);
		string userid = string.Format("{0}_{1}_{2}", serverid, PlayerModel.I.UserInfo.mUserInfo.playerid, PlayerModel.I.UserInfo.mUserInfo.name);
		DorsavikSDK.I.bind(Name, userid, delegate(bool obj)
		{
			if(obj)
			{
				SocketMgr.I.RequestDorsavikEventTaken((int)Type.Register);
				UIManager.I.ClosePanel<RegisterPanel>();
			}
		})
		;
    }

    void OnClickRegister(GameObject obj)
    {
        if (PlayerModel.I.DorsaVikEvent.register_account)
        {
            TipsDlg.I.SetText(10987);
            return;
        }
        RegisterPanel rp = UIManager.I.CreatePanel<RegisterPanel>();
        rp.SetPanelType(1);
        // Both actions bind straight away when an official user id already exists; otherwise they
        // log in or register first and bind in the callback.
        rp.OnClickOkAct = () =>
        {
            if(DorsavikSDK.I.dorsavik_offical_userid > 0)
            {
                onDorsavikOfficalBind(true);
            }
            else
            {
                DorsavikSDK.I.login(rp.UserName, rp.PassWord, onDorsavikOfficalBind);
            }
        };
        rp.OnClickRegisterAct = () =>
        {
            if (DorsavikSDK.I.dorsavik_offical_userid > 0)
            {
                onDorsavikOfficalBind(true);
            }
            else
            {
                DorsavikSDK.I.register(rp.UserName, rp.PassWord, onDorsavikOfficalBind);
            }

        };
        // Closes immediately; the callbacks still reach rp through the closure.
        UIManager.I.ClosePanel<FreePickPanel>();
    }

	private void watchvideo()
	{
		// Calls less than ten seconds apart are dropped: after a call at 30 s, one at 35 s is
		// ignored and one at 41 s goes through.
		if(Time.realtimeSinceStartup - lastWatchTime < 10.0f) return;
		lastWatchTime = Time.realtimeSinceStartup;
        SocketMgr.I.RequestDorsavikEventTaken((int)Type.Video);
	}

    void OnClickViewVideo(GameObject obj)
    {
        // No more ads are offered after ten watches.
        if (PlayerModel.I.DorsaVikEvent.watch_video >= 10)
        {
            return;
        }
		// Providers are tried in order and only the first available one plays; the rewarded video
		// reports back through its callback.
		if(ChartboostExample.I.hasRewardedVideo)
		{
			ChartboostExample.I.showVideo(watchvideo);
			return;
		}
        if (AppLovin.HasPreloadedInterstitial())
        {

			// This interstitial gives no completion signal here, so the reward is requested three
			// seconds after it is shown.
			AppLovin.ShowInterstitial();
			
			ScheduleMgr.I.schedule( 3.0f, delegate (int id) {
				watchvideo();
			});
            
			return;
        }
        if (Vungle.isAdvertAvailable())
        {
			Dictionary<string, object> options = new Dictionary<string, object>();
			// This provider's reward arrives through vungleFinished, not here.
			options["incentivized"] = true;

			Vungle.playAdWithOptions(options);
        }
    }
	private void vungleFinished(AdFinishedEventArgs isAdAvailable)
	{
		// Only a fully watched ad counts.
		if (isAdAvailable.IsCompletedView) {
			watchvideo();
		}
	}
}
