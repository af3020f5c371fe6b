/*
 * Handles account login and binding for the game: it initialises the Facebook SDK and looks up a
 * server-side account id (xiaoid) from either the Facebook user id or the guest id. It then pushes
 * that id into PayMgr and SaveDataManager. Init, FBLogin and GuestLogin all route through
 * getValvanixIdAsync, which sets xiaoid and isBind before running the caller's continuation. A
 * second group of methods calls a separate game server through generateUrl; register or login must
 * succeed and set dorsavik_offical_userid before bind sends anything.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class DorsavikSDK : Singleton<DorsavikSDK>
{
	/// <summary>
	/// Only changed by a well-formed getaccount reply; a rejected reply leaves the previous value
	/// in place.
	/// </summary>
	public string xiaoid { get; set; }
	/// <summary>
	/// Set by a successful bind or by a "1" flag in a getaccount reply, and lets BindAccount answer
	/// true at once.
	/// </summary>
	public bool isBind { get; set; }

	private string ipAddress = "203.0.113.10";
	private int port = 80;
	private int gameid = 1;

	/// <summary>
	/// Kept so AuthBindCallback can finish the bind after the Facebook login dialog returns.
	/// </summary>
	private System.Action<bool> bind_callback;

	/// <summary>
	/// Binding continues only if the login produced a session; a cancelled or failed login reports
	/// false to the stored callback.
	/// </summary>
	private void AuthBindCallback(Facebook.Unity.ILoginResult result)
	{
		if (Facebook.Unity.FB.IsLoggedIn) 
		{
			var aToken = Facebook.Unity.AccessToken.CurrentAccessToken;
			bindValvanixIdAsync(aToken.UserId, GuestSystem.user_id, bind_callback);
		} 
		else 
		{
			bind_callback(false);
		}
	}

	/// <summary>
	/// Links the current guest id to a Facebook user id, showing the Facebook login first if there
	/// is no session.
	/// </summary>
	public void BindAccount(System.Action<bool> callback)
	{
		if(isBind)
		{
			callback(true);
			return;
		}
		
		bind_callback = callback;

		if (Facebook.Unity.FB.IsLoggedIn) 
		{
			bindValvanixIdAsync(Facebook.Unity.AccessToken.CurrentAccessToken.UserId, GuestSystem.user_id, callback);
		} 
		else 
		{
			var perms = new List<string>(){"public_profile", "email", "user_friends"};
			Facebook.Unity.FB.LogInWithReadPermissions(perms, AuthBindCallback);
			
		}
	}

	/// <summary>
	/// The server replies "ok" on success. The guest session is then ended because the account now
	/// belongs to the Facebook user. "-2" and every other reply show different tip texts and report
	/// false.
	/// </summary>
	private void bindValvanixIdAsync(string fbid, string guest, System.Action<bool> callback)
	{
		string url = string.Format("http://guest-account.example/timehero/valvanix_bindaccount/{0}/{1}/", guest, fbid);
		WebPageDownLoad.Begin(url, (ret)=>{
			if(ret == "ok")
			{
				GuestSystem.Logout();
				isBind = true;
				callback(true);
				return;
			}
			else if(ret == "-2")
			{
				TipsDlg.I.SetText(10992);
				callback(false);
			}
			else
			{
				TipsDlg.I.SetText(10991);
				callback(false);
			}

		});
	}

	/// <summary>
	/// Either id may be "0", meaning the absent one.
	/// </summary>
	private void getValvanixIdAsync(string fbid, string guest, System.Action<string> callback)
	{
		string url = string.Format("http://guest-account.example/timehero/valvanix_getaccount/{0}/{1}/", guest, fbid);
		WebPageDownLoad.Begin(url, (ret)=>{

			// A reply is accepted only if it is non-empty, not "fail", at most 12 characters and
			// splits into exactly two tokens. For example, "12345 1" gives xiaoid "12345" and
			// isBind true.
			if(ret.Length > 0 &&  ret != "fail" && ret.Length <= 12)
			{
				string[] values = ret.Split(new []{' '});
				if(values.Length == 2)
				{
					xiaoid = values[0];
					isBind = values[1] == "1";
				}
			}
			
			// This runs even for a rejected reply, so the callers always continue, possibly with a
			// stale or null id.
			Singleton<PayMgr>.I.userId = xiaoid;
			Singleton<SaveDataManager>.I.userId = xiaoid;
			callback(xiaoid);
		});
	}

	/// <summary>
	/// A Facebook session takes priority over a guest session. With neither, the callback runs at
	/// once without a server query.
	/// </summary>
	void queryValvanixIdFromFBorGuest(System.Action callback)
	{
		if (Facebook.Unity.FB.IsLoggedIn) 
		{
			getValvanixIdAsync(Facebook.Unity.AccessToken.CurrentAccessToken.UserId, "0", (xiaoid)=>{
				GetNickName();
				if(callback != null)
				callback();
			});
		} 
		else if(GuestSystem.IsLogin())
		{
			getValvanixIdAsync("0", GuestSystem.user_id, (xiaoid)=>{
				Singleton<PayMgr>.I.nike_name = "guest";

				LoginPanel loginPanel = Singleton<UIManager>.I.GetPanel<LoginPanel>();
				if(loginPanel != null) loginPanel.UpdateLoginInfo();

				if(callback != null)
				callback();
			});
		}
		else 
		{
			if(callback != null)
			callback();
		}
	}

	/// <summary>
	/// The query runs whether or not the SDK initialised, so PayMgr.OnInit is reached in both
	/// cases.
	/// </summary>
	private void InitCallback()
	{
		if (Facebook.Unity.FB.IsInitialized) {
			Facebook.Unity.FB.ActivateApp();
			Debug.Log("FB Init OK");
		} else {
			Debug.Log("Failed to Initialize the Facebook SDK");
		}

		queryValvanixIdFromFBorGuest(Singleton<PayMgr>.I.OnInit);
	}
	
	/// <summary>
	/// Freezes game time while Facebook UI covers the game and restores normal speed when it
	/// returns.
	/// </summary>
	private void OnHideUnity(bool isGameShown)
	{
		if (!isGameShown) {
			// Pause the game - we will need to hide
			Time.timeScale = 0;
		} else {
			// Resume the game - we're getting focus again
			Time.timeScale = 1;
		}
	}

	private void GetNickName()
	{
		Facebook.Unity.FB.API ("me?fields=name", Facebook.Unity.HttpMethod.GET,  
		(Facebook.Unity.IGraphResult graphResult) => 
		{
			// If the result has no name, nickname and panels stay unchanged.
			if (graphResult.ResultDictionary.ContainsKey("name"))
			{
				Singleton<PayMgr>.I.nike_name = graphResult.ResultDictionary["name"] as string;
				CreateCharPanel.preferPlayerName = Singleton<PayMgr>.I.nike_name;
				LoginPanel loginPanel = Singleton<UIManager>.I.GetPanel<LoginPanel>();
				if(loginPanel != null) loginPanel.UpdateLoginInfo();
			}
		});
	}

	/// <summary>
	/// Handles the result of FBLogin. OnLogin(true) waits for the account query, but the nickname
	/// request runs alongside it and may finish later.
	/// </summary>
	private void AuthCallback(Facebook.Unity.ILoginResult result)
	{
		if (Facebook.Unity.FB.IsLoggedIn) 
		{
			var aToken = Facebook.Unity.AccessToken.CurrentAccessToken;

			GetNickName();

			getValvanixIdAsync(aToken.UserId, "0", (xiaoid)=>{
				Singleton<PayMgr>.I.OnLogin(true);
			});
		} 
		else 
		{
			Debug.Log("User cancelled login");
			Singleton<PayMgr>.I.OnLogin(false);
		}
	}
	
	public void Init()
	{
		if (!Facebook.Unity.FB.IsInitialized) 
		{
			Facebook.Unity.FB.Init(InitCallback, OnHideUnity);
		} else {
			// The SDK is already up, so this repeats InitCallback's work directly.
			Facebook.Unity.FB.ActivateApp();
			queryValvanixIdFromFBorGuest(Singleton<PayMgr>.I.OnInit);
		}
	}

	public void ValvanixLogin()
	{
		RegisterPanel panel = Singleton<UIManager>.I.CreatePanel<RegisterPanel>();
		panel.SetPanelType(RegisterPanel.OPER_TYPE.LOGIN);
	}

	public void FBLogin()
	{
		var perms = new List<string>(){"public_profile", "email", "user_friends"};
		Facebook.Unity.FB.LogInWithReadPermissions(perms, AuthCallback);
		Singleton<BralezaBI>.I.Event("5_fblogin");
	}

	public void GuestLogin()
	{
		// The waiting panel stays open until the account query answers and is closed in its
		// callback.
		Singleton<UIManager>.I.CreatePanel<WaitingUI>();
		Singleton<BralezaBI>.I.Event("5_guestlogin");
		GuestSystem.Login();
		getValvanixIdAsync("0", GuestSystem.user_id, (xiaoid)=>{
			Singleton<PayMgr>.I.nike_name = "guest";
			Singleton<PayMgr>.I.OnLogin(true);
			LoginPanel loginPanel = Singleton<UIManager>.I.GetPanel<LoginPanel>();
			if(loginPanel != null) loginPanel.UpdateLoginInfo();
			Singleton<UIManager>.I.ClosePanel<WaitingUI>();
		});
	}

	public void Logout()
	{
		Facebook.Unity.FB.LogOut();
        GuestSystem.Logout();
		
		Singleton<PayMgr>.I.OnLogout();
	}

	public bool IsLogin()
	{
		// True once an account query has stored a non-empty id in PayMgr.
		return ! string.IsNullOrEmpty(Singleton<PayMgr>.I.userId) ;
	}
	
	/// <summary>
	/// Holds zero until register or login succeeds; bind refuses to run while it is zero.
	/// </summary>
	public int dorsavik_offical_userid {get; set;}

	public void register(string email, string pwd, System.Action<bool> callback)
	{
		var paramDict = new Dictionary<string, string>();
		WWWForm form = new WWWForm();
		form.AddField("email", email);
		form.AddField("pwd", pwd);
		// Credentials travel in the form, so the parameter dictionary is empty and the URL ends in
		// "?".
		string url = generateUrl("GameServer/regist", paramDict);
		WebPageDownLoad.Begin(url, (ret)=>{
			JSONInStream jn = new JSONInStream(ret);
			int stage;	
			// The JSON field "state" is 0 on success; any other value shows the server's errmsg
			// text.
			jn.Content("state", out stage);
			
			if(stage == 0)
			{
				int userid;
				jn.Content("userid", out userid);
				dorsavik_offical_userid = userid;
				callback(true);
			}
			else
			{
				string errmsg;
				jn.Content("errmsg", out errmsg);
				TipsDlg.I.SetText(errmsg);
				callback(false);
			}
		}, form);
	}

	public void login(string email, string pwd, System.Action<bool> callback)
	{
		var paramDict = new Dictionary<string, string>();
		WWWForm form = new WWWForm();
		form.AddField("email", email);
		form.AddField("pwd", pwd);
		string url = generateUrl("GameServer/ClientLoginServlet", paramDict);
		WebPageDownLoad.Begin(url, (ret)=>{
			JSONInStream jn = new JSONInStream(ret);
			int stage;	
			jn.Content("state", out stage);
			
			if(stage == 0)
			{
				int userid;
				jn.Content("userid", out userid);
				dorsavik_offical_userid = userid;
				callback(true);
			}
			else
			{
				string errmsg;
				jn.Content("errmsg", out errmsg);
				TipsDlg.I.SetText(errmsg);
				callback(false);
			}
		}, form);
	}

	/// <summary>
	/// Needs a prior successful register or login.
	/// </summary>
	public void bind(string serverids, string roleids, System.Action<bool> callback)
	{
		if(dorsavik_offical_userid == 0)
		{
			callback(false);
			return;
		}

		var paramDict = new Dictionary<string, string>();
		paramDict.Add("gameid", gameid.ToString());
		paramDict.Add("serverids", serverids);
		paramDict.Add("roleids", roleids);
		paramDict.Add("userId", dorsavik_offical_userid.ToString());
		string url = generateUrl("GameServer/UserBondServlet", paramDict);
		WebPageDownLoad.Begin(url, (ret)=>{
			JSONInStream jn = new JSONInStream(ret);
			int stage;	
			jn.Content("state", out stage);
			
			if(stage == 0)
			{
				callback(true);
			}
			else
			{
				string errmsg;
				jn.Content("errmsg", out errmsg);
				TipsDlg.I.SetText(errmsg);
				callback(false);
			}
		});
	}

	private string generateUrl(string api , Dictionary<string, string> parameters)
	{
		string gateway = string.Format("http://{0}:{1}/{2}?", ipAddress, port, api);
		int i = 1;
		foreach(KeyValuePair<string, string> de in parameters)
		{
			gateway += de.Key + "=" + (de.Value == null ? string.Empty : Uri.EscapeDataString(de.Value));
			// The counter spots the final pair so no trailing "&" is added.
			gateway += (i == parameters.Count) ? string.Empty: "&";
			i++;
		}
		
		return gateway;
	}
	 
}
