/*
 * Edits whether the guild allows free joining. The toggle starts from guildInfo.is_free_join, and
 * OK sends the toggle's value through RequestGuildSetJoinMode. Cancel reactivates the hidden
 * GuildMgrPanel before closing this one.
 */
using UnityEngine;

public class GuildSetJoinPanel : UI_Panel 
{
    private UIToggle toggle;
    public override void onStart()
    {
        GameObject btnClose = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickCancel;

        GameObject btnOk = transform.FindChild("BtnOk").gameObject;
        UIEventListener.Get(btnOk).onClick = OnClickOk;

        toggle = transform.FindChild("Toggle").GetComponent<UIToggle>();

        // guildInfo is read here without a null check, so guild info must already be loaded when
        // this panel starts.
        toggle.value = Singleton<PlayerModel>.I.guildInfo.is_free_join;

        base.onStart();
    }

    void OnClickOk(GameObject obj)
    {
        bool isFree = toggle.value;

        Singleton<SocketMgr>.I.RequestGuildSetJoinMode(isFree);
    }

    void OnClickCancel(GameObject obj)
    {
        GuildMgrPanel mainpanel = Singleton<UIManager>.I.GetPanel<GuildMgrPanel>();
        if(mainpanel!=null)
            mainpanel.gameObject.SetActive(true);
        Singleton<UIManager>.I.ClosePanel<GuildSetJoinPanel>();
    }
}
