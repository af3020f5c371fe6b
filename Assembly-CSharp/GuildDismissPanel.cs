/*
 * Confirms dissolving the guild by sending the typed name. Cancel closes this panel and shows the
 * guild management panel again.
 */
using UnityEngine;
using Net;

public class GuildDismissPanel : UI_Panel {

    private UIInput input;


    public override void onStart() {

        GameObject btn = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btn).onClick = OnClickCancel;

        GameObject btnOk = transform.FindChild("BtnOk").gameObject;
        UIEventListener.Get(btnOk).onClick = OnClickOk;
        
        input = transform.FindChild("Input").GetComponent<UIInput>();

        base.onStart();
    }

    void OnClickOk(GameObject obj)
    {

        string name = input.value;

        // The typed text is sent with no local check.
        SocketMgr.I.RequestGuildDismiss(name);
       
    }

    void OnClickCancel(GameObject obj)
    {
        // Re-activates the management panel if it exists before closing this one.
        GuildMgrPanel guildMgrPanel = UIManager.I.GetPanel<GuildMgrPanel>();

        if (guildMgrPanel != null) {
            guildMgrPanel.gameObject.SetActive(true);
        }
        UIManager.I.ClosePanel<GuildDismissPanel>();
    }
}
