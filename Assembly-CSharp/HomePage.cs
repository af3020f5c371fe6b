/*
 * Downloads server-published JSON and turns it into lists and settings on the HomePage singleton.
 * Load reads the realm list: servers, announcements, purchase items, shop prompts and the config
 * and asset URLs. LoadBroadMessage reads scrolling messages, and LoadEvent reads event drop lists
 * and installs them as drop tables in ConfigManager. Every download goes through
 * WebPageDownLoad.Begin with a callback, so the lists only change when that callback runs. Event
 * rows pass through getDropFromStream and addTemplate, which add DropTable rows numbered from
 * imax_droptemplate and record them in netDropTables, so the next LoadEvent can remove them before
 * adding new ones.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// One "announce" row; Load sorts the list by priority in ascending order, so lower numbers come
/// first.
/// </summary>
public class Announcement
{
	public string title;
	public string body;
	public int priority;
}
/// <summary>
/// One "purchase" row; an item_type of 1 or 2 also makes it monthCard or seasonCard.
/// </summary>
public class PurchaseItem
{
	public int id;
	public string name;
	public string show_name;
	public float rmb;
	public int diamond;
	public int first_diamond;
	public string currency;
	public int item_type;
	public int month_daimond;
}
public class PromtShop
{
    public int card_entry;
    public int weapon_entry;
}
/// <summary>
/// One "messages" row; LoadBroadMessage fills id, duration and message but never StampTime.
/// </summary>
public class BroadMessage
{
    public int id;
    public string message;
    public int duration;
    public int StampTime;
}
/// <summary>
/// Reached through HomePage.I, which finds this component in the scene or adds it to the "Global"
/// object.
/// </summary>
public class HomePage : Singleton<HomePage>
{
	public List<GameServer> gamesList = new List<GameServer>();
	public List<Announcement> AnnouncementList = new List<Announcement>();
	public List<PurchaseItem> PurchaseItemList = new List<PurchaseItem>();
	public List<PromtShop> PromptCardEntryList = new List<PromtShop>();
    public List<BroadMessage> BoradMessageList = new List<BroadMessage>();
    /// <summary>
    /// Set to the last purchase row with t == 1 (seasonCard to t == 2). Load does not clear these,
    /// so they keep their old value when a new list has no such row.
    /// </summary>
    public PurchaseItem monthCard;
    public PurchaseItem seasonCard;
	public string config_md5;
    public string config_tag;
	public int config_build;
	public string config_url;
	public string braleza_bi_url;
    public string ab_url;
    /// <summary>
    /// Set only when the "ab" value holds a ';'; otherwise it keeps its earlier value, starting as
    /// empty.
    /// </summary>
    public string ab_url_srouce = string.Empty;

    /// <summary>
    /// Counter for the entry numbers of drop rows built from downloaded "dp" text. It grows by one
    /// for every '$' segment, even a skipped one, and is never reset, so the first row ever gets
    /// 1000001 and later loads keep counting upward.
    /// </summary>
    private int imax_droptemplate = 1000000;
    /// <summary>
    /// Rows that addTemplate added to ConfigManager; LoadEvent removes exactly these by reference
    /// before a reload.
    /// </summary>
    private List<Cfg.DropTable> netDropTables = new List<Cfg.DropTable>();//服务器下载的表
    /// <summary>
    /// Scratch row filled by getDropFromStream. A new one is made for each element, and each list
    /// copies only the fields it needs from it.
    /// </summary>
    private struct NetTable
    {
        public int entry;
        public int day;
        public int template;
        public int vip;
        public int pl;
    }
    /// <summary>
    /// Compares against show_name (name plus the population word), not name, so the caller must
    /// pass the displayed text. The first match wins, and null means no match.
    /// </summary>
    public GameServer GetGameServerByName(string _name)
    {
        foreach (GameServer game in gamesList)
        {
            if (game.show_name == _name)
                return game;
        }
        return null;
    }
    //根据Id获得到相应的game
    public GameServer getGameServerById(int id)
    {
        foreach (GameServer game in gamesList)
        {
            if (game.id == id)
                return game;
        }
        return null;
    }

    //根据Id获取充值项
    public PurchaseItem getPurchaseItemById(int id)
    {
        foreach (PurchaseItem item in PurchaseItemList)
        {
            if (item.id == id)
                return item;
        }
        return null;
    }

    //获取滚动公告列表
    public void LoadBroadMessage()
    {
        // The URL is ServerListURL + "message_list/" + HostGroupId, so SettingData.LoadVersion
        // must have run first.
        WebPageDownLoad.Begin(SettingData.ServerListURL + "message_list/" + SettingData.HostGroupId, 
            (www_text) =>
            {
                // The list is cleared before the text is checked, so an empty or failed download
                // leaves no messages.
                BoradMessageList.Clear();
                if (string.IsNullOrEmpty(www_text))
                {
                    return;
                }

                JSONInStream reader = new JSONInStream(www_text);
                if(reader == null)
                {
                    return;
                }
                // Each element's "0" object supplies id, d (duration) and m (message text).
                reader.List("messages", (index, elementStream) => 
                {
                    BroadMessage message = new BroadMessage();
                    elementStream
                        .Start("0")
                        .Content("id", out message.id)
                        .Content("d", out message.duration)
                        .Content("m", out message.message);
                    elementStream.End();

                    BoradMessageList.Add(message);
                });

                // Sorts by id in ascending order, e.g. ids 7, 3, 5 become 3, 5, 7.
                BoradMessageList.Sort( delegate (BroadMessage x, BroadMessage y)
                    {
                        return x.id - y.id;
                    }
                    );

        }
            );
    }

    /// <summary>
    /// Calls callback(false) when the text is empty or has no "checkindrop" key, and callback(true)
    /// after all tables are rebuilt.
    /// </summary>
    public void LoadEvent(int eventid, Action<bool> callback, Action<float> progress = null)
    {
        WebPageDownLoad.Begin( SettingData.ServerListURL + "new_event_list/" + eventid,
            (www_text) => {
            if (string.IsNullOrEmpty(www_text))
            {
                if (null != callback)
                    callback(false);
                return;
            }

            // This check happens before anything is cleared, so a reply without the key leaves the
            // previous event tables in place.
            if (!www_text.Contains("\"checkindrop\":"))
            {
                if (null != callback)
                    callback(false);
                return;
            }

            JSONInStream reader = new JSONInStream(www_text);
            if(reader == null)
            {
                if (null != callback)
                    callback(false);
                return;
            }

            // Empties the six typed tables before refilling, so repeated loads do not stack
            // duplicate rows.
            ConfigManager.I.ClearDropTable<Cfg.CheckInDrop>();
            ConfigManager.I.ClearDropTable<Cfg.StartServerRewardDrop>();
            ConfigManager.I.ClearDropTable<Cfg.LevelRewardDrop>();
            ConfigManager.I.ClearDropTable<Cfg.AllLogin>();
            ConfigManager.I.ClearDropTable<Cfg.Mine>();
            ConfigManager.I.ClearDropTable<Cfg.LoginRewardDrop>();

            // Removes the DropTable rows added by the previous load from ConfigManager's list.
            // This must run before parsing, because addTemplate appends the new rows to
            // netDropTables.
            System.Type droptableType = typeof(Cfg.DropTable);
            foreach(Cfg.DropTable drop in this.netDropTables)
            {
                ConfigManager.I._configDataList[droptableType].Remove(drop);
            }
            this.netDropTables.Clear();

            #region drop

            // Check-in rows use the day ("d") as their entry and also keep the vip level ("v").
            reader.List("checkindrop",
                                     (index, elementStream) =>
                                     {
                                         NetTable nt = new NetTable();
                                         getDropFromStream(elementStream, ref nt);

                                         Cfg.CheckInDrop dropTable = new Cfg.CheckInDrop();
                                         dropTable.entry = nt.day;
                                         dropTable.vip = nt.vip;
                                         dropTable.dropTemplate = nt.template;

                                         ConfigManager.I.AddDropTable(dropTable);

                                     }
                                     );
            // The rows of this list and of alllogin, mine and loginrewarddrop copy id, day and
            // template the same way.
            reader.List("startserverrewarddrop",
                                     (index, elementStream) =>
                                     {
                                         NetTable nt = new NetTable();
                                         getDropFromStream(elementStream, ref nt);
                                         Cfg.StartServerRewardDrop dropTable = new Cfg.StartServerRewardDrop();
                                         dropTable.entry = nt.entry;
                                         dropTable.day = nt.day;
                                         dropTable.dropTemplate = nt.template;

                                         ConfigManager.I.AddDropTable(dropTable);
                                     }
                                    );
            // Level rows key on the player level read from "pl".
            reader.List("levelrewarddrop",
                                        (index, elementStream) =>
                                        {
                                            NetTable nt = new NetTable();
                                            getDropFromStream(elementStream, ref nt);
                                            Cfg.LevelRewardDrop dropTable = new Cfg.LevelRewardDrop();
                                            dropTable.entry = nt.entry;
                                            dropTable.playerLevel = nt.pl;
                                            dropTable.dropTemplate = nt.template;

                                            ConfigManager.I.AddDropTable(dropTable);
                                        }
                    );
            reader.List("alllogin",
                                     (index, elementStream) =>
                                     {
                                         NetTable nt = new NetTable();
                                         getDropFromStream(elementStream, ref nt);
                                         Cfg.AllLogin dropTable = new Cfg.AllLogin();
                                         dropTable.entry = nt.entry;
                                         dropTable.day = nt.day;
                                         dropTable.dropTemplate = nt.template;

                                         ConfigManager.I.AddDropTable(dropTable);

                                     }
                    );
            reader.List("mine",
                        (index, elementStream) =>
                        {
                            NetTable nt = new NetTable();
                            getDropFromStream(elementStream, ref nt);
                            Cfg.Mine dropTable = new Cfg.Mine();
                            dropTable.entry = nt.entry;
                            dropTable.day = nt.day;
                            dropTable.dropTemplate = nt.template;

                            ConfigManager.I.AddDropTable(dropTable);

                        }
                    );
            reader.List("loginrewarddrop",
                                        (index, elementStream) =>
                                        {
                                            NetTable nt = new NetTable();
                                            getDropFromStream(elementStream, ref nt);
                                            Cfg.LoginRewardDrop dropTable = new Cfg.LoginRewardDrop();
                                            dropTable.entry = nt.entry;
                                            dropTable.day = nt.day;
                                            dropTable.dropTemplate = nt.template;

                                            ConfigManager.I.AddDropTable(dropTable);

                                        }
                                        );
            // The singlebuy, costdiamond and allbuy lists build no typed row; they are read only
            // so that their "dp" items become DropTable rows through addTemplate.
            reader.List("singlebuy",
                                    (index, elementStream) =>
                                    {
                                        NetTable nt = new NetTable();
                                        getDropFromStream(elementStream, ref nt);
                                    }
                                    );
            reader.List("costdiamond",
                        (index, elementStream) =>
                        {
                            NetTable nt = new NetTable();
                            getDropFromStream(elementStream, ref nt);
                        }
                                   );
            reader.List("allbuy",
                (index, elementStream) =>
                {
                    NetTable nt = new NetTable();
                    getDropFromStream(elementStream, ref nt);
                }
                           );
            #endregion

            // Rebuilds the template cache from the full DropTable list. It runs after every list
            // is parsed so the new rows are included.
            ConfigManager.I.configCache.initDropTable_template(ConfigManager.I.getList<Cfg.DropTable>());

           
            if (null != callback)
                callback(true);
        });
    }

	/// <summary>
	/// Fetches realm_list/HostGroupId and calls callback with no argument on every path, so the
	/// caller cannot tell a failed load from a good one.
	/// </summary>
	public void Load(System.Action callback)
	{
        WebPageDownLoad.Begin( SettingData.ServerListURL + "realm_list/" + SettingData.HostGroupId,
       (www_text) => {
           // The four lists are cleared first, so a failed download leaves them empty rather than
           // stale.
           gamesList.Clear();
           PurchaseItemList.Clear();
           AnnouncementList.Clear();
           PromptCardEntryList.Clear();

           if (string.IsNullOrEmpty(www_text))
           {
               if (null != callback)
                   callback();
               return;
           }

           // The text must contain the "purchase" key before any parsing starts.
           if (!www_text.Contains("\"purchase\":"))
           {
               if (null != callback)
                   callback();
               return;
           }

           JSONInStream reader = new JSONInStream(www_text);
           if(reader == null)
           {
               if (null != callback)
                   callback();
               return;
           }
           // The "host" object holds the default server id and the server "list".
           JSONInStream host = reader.Start("host");
           if(host == null)
           {
               if (null != callback)
                   callback();
               return;
           }
           int defaultId = 0;
           host.Content("default", out defaultId);
           host.List("list", (index, elementStream) =>
               {
                   GameServer server = new GameServer();
                   elementStream.Start("0")
                                .Content("id", out server.id)
                                .Content("n", out server.name)
                                .Content("p", out server.population)
                                .Content("i", out server.ip)
                               .Content("e", out server.eventid)
                                .Content("o", out server.port);
                   elementStream.End();

                   // For example, a "default" of 3 marks only the server whose id is 3.
                   server.is_default = server.id == defaultId;

                   gamesList.Add(server);
               });
           // Closes the "host" scope opened above, so the following lists are read from the root
           // object.
           reader.End();

           reader.List("announce", (index, elementStream) =>
               {
                    Announcement item = new Announcement();
                    elementStream.Start("0")
                                    .Content("title", out item.title)
                                    .Content("b", out item.body)
                                    .Content("p", out item.priority);
                    elementStream.End();
                   AnnouncementList.Add(item);
               });

           AnnouncementList.Sort( delegate(Announcement x, Announcement y) 
               {
                   return x.priority - y.priority;
               });
           reader.List("purchase", (index, elementStream) =>
               {
                   PurchaseItem purChaseItem = new PurchaseItem();
                   elementStream.Start("0")
                       .Content("n", out purChaseItem.name)
                       .Content("s", out purChaseItem.show_name)
                       .Content("id", out purChaseItem.id)
                       .Content("r", out purChaseItem.rmb)
                       .Content("d", out purChaseItem.diamond)
                       .Content("f", out purChaseItem.first_diamond)
                       .Content("e", out purChaseItem.currency)
                       .Content("m", out purChaseItem.month_daimond)
                       .Content("t", out purChaseItem.item_type);
                   elementStream.End();

                   PurchaseItemList.Add(purChaseItem);
                   // A type 1 item becomes monthCard and a type 2 item becomes seasonCard; other
                   // types are only listed.
                   if (purChaseItem.item_type == 1) {
                       monthCard = purChaseItem;
                   } else if (purChaseItem.item_type == 2) {
                       seasonCard = purChaseItem;
                   }
               });
           reader.List("shopprompt",(index, elementStream) =>
               {
                   PromtShop promt = new PromtShop();
                   elementStream.Start("0")
                       .Content("c", out promt.card_entry)
                       .Content("w", out promt.weapon_entry);
                   elementStream.End();
                   PromptCardEntryList.Add(promt);
               });

           var configJson = reader.Start("config");
           // Reads the config md5, the config URL, the braleza_bi_url, the asset URL, the tag and
           // the build from the "config" object.
           configJson.Content("m", out config_md5).Content("u", out config_url).Content("bi", out braleza_bi_url).Content("ab", out ab_url).Content("t", out config_tag).Content("v", out config_build);

           // An "ab" value of "a;b" gives ab_url "a" and ab_url_srouce "b"; parts after the second
           // are ignored, and a value without ';' stays whole.
           var ablist = ab_url.Split(';');
           if(ablist.Length >= 2)
           {
               ab_url = ablist[0];
               ab_url_srouce = ablist[1];
           }

           reader.End();

           if (null != callback)
               callback();
       });
	}

    /// <summary>
    /// Empty or null text gives 0; anything else goes to int.Parse, which throws on non-numeric
    /// text.
    /// </summary>
    private int getInt(string val)
    {
        if (string.IsNullOrEmpty(val))
            return 0;
        return int.Parse(val);
    }
    /// <summary>
    /// Only the exact text "1" counts as true; empty, "0" or any other text gives false.
    /// </summary>
    private bool getBool(string val)
    {
        if (string.IsNullOrEmpty(val))
            return false;
        return val == "1";
    }
    /// <summary>
    /// dp holds '$'-separated segments, each with '|'-separated fields: dropType, weight,
    /// itemEntry, ItemCount, dropCount, isMustDrop, isMustShow, drop_times. For example,
    /// "1|10|500|2|1|0|1|3" gives weight 10, item 500 x2, one drop, shown, 3 times. Segments with
    /// fewer than 8 fields are skipped. The template is returned unchanged.
    /// </summary>
    private int addTemplate(string dp, int template)
    {
        string[] dt = dp.Split('$');
        foreach(string d in dt)
        {
            // The counter rises before the length check, so an empty dp (one empty segment) still
            // uses up one entry number.
            imax_droptemplate++;
            string[] item = d.Split('|');
            if (item.Length < 8)
                continue;
            Cfg.DropTable table = new Cfg.DropTable();
            // The first field goes to int.Parse directly, so an empty dropType throws, unlike the
            // getInt fields.
            table.dropType = (Cfg.DropType)(int.Parse(item[0]));
            table.weight = getInt(item[1]);
            table.itemEntry = getInt(item[2]);
            table.ItemCount = getInt(item[3]);
            table.dropCount = getInt(item[4]);
            table.isMustDrop = getBool(item[5]);
            table.isMustShow = getBool(item[6]);
            table.drop_times = getInt(item[7]);
            table.template = template;
            table.entry = this.imax_droptemplate;
            // Tracking the row here lets the next LoadEvent remove it from ConfigManager.
            this.netDropTables.Add(table);
            ConfigManager.I.AddDropTable(table);
        }
        return template;
    }
    /// <summary>
    /// Reads the element's "0" object into nt, then adds its dp items under the row's template. dp
    /// starts empty, which adds no rows.
    /// </summary>
    private void getDropFromStream(JSONInStream elementStream, ref NetTable nt)
    {
        string dp = string.Empty;
        elementStream.Start("0").ContentOptional("d", ref nt.day)
                                .ContentOptional("id", ref nt.entry)
                                .ContentOptional("dp", ref dp)
                                .ContentOptional("dt", ref nt.template)
                                .ContentOptional("v", ref nt.vip)
                                .ContentOptional("pl", ref nt.pl);
        elementStream.End();
        addTemplate(dp, nt.template);
    }

}
