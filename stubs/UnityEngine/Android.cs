// Stand-in for UnityEngine.AndroidJavaObject/AndroidJavaClass: the bridge to the game's Java plug-ins, which this
// machine lacks. The calls are answered here per Java class:
// - com.obtaVo.utily.Utility getLang: this machine's locale, in Java's form ("en_US").
// - com.dorsavik.magiccityheroes.XkUnityActivity (the store): Purchase answers unpaid, as the Java side does, by a
//   UnitySendMessage of Valvanix_BuyItem {"result":false} to the receiver object (Global). Only a test's own call of
//   AndroidBilling.PayLastOrder makes it pay.
// Other classes and methods answer the default value.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;

namespace UnityEngine
{
	public partial class AndroidJavaObject
	{
		protected readonly string className;

		public AndroidJavaObject(string className)
		{
			this.className = className;
		}

		public void CallStatic(string methodName, params object[] args)
		{
			AndroidBilling.Answer(className, methodName, args);
		}

		public T CallStatic<T>(string methodName, params object[] args)
		{
			object r = AndroidBilling.Answer(className, methodName, args);
			return r is T ? (T)r : default(T);
		}
	}

	public partial class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass(string className) : base(className)
		{
		}
	}

	// The store plug-in's stand-in: it never charges; a test may complete the last order as paid.
	public static class AndroidBilling
	{
		public static string LastOrderId { get; private set; }
		public static int LastItemId { get; private set; }

		internal static object Answer(string className, string method, object[] args)
		{
			if (className == "com.obtaVo.utily.Utility" && method == "getLang")
			{
				string locale = CultureInfo.CurrentUICulture.Name;
				return string.IsNullOrEmpty(locale) ? "en_US" : locale.Replace('-', '_');
			}
			if (className == "com.dorsavik.magiccityheroes.XkUnityActivity")
			{
				if (method == "Purchase" && args.Length > 1)
				{
					LastOrderId = Convert.ToString(args[0]);
					LastItemId = Convert.ToInt32(args[1]);
					Send("Valvanix_BuyItem", JsonSerializer.Serialize(new Dictionary<string, object> { { "result", false } }));
				}
			}
			return null;
		}

		// For tests only: the store reports the last order as paid.
		public static void PayLastOrder(string token, string sign)
		{
			Dictionary<string, object> reply = new Dictionary<string, object>
			{
				{ "result", true }, { "cporderid", LastOrderId }, { "itemid", LastItemId }, { "token", token }, { "sign", sign }
			};
			Send("Valvanix_BuyItem", JsonSerializer.Serialize(reply));
		}

		// UnitySendMessage: delivered on the next frame.
		static void Send(string method, string message)
		{
			EngineHost.Post(() =>
			{
				GameObject receiver = GameObject.Find("Global");	// the object the Java side sends its answers to
				if (receiver != null)
					receiver.SendMessage(method, message, SendMessageOptions.DontRequireReceiver);
			});
		}
	}
}
