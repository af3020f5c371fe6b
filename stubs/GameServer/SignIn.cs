// Part of the stand-in for the game's server: the sign-in service's calls the client makes (DorsavikSDK.cs):
// valvanix_getaccount / valvanix_bindaccount (guest and Facebook ids) and the e-mail account calls
// GameServer/regist, GameServer/ClientLoginServlet, GameServer/UserBondServlet.
using System;
using System.Collections.Generic;
using System.Text;
using LitJson;

namespace StandInServer
{
	public class SignIn
	{
		class MailAccount
		{
			public string pwd;
			public int userid;
		}

		readonly object gate = new object();
		// a Facebook id bound to the account id of a guest id
		readonly Dictionary<string, string> boundFacebook = new Dictionary<string, string>();
		readonly HashSet<string> boundGuests = new HashSet<string>();
		readonly Dictionary<string, MailAccount> mailAccounts = new Dictionary<string, MailAccount>();
		int nextMailUserId = 1;

		/// <summary>The account id of a guest or Facebook id: the same id always gives the same account id.</summary>
		public static string AccountIdOf(string id)
		{
			string hex = ConfigTables.Md5Hex(Encoding.UTF8.GetBytes(id));
			// 7 hex digits: at most 268435455, so "<id> <0|1>" stays within the 12 characters the client accepts
			return (Convert.ToInt32(hex.Substring(0, 7), 16) + 1).ToString();
		}

		/// <summary>GET …/valvanix_getaccount/{guest}/{fbid}/ ("0" for the one not given) → "&lt;account id&gt; &lt;bound 0|1&gt;".</summary>
		public string GetAccount(string guest, string fbid)
		{
			lock (gate)
			{
				if (fbid != "0" && fbid.Length > 0)
				{
					string bound;
					if (boundFacebook.TryGetValue(fbid, out bound))
					{
						return bound + " 1";
					}
					return AccountIdOf("fb:" + fbid) + " 1";
				}
				if (guest != "0" && guest.Length > 0)
				{
					return AccountIdOf("guest:" + guest) + (boundGuests.Contains(guest) ? " 1" : " 0");
				}
				return "fail";
			}
		}

		/// <summary>GET …/valvanix_bindaccount/{guest}/{fbid}/ → "ok", or "-2" when that Facebook id already has an account.</summary>
		public string BindAccount(string guest, string fbid)
		{
			lock (gate)
			{
				if (guest == "0" || guest.Length == 0 || fbid == "0" || fbid.Length == 0)
				{
					return "fail";
				}
				if (boundFacebook.ContainsKey(fbid))
				{
					return "-2";
				}
				boundFacebook[fbid] = AccountIdOf("guest:" + guest);
				boundGuests.Add(guest);
				return "ok";
			}
		}

		public string Register(string email, string pwd)
		{
			lock (gate)
			{
				if (string.IsNullOrEmpty(email) || email.IndexOf('@') <= 0)
				{
					return Error(1, "invalid e-mail");
				}
				if (string.IsNullOrEmpty(pwd))
				{
					return Error(2, "empty password");
				}
				if (mailAccounts.ContainsKey(email))
				{
					return Error(3, "e-mail already registered");
				}
				MailAccount account = new MailAccount();
				account.pwd = pwd;
				account.userid = nextMailUserId++;
				mailAccounts[email] = account;
				return UserId(account.userid);
			}
		}

		public string Login(string email, string pwd)
		{
			lock (gate)
			{
				MailAccount account;
				if (email == null || !mailAccounts.TryGetValue(email, out account))
				{
					return Error(4, "unknown e-mail");
				}
				if (account.pwd != pwd)
				{
					return Error(5, "wrong password");
				}
				return UserId(account.userid);
			}
		}

		public string Bond(string userId)
		{
			lock (gate)
			{
				int id;
				if (int.TryParse(userId, out id))
				{
					foreach (MailAccount account in mailAccounts.Values)
					{
						if (account.userid == id)
						{
							JsonData ok = new JsonData();
							ok["state"] = 0;
							return ok.ToJson();
						}
					}
				}
				return Error(6, "unknown user");
			}
		}

		static string UserId(int userid)
		{
			JsonData ok = new JsonData();
			ok["state"] = 0;
			ok["userid"] = userid;
			return ok.ToJson();
		}

		static string Error(int state, string message)
		{
			JsonData error = new JsonData();
			error["state"] = state;
			error["errmsg"] = message;
			return error.ToJson();
		}
	}
}
