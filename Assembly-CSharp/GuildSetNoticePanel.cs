/*
 * Edits the guild notice. The input starts with the current guildInfo.notice, and OK sends the
 * edited text through RequestGuildSetNotice. Cancel reactivates the hidden GuildMgrPanel, when
 * found, before closing this panel.
 */
using UnityEngine;

public class GuildSetNoticePanel : UI_Panel 
{
    private UIInput input;
    public override void onStart()
    {
        GameObject btnClose = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickCancel;

        GameObject btnOk = transform.FindChild("BtnOk").gameObject;
        UIEventListener.Get(btnOk).onClick = OnClickOk;

        input = transform.FindChild("Input").GetComponent<UIInput>();

        // guildInfo must be loaded before this panel starts, since it is read without a check.
        input.value = Singleton<PlayerModel>.I.guildInfo.notice;

        base.onStart();
    }

    void OnClickOk(GameObject obj)
    {
        string text = input.value;

        Singleton<SocketMgr>.I.RequestGuildSetNotice(text);
    }

    void OnClickCancel(GameObject obj)
    {
        GuildMgrPanel mainpanel = Singleton<UIManager>.I.GetPanel<GuildMgrPanel>();
        if(mainpanel!=null)
            mainpanel.gameObject.SetActive(true);
        Singleton<UIManager>.I.ClosePanel<GuildSetNoticePanel>();
    }
}
