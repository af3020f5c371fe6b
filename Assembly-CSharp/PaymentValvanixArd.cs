/*
 * Implements IPayMenent for Android. Native init and purchase go through static calls on the Java
 * class named in JAVA_CLASS, while login, logout and login state are handed to DorsavikSDK. In the
 * Windows or macOS editor no Java class is created, so the native calls are skipped, but
 * DorsavikSDK.Init still runs.
 */
using UnityEngine;
using Net;
public class PaymentValvanixArd : IPayMenent
{	
	private static AndroidJavaClass agent;
	private static string purchase_prefix = "magiccityheroes_android_";
	private static string JAVA_CLASS = "com.dorsavik.magiccityheroes.XkUnityActivity";

	// 对应的平台类型 安卓，IOS，PC
	public PlatformType getPlatfromType()
	{
		return PlatformType.XIAOARD;
	}
	
	private void checkAgent()
	{	
		if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
		{
			return;
		}
		
		// agent is static, so it is created once and shared by every instance.
		if(agent == null)
		{
			agent =  new AndroidJavaClass (JAVA_CLASS);
		}
	}
	
	// 第三方平台的初始化
	public void Init()
	{
		checkAgent();
		if(agent != null)
		{
			string str = string.Empty;
			// Items with id 1 named a and id 2 named b produce 1:Pa,2:Pb, where P is
			// purchase_prefix.
			for(int i = 0; i < Singleton<HomePage>.I.PurchaseItemList.Count; i++)
			{
			PurchaseItem pitem = Singleton<HomePage>.I.PurchaseItemList[i];
			str += pitem.id;
			str += ":";
			str += purchase_prefix + pitem.name;
			if(i != Singleton<HomePage>.I.PurchaseItemList.Count - 1)
				str += ",";
			}

			agent.CallStatic("Init", str);
		}
		
		DorsavikSDK.I.Init();
	}
	// 登陆
	public void Login()
	{
		DorsavikSDK.I.ValvanixLogin();
	}
	
	public void LoginEx(int state)
	{
		CreateCharPanel.preferPlayerName = null;
		UIManager.I.ClosePanel<RegisterPanel>();
		// State 0 starts a Facebook login; any other value starts a guest login.
		if(state == 0) // fb
		{
			DorsavikSDK.I.FBLogin();
		}
		else // guest
		{
			DorsavikSDK.I.GuestLogin();
		}
	}

	// 付费
	public void Purchase(PurchaseItem pitem, string cpOrderId)
	{
		checkAgent();
		if(agent != null)
		{
			agent.CallStatic("Purchase", cpOrderId, pitem.id);
		}
	}

	public void Logout()
	{
		DorsavikSDK.I.Logout();
	}

	public void AccountManager()
	{
		Application.OpenURL("http://account-portal.example/");
	}

	public bool HasAccountManager()
	{
		return true;
	}

	public void onExit()
	{
		
	}

	public bool init_mustbe_call()
	{
		return true;
	}

	public bool loop_check_order()
	{
		// Returning false keeps PayMgr.FixedUpdate from polling orders.
		return false;
	}

	public bool is_login()
	{
		return DorsavikSDK.I.IsLogin();
	}

	public void GameStart()
	{
		Umeng.Analytics.StartWithAppKeyAndChannelId("YOUR_UMENG_APP_KEY", SettingData.Channel);
		AppsFlyer.InitAppsFlyer("YOUR_APPSFLYER_DEV_KEY", "YOUR_APPSFLYER_APP_ID");
		Debug.Log("AppsFlyerId = " + AppsFlyer.getAppsFlyerId());
		Singleton<ChartboostExample>.I.Init();
		Singleton<ChartboostExample>.I.cacheVideo();
		Vungle.init("YOUR_VUNGLE_ANDROID_APP_ID", "YOUR_VUNGLE_IOS_APP_ID", string.Empty);
		// AppLovin is set up only outside the editor; the other services start in both.
		if (!Application.isEditor)
		{
			AppLovin.SetSdkKey("YOUR_APPLOVIN_SDK_KEY");
			AppLovin.InitializeSdk();
			AppLovin.PreloadInterstitial();
		}
	}

}
