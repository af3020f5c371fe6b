/*
 * Holds payment and session state for the game. Init, login, purchase and logout are forwarded to
 * the PaymentValvanixArd in payment, while userId, token, nike_name and is_init are kept here for
 * other code to read. OnInit, OnLogin, OnPurchase and OnLogout are the return path that
 * DorsavikSDK and the purchase handler call when those steps finish. A successful purchase ends in
 * a SocketMgr.RequestPurchaseItem request.
 */
using Net;


public class PayMgr : Singleton<PayMgr>
{
	public PaymentValvanixArd payment = new PaymentValvanixArd();

	private string _userId;
	private string _token;
	private string _nike_name;
	private bool _is_init;

	private System.Action<bool> login_callback;

	public int update_count { get; set; }
	public float check_order_expired { get; set; }

	void FixedUpdate()
	{
		// PaymentValvanixArd returns false here. Otherwise, within the 120 s window opened by
		// Purchase, update_count is post-incremented, so the 1st, 101st, 201st and later calls
		// send RequestPurchaseItem with purchaseId 0.
		if(payment.loop_check_order()) // 查询订阅
		{
			if (UnityEngine.Time.realtimeSinceStartup < check_order_expired)
			{
				if(update_count++ % 100 == 0)
					Singleton<SocketMgr>.I.RequestPurchaseItem(payment.getPlatfromType(), 0, null, null, null);
			}
		}
	}

	void OnApplicationPause(bool pauseStatus)
	{
		if(pauseStatus == false)
		{
			// On resume Facebook is re-activated, and initialized first when needed.
			if(Facebook.Unity.FB.IsInitialized) 
			{
				Facebook.Unity.FB.ActivateApp();
			} 
			else 
			{
				Facebook.Unity.FB.Init(() => 
				{
					Facebook.Unity.FB.ActivateApp();
				});
			}
		}
	}

	public void onLevelup(int playerid)
	{
		Singleton<BralezaBI>.I.LevelUp(playerid);
	}
	
	public string userId
	{
		get{ return _userId; }
		set{ _userId = value;}
	}

	public string token
	{
		get{ return _token; }
		set{ _token = value;}
	}

	public string nike_name
	{
		get{ return _nike_name; }
		set{ _nike_name = value; }
	}

	public bool is_init
	{
		get{ return _is_init; }
		set{ _is_init = value; }
	}

	public bool is_login
	{
		get
		{
			return payment.is_login();
		}
	}

	public bool has_account_manager
	{
		get
		{
			return payment.HasAccountManager();
		}
	}

	public void Init()
	{
		update_count = 0;
		check_order_expired = 0f;
		payment.Init();
	}

	public void Login(System.Action<bool> callback = null)  // 登陆操作
	{
		// Not cleared after use, so every later OnLogin also calls it until the next Login
		// replaces it.
		login_callback = callback;
		payment.Login();
	}

	public void Purchase(int purchaseId, string cpOrderId) // 充值购买
	{
		PurchaseItem purchaseItem = Singleton<HomePage>.I.getPurchaseItemById(purchaseId);

		// Debug players skip the payment step and go straight to OnPurchase with only the order id
		// and item id.
		if (!Singleton<PlayerModel>.I.is_debug)
		{
			Singleton<PayMgr>.I.update_count = 0;
			// Opens the 120 s window in which FixedUpdate may poll the server.
			Singleton<PayMgr>.I.check_order_expired = UnityEngine.Time.realtimeSinceStartup + 120.0f;
			
			if (Singleton<PlayerModel>.I.UserInfo.mUserInfo.gm)
			{
				// 测试包特殊处理，把价格改成1块钱
				purchaseItem.rmb = 1.0f;
			}
			payment.Purchase(purchaseItem, cpOrderId);
		}
		else
		{
			Singleton<PayMgr>.I.OnPurchase(true, cpOrderId, purchaseItem.id);
		}
	}

	public void Logout()
	{
		payment.Logout();
	}

	public void AccountManager()
	{
		payment.AccountManager();
	}

	// 收集统计信息
	public void GameStart()
	{
		payment.GameStart();
	}

	public void OnInit() // 初始化回调
	{
		is_init = true;
	}

	public void OnLogin(bool result) // 登陆回调
	{
		if(login_callback != null)
		{
			login_callback(result);
		}

		// 登陆面板的回调处理
		LoginPanel loginPanel = Singleton<UIManager>.I.GetPanel<LoginPanel>();
		if(loginPanel != null) loginPanel.UpdateLoginInfo();
	}

	public void OnPurchase(bool result, string cpOrderId = null, int purchaseId = 0, string token = null, string sign = null)
	{
		// A failed purchase sends nothing to the server.
		if(result)
		{
			Singleton<SocketMgr>.I.RequestPurchaseItem(payment.getPlatfromType(), purchaseId, cpOrderId, token, sign);
		}
	}

	public void OnLogout()
	{
		DarkStage.ClearGlobalDarkMB();

		// Clears the ids that IsLogin and the server requests rely on, then shows the fatal error
		// screen with word 560.
		Singleton<SaveDataManager>.I.userId = string.Empty;
		_nike_name = string.Empty; 
		userId = null; 
		token = null;

		Singleton<GotyeMonoBehaviour>.I.Cleanup();
		Singleton<UIManager>.I.ShowFatalError(() => 
		{
			TipsDlg.I.SetText(ConfigManager.I.GetWord(560));
		});
	}

	//回调

	private void Valvanix_Init(string jsonObject)
	{
		UnityEngine.Debug.Log(jsonObject);
	}

	// 支付后回调
	private void Valvanix_BuyItem(string jsonObject)
	{
		UnityEngine.Debug.Log(jsonObject);

		JSONInStream jn = new JSONInStream(jsonObject);
		bool result;
		string cpOrderId = string.Empty;
		int purchaseId = 0;
		string token = string.Empty;
		string sign = string.Empty;

		jn.Content("result", out result);
		// The order fields are read only on success; on failure they keep their empty defaults.
		if (result)
		{
			jn.Content("cporderid", out cpOrderId).Content("itemid", out purchaseId).Content("token", out token).Content("sign", out sign);
		}

		try
		{
			// Reports the receipt to AppsFlyer at the matching item's price in two decimals, so
			// 4.99 becomes "4.99" and 1 becomes "1.00". Errors are only logged, so OnPurchase
			// still runs.
			for (int i = 0; i < Singleton<HomePage>.I.PurchaseItemList.Count; i++)
			{
				if (Singleton<HomePage>.I.PurchaseItemList[i].id == purchaseId)
				{
					float rmb = Singleton<HomePage>.I.PurchaseItemList[i].rmb;
					AppsFlyer.validateReceipt("YOUR_GOOGLE_PLAY_PUBLIC_KEY", token, sign, rmb.ToString("f2"), "USD");
				}
			}
		}
		catch (System.Exception e)
		{
			UnityEngine.Debug.Log(e);
		}

		OnPurchase(result, cpOrderId, purchaseId, token, sign);
	}
	
	public bool needShare()
	{
		return true;
	}
}
