/*
 * Lists the guild's activity log with the newest entries first. Items are added one at a time by a
 * coroutine, each with an entry animation. Every row is filled from the log entry and the current
 * member list.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Net;

public class GuildDynamicPanel : UI_Panel {
    
    public GameObject ItemPerfab;
    private UIGrid mgrid;
    private List<GuildLog> Logs = new List<GuildLog>();
    public override void onStart() {

        GameObject btn = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btn).onClick = OnClickCancel;

        mgrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        // Logs refers to the guild info's own list, so sorting reorders that list in place.
        Logs = PlayerModel.I.guildInfo.logs;
        Logs.Sort(SortLog);

        StartCoroutine("InitList");

        base.onStart();
    }

    /// <summary>
    /// Sorts in descending order of time; for example, times 100 and 200 put 200 first.
    /// </summary>
    private static int SortLog(GuildLog data1, GuildLog data2)
    {
        return (int)(data2.time - data1.time);
    }

    IEnumerator InitList()
    {
        foreach (GuildLog GuildLog in Logs){
            GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, mgrid.transform);
            UpdateItemData(GuildLog, obj);
            CommonFunc.I.PlayListItemAnim(obj);
            mgrid.repositionNow = true;
            // Pausing between items makes the rows appear one after another instead of all at
            // once.
            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
        yield return null;
    }

    private void UpdateItemData(GuildLog data, GameObject obj)
    {
        UISprite iconSprite = obj.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        UILabel dateLabel = obj.transform.FindChild("Time/Label").GetComponent<UILabel>();

        UILabel typeLabel = obj.transform.FindChild("Type/Label").GetComponent<UILabel>();

        UILabel getlabel = obj.transform.FindChild("Get/Label").GetComponent<UILabel>();
        
        // For someone no longer in the guild, the name stored in the log is used and the icon is
        // left unchanged.
        GuildMember gmb = PlayerModel.I.GetGuildMember(data.playerid);
        string playerName = string.Empty;
        if (gmb == null){
            playerName = data.player_name;
        }
        else {
            playerName = gmb.player.name;

            CardModel card = new CardModel(gmb.player.card);
            iconSprite.spriteName = card.CfgCard.icon;
        }

        System.DateTime time = TimeManager.I.GetDataTime(data.time);
        // Date parts are not padded; for example, minute 7 shows as "7".
        dateLabel.text = time.Year + "-" + time.Month + "-" + time.Day + "  " + time.Hour + "-" + time.Minute + "-" + time.Second;

        // Log types not listed here leave the type label unset.
        switch (data.logtype)
        {
            case GuildLogType.GUILD_LOG_TYPE_PVP:
                typeLabel.text = string.Format(ConfigManager.I.GetWord(307), playerName);
                break;
            case GuildLogType.GUILD_LOG_TYPE_DUNGEON:
                typeLabel.text = string.Format(ConfigManager.I.GetWord(308), playerName);
                break;
            case GuildLogType.GUILD_LOG_TYPE_DONATION:
                Cfg.GuildDonation GuildDonationCfg = ConfigManager.I.getByEntry<Cfg.GuildDonation>(data.val1);

                // A missing donation config logs a warning and leaves the row's labels unfilled.
                if (GuildDonationCfg == null)
                {
                    UnityEngine.Debug.LogWarning("Donation Cfg is null ! " + data.val1);
                    return;
                }
                // Money donations use the money word and amount. Anything else uses the diamond
                // word and amount.
                if (GuildDonationCfg.money > 0)
                {
                    typeLabel.text = string.Format(ConfigManager.I.GetWord(309), playerName, ConfigManager.I.GetWord(35), GuildDonationCfg.money);
                }
                else
                {
                    typeLabel.text = string.Format(ConfigManager.I.GetWord(309), playerName, ConfigManager.I.GetWord(37), GuildDonationCfg.diamond);
                }
                getlabel.text = string.Format(ConfigManager.I.GetWord(311), GuildDonationCfg.exp, GuildDonationCfg.buildpoint);
                break;
            case GuildLogType.GUILD_LOG_TYPE_CREATE:
                typeLabel.text = string.Format(ConfigManager.I.GetWord(310), playerName);
                break;
        }
    }

     
    void OnClickCancel(GameObject obj)
    {
        // Tells the main guild panel to hide its resource display, if that panel exists, before
        // closing this one.
        GuildMainPanel guildMainPanel = UIManager.I.GetPanel<GuildMainPanel>();

        if (guildMainPanel != null)
        {
            guildMainPanel.ShowRes(false);
        }
        UIManager.I.ClosePanel<GuildDynamicPanel>();
    }
}
