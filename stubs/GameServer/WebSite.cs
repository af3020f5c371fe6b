// Part of the stand-in for the game's server: the HTTP pages the client reads (HomePage.cs, ConfigManager.cs,
// DorsavikSDK.cs): realm_list, message_list, new_event_list, config.<md5>.raw and the sign-in calls; and
// broadcast?text=…, the operator's call that pushes a broadcast to everyone in the chat (ChatSocket.Broadcast).
using System;
using System.IO;
using LitJson;

namespace StandInServer
{
	public partial class GameServerHost
	{
		static readonly string[] EventKeys = { "checkindrop", "startserverrewarddrop", "levelrewarddrop", "alllogin", "mine",
			"loginrewarddrop", "singlebuy", "costdiamond", "allbuy" };

		public string BaseUrl
		{
			get { return "http://127.0.0.1:" + HttpPort + "/"; }
		}

		HttpResponse OnHttp(HttpRequest request)
		{
			string[] parts = request.Path.Trim('/').Split('/');
			string file = parts[parts.Length - 1];

			int at = Array.IndexOf(parts, "realm_list");
			if (at >= 0)
			{
				return Json(RealmList(At(parts, at + 1)));
			}
			at = Array.IndexOf(parts, "message_list");
			if (at >= 0)
			{
				JsonData messages = new JsonData();
				messages["messages"] = Section("messages");
				return Json(messages);
			}
			at = Array.IndexOf(parts, "new_event_list");
			if (at >= 0)
			{
				return Json(EventList(At(parts, at + 1)));
			}
			if (file.StartsWith("config.") && file.EndsWith(".raw"))
			{
				string md5 = file.Substring("config.".Length, file.Length - "config.".Length - ".raw".Length);
				if (md5 != Config.Md5)
				{
					return HttpResponse.NotFound();
				}
				HttpResponse raw = new HttpResponse();
				raw.ContentType = "application/octet-stream";
				raw.Body = Config.Compressed;
				return raw;
			}
			at = Array.IndexOf(parts, "valvanix_getaccount");
			if (at >= 0)
			{
				return HttpResponse.Text(SignIn.GetAccount(At(parts, at + 1), At(parts, at + 2)));
			}
			at = Array.IndexOf(parts, "valvanix_bindaccount");
			if (at >= 0)
			{
				return HttpResponse.Text(SignIn.BindAccount(At(parts, at + 1), At(parts, at + 2)));
			}
			switch (file)
			{
			case "regist":
				return HttpResponse.Text(SignIn.Register(request.FormArg("email"), request.FormArg("pwd")), "application/json");
			case "ClientLoginServlet":
				return HttpResponse.Text(SignIn.Login(request.FormArg("email"), request.FormArg("pwd")), "application/json");
			case "UserBondServlet":
				return HttpResponse.Text(SignIn.Bond(request.Arg("userId")), "application/json");
			case "broadcast":
				Chat.Broadcast(request.Arg("text"));
				return HttpResponse.Text("sent");
			}
			return HttpResponse.NotFound();
		}

		/// <summary>realm_list/&lt;group&gt;: the one server of this machine (HomePage.Load reads host, announce, purchase, shopprompt, config).</summary>
		JsonData RealmList(string group)
		{
			JsonData server = new JsonData();
			server["id"] = ServerInt("id", 1);
			server["n"] = ServerString("name", "Local");
			server["p"] = ServerInt("population", 0);
			server["i"] = "127.0.0.1";
			server["o"] = GamePort;
			server["e"] = ServerInt("eventid", 1);
			JsonData list = new JsonData();
			list.SetJsonType(JsonType.Array);
			list.Add(server);
			JsonData host = new JsonData();
			host["default"] = ServerInt("id", 1);
			host["list"] = list;

			JsonData config = new JsonData();
			config["m"] = Config.Md5;
			config["u"] = BaseUrl;
			config["bi"] = string.Empty;
			config["ab"] = BaseUrl + "ab/";
			config["t"] = ServerString("config_tag", "local");
			config["v"] = ServerInt("config_build", ConfigBuild);

			JsonData realm = new JsonData();
			realm["host"] = host;
			realm["announce"] = Section("announce");
			realm["purchase"] = Section("purchase");
			realm["shopprompt"] = Section("shopprompt");
			realm["config"] = config;
			return realm;
		}

		/// <summary>new_event_list/&lt;id&gt;: the drop lists of that event id in server.json "events", each list present (empty if not given).</summary>
		JsonData EventList(string id)
		{
			JsonData given = null;
			if (ServerData.Keys.Contains("events") && ServerData["events"].Keys.Contains(id))
			{
				given = ServerData["events"][id];
			}
			JsonData events = new JsonData();
			foreach (string key in EventKeys)
			{
				if (given != null && given.Keys.Contains(key))
				{
					events[key] = given[key];
				}
				else
				{
					JsonData empty = new JsonData();
					empty.SetJsonType(JsonType.Array);
					events[key] = empty;
				}
			}
			return events;
		}

		/// <summary>The config build the client compares with its Version.txt: server.json "config_build" if given, else
		/// the minutes from 2020 to the last write of the tables*.json files (so an edited table file is downloaded again). Kept under
		/// 2^24: the client stores the build in Version.txt as a float (ConfigManager.copyToPersistent).</summary>
		public int ConfigBuild
		{
			get
			{
				DateTime last = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);
				foreach (string file in Directory.GetFiles(DataDir, "tables*.json"))
				{
					DateTime written = File.GetLastWriteTimeUtc(file);
					if (written > last) last = written;
				}
				return (int)((last - new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMinutes);
			}
		}

		JsonData Section(string key)
		{
			if (ServerData.Keys.Contains(key))
			{
				return ServerData[key];
			}
			JsonData empty = new JsonData();
			empty.SetJsonType(JsonType.Array);
			return empty;
		}

		int ServerInt(string key, int fallback)
		{
			return ServerData.Keys.Contains(key) ? (int)ServerData[key] : fallback;
		}

		string ServerString(string key, string fallback)
		{
			return ServerData.Keys.Contains(key) ? (string)ServerData[key] : fallback;
		}

		static string At(string[] parts, int index)
		{
			return index < parts.Length ? parts[index] : string.Empty;
		}

		static HttpResponse Json(JsonData data)
		{
			return HttpResponse.Text(data.ToJson(), "application/json");
		}
	}
}
