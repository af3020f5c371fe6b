/*
 * Collects analytics events. Dau, CreateRole and LevelUp each build a string dictionary through a
 * matching gen method, tagged with ACTION 1, 3 or 2. The remaining methods forward straight to
 * Umeng Analytics and GA. The gen methods read shared state from the PayMgr and SaveDataManager
 * singletons and from PlayerModel.I, so the session and player must be set up before the calls
 * that need player data.
 */
using System.Collections.Generic;

public class BralezaBI : Singleton<BralezaBI>
{
	public BralezaBI()
	{
	}

	// 启动程序时调用 DAU 接口：DAU（Daily Active User）：每天登录用户数
	public void Dau(bool isFrist = false)
	{
		Dictionary<string, string> bILogEntry = genDau();
	}

	// 创角接口 ：玩家创建角色后调用创角接口
	public void CreateRole(int playerid, string playerName)
	{
		Dictionary<string, string> bILogEntry = genCreateRole(playerid, playerName);
	}

	// 升级时调用升级接口
	public void LevelUp(int playerid)
	{
		Dictionary<string, string> bILogEntry = genLevelUp(playerid);
	}

	/// <summary>
	/// ROLE_ID is left out while PayMgr.userId is null or empty. Fixed values (the text "null",
	/// level 1, balance 0, VIP 0) are used until PlayerModel.I, its UserInfo and mUserInfo all
	/// exist, so this can run before any role is loaded.
	/// </summary>
	private Dictionary<string, string> genDau()
	{
		Dictionary<string, string> entry = new Dictionary<string, string>();
		entry.Add("ACTION", "1");
		if (!string.IsNullOrEmpty(Singleton<PayMgr>.I.userId))
		{
			entry.Add("ROLE_ID", Singleton<PayMgr>.I.userId.ToString());
		}
		entry.Add("ZONE_ID", Singleton<SaveDataManager>.I.DefaultSeverId.ToString());
		if (PlayerModel.I != null && PlayerModel.I.UserInfo != null && PlayerModel.I.UserInfo.mUserInfo != null)
		{
			entry.Add("ROLE_NAME", PlayerModel.I.Name);
			entry.Add("ROLE_LEVEL", PlayerModel.I.Level.ToString());
			entry.Add ("BALANCE", PlayerModel.I.Money.ToString());
			entry.Add("VIP", PlayerModel.I.VIPLevel.ToString());
		}else
		{
			entry.Add("ROLE_NAME", "null");
			entry.Add("ROLE_LEVEL", "1");
			entry.Add ("BALANCE", "0");
			entry.Add("VIP", "0");
		}

		return entry;
	}

	/// <summary>
	/// A new role is always reported at level 1 with balance 0 and VIP 0, whatever PlayerModel
	/// holds.
	/// </summary>
	private Dictionary<string, string> genCreateRole(int playerid, string playerName)
	{
		Dictionary<string, string> entry = new Dictionary<string, string>();
		entry.Add("ACTION", "3");
		entry.Add("ROLE_ID", Singleton<PayMgr>.I.userId.ToString());
		entry.Add("ROLE_NAME", playerName);
		entry.Add("ZONE_ID", Singleton<SaveDataManager>.I.DefaultSeverId.ToString());
		entry.Add("ROLE_LEVEL", "1");
		entry.Add ("BALANCE", "0");
		entry.Add("VIP", "0");
		return entry;
	}

	/// <summary>
	/// Reads PlayerModel.I with no null checks, so a loaded player is required.
	/// </summary>
	private Dictionary<string, string> genLevelUp(int playerid)
	{
		Dictionary<string, string> entry = new Dictionary<string, string>();
		entry.Add("ACTION", "2");
		entry.Add("ROLE_ID", Singleton<PayMgr>.I.userId.ToString());
		entry.Add("ROLE_NAME", PlayerModel.I.Name);
		entry.Add("ZONE_ID", Singleton<SaveDataManager>.I.DefaultSeverId.ToString());
		entry.Add("ROLE_LEVEL", PlayerModel.I.Level.ToString());
		entry.Add("BALANCE", PlayerModel.I.Money.ToString());
		entry.Add ("VIP", PlayerModel.I.VIPLevel.ToString());
		return entry;
	}

	public void Event(string eventId)
	{
		Umeng.Analytics.Event(eventId);
	}

	public void StartLevel(string level)
	{
		Umeng.GA.StartLevel(level);
	}

	public void FinishLevel(string level)
	{
		Umeng.GA.FinishLevel(level);
	}

	public void FailLevel(string level)
	{
		Umeng.GA.FailLevel(level);
	}

	public void QuitGame()
	{
		Umeng.GA.ProfileSignOff();
	}

	/// <summary>
	/// Pay(60, 6f) reports a payment of 6.0 through PaySource.Paypal, with 60.0 as the coin amount.
	/// </summary>
	public void Pay(int diamond, float rmb) // 现金消费
	{
		Umeng.GA.Pay((double) rmb, Umeng.GA.PaySource.Paypal, (double) diamond);
	}

	public void onLogin(string userid) // 账户登录
	{
		Umeng.GA.ProfileSignIn(userid);
	}

	public void PlayerLevelup(int level) // 玩家等级提升
	{
		Umeng.GA.SetUserLevel(level);
	}

	public void Economy(int diamond, string item) // 游戏币消费
	{
		Economy(diamond, item, 1);
	}

	public void Economy(int diamond, string item, int amount) // 游戏币消费
	{
		// Subtracts the spend from PlayerModel.I.Diamond and sends nothing when the result is zero
		// or less. With 50 diamonds and a spend of 30 the result is 20 and the event is logged;
		// with 30 and 30 it is 0 and the event is skipped.
		int beforeDiamond = PlayerModel.I.Diamond - diamond;
		if(beforeDiamond <= 0)
			return;
		Umeng.GA.Use(item, amount, (double)diamond);
	}
}
