/*
 * Lists pending guild applicants and sends an agree or refuse answer for one of them. onStart
 * starts InitList, which clones one row per entry in guildInfo.applys with a pause between rows.
 * UpdateItemData attaches the GuildMember to the row and to both buttons, so the click handlers
 * read the player id straight from the clicked button. UpdateList is the rebuild path: it stops
 * any pass still running, deletes the rows and starts over. Closing shows the management menu
 * again, calls ShowRes(false) on the guild main panel, and closes this panel.
 */
using UnityEngine;
using System.Collections;
using Net;

/// <summary>
/// The players waiting to join the guild (guildInfo.applys), one row each, cloned from
/// ApplyPerfab, with its agree and refuse buttons. Closing brings the management menu back.
/// </summary>
public class GuildApplyListPanel : UI_Panel
{
    public GameObject ApplyPerfab;
    private UIGrid mgrid;

    public override void onStart()
    {
        GameObject btnClose = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickCancel;

        mgrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        StartCoroutine("InitList");
        base.onStart();
    }

    /// <summary>
    /// Rebuilds the rows from guildInfo.applys, after an applicant was taken or turned down.
    /// </summary>
    public void UpdateList()
    {
        // Stopping first is needed: a pass still running would keep cloning rows from the old list
        // into the grid being cleared, leaving duplicates.
        StopCoroutine("InitList");
        CommonFunc.I.DeleteChildItem(mgrid.transform);
        StartCoroutine("InitList");
    }

    private IEnumerator InitList()
    {
        // With no guild info the list stays empty and the coroutine ends at once.
        if (Singleton<PlayerModel>.I.guildInfo == null)
            yield break;

        foreach (GuildMember apply in Singleton<PlayerModel>.I.guildInfo.applys)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(ApplyPerfab, mgrid.transform);
            UpdateItemData(apply, obj);
            mgrid.repositionNow = true;

            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
    }

    private void UpdateItemData(GuildMember data, GameObject obj)
    {
        obj.transform.FindChild("Name/Label").GetComponent<UILabel>().text = data.player.name;
        obj.transform.FindChild("Lev/Label").GetComponent<UILabel>().text = data.player.level.ToString();
        obj.transform.FindChild("Power/Label").GetComponent<UILabel>().text = data.player.battle_point.ToString();
        GUIDataHolder.setData(obj, data);

        GameObject btnAgree = obj.transform.FindChild("BtnAgree").gameObject;
        GameObject btnRefuse = obj.transform.FindChild("BtnRefuse").gameObject;
        // Both buttons hold the same applicant, so a click needs no row lookup.
        GUIDataHolder.setData(btnAgree, data);
        GUIDataHolder.setData(btnRefuse, data);
        UIEventListener.Get(btnAgree).onClick = OnClickAgree;
        UIEventListener.Get(btnRefuse).onClick = OnClickRefuse;
    }

    void OnClickAgree(GameObject obj)
    {
        GuildMember data = (GuildMember)GUIDataHolder.getData(obj);
        // true accepts and false refuses; the rows change only when UpdateList is called later.
        Singleton<SocketMgr>.I.RequestPassApplyGuild(data.player.playerid, true);
    }

    void OnClickRefuse(GameObject obj)
    {
        GuildMember data = (GuildMember)GUIDataHolder.getData(obj);
        Singleton<SocketMgr>.I.RequestPassApplyGuild(data.player.playerid, false);
    }

    void OnClickCancel(GameObject obj)
    {
        GuildMgrPanel mainpanel = Singleton<UIManager>.I.GetPanel<GuildMgrPanel>();
        if (mainpanel != null)
            mainpanel.gameObject.SetActive(true);
        GuildMainPanel guildMain = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
        if (guildMain != null)
            guildMain.ShowRes(false);
        Singleton<UIManager>.I.ClosePanel<GuildApplyListPanel>();
    }
}
