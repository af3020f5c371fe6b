// Stand-in for the ad and analytics SDKs (Umeng, AppsFlyer, AppLovin, Vungle, the Chartboost sample script): analytics
// record nothing and no ad is ever available or shown.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Umeng
{
	public class Analytics
	{
		public static void StartWithAppKeyAndChannelId(string appKey, string channelId)
		{
		}

		public static void Event(string eventId)
		{
		}
	}

	public class GA : Analytics
	{
		public enum PaySource
		{
			Paypal = 5,
		}

		public static void StartLevel(string level)
		{
		}

		public static void FinishLevel(string level)
		{
		}

		public static void FailLevel(string level)
		{
		}

		public static void Pay(double cash, PaySource source, double coin)
		{
		}

		public static void Use(string item, int amount, double price)
		{
		}

		public static void SetUserLevel(int level)
		{
		}

		public static void ProfileSignIn(string userId)
		{
		}

		public static void ProfileSignOff()
		{
		}
	}
}

public class AppsFlyer
{
	public static void InitAppsFlyer(string devKey, string appId)
	{
	}

	/// <summary>
	/// Always an empty string, where the AppsFlyer SDK gives the device's AppsFlyer id.
	/// </summary>
	public static string getAppsFlyerId()
	{
		return string.Empty;
	}

	public static void validateReceipt(string publicKey, string purchaseData, string signature, string price, string currency)
	{
	}
}

public class AppLovin
{
	public static void SetSdkKey(string sdkKey)
	{
	}

	public static void InitializeSdk()
	{
	}

	public static void PreloadInterstitial()
	{
	}

	/// <summary>
	/// Always false here, so no interstitial is ever shown.
	/// </summary>
	public static bool HasPreloadedInterstitial()
	{
		return false;
	}

	public static void ShowInterstitial()
	{
	}
}

public class AdFinishedEventArgs : EventArgs
{
	public bool IsCompletedView { get; set; }
}

public class Vungle
{
	public static event Action<AdFinishedEventArgs> onAdFinishedEvent;

	public static void init(string androidAppId, string iosAppId, string windowsAppId)
	{
	}

	public static bool isAdvertAvailable()
	{
		return false;
	}

	// No ad is available, so none plays and no finish event is raised.
	public static void playAdWithOptions(Dictionary<string, object> options)
	{
	}
}

public class ChartboostExample : MonoBehaviour
{
	static ChartboostExample instance;

	public static ChartboostExample I
	{
		get
		{
			if (instance == null) instance = FindObjectOfType<ChartboostExample>();
			if (instance == null) instance = new GameObject("ChartboostExample").AddComponent<ChartboostExample>();
			return instance;
		}
	}

	public bool hasRewardedVideo
	{
		get { return false; }
	}

	public void Init()
	{
	}

	public void cacheVideo()
	{
	}

	public void showVideo(Action onRewarded)
	{
	}
}
