/*
 * Lets the player enter a guild dismiss password. The input is prefilled with four asterisks, and
 * OK sends its current text as is through RequestGuildSetDismissPwd. Cancel reactivates the hidden
 * GuildMgrPanel, if it still exists, before closing this panel.
 */
using UnityEngine;

public class GuildSetDismissPWDPanel : UI_Panel 
{
    private UIInput input;
    public override void onStart()
    {
        GameObject btnClose = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickCancel;

        GameObject btnOk = transform.FindChild("BtnOk").gameObject;
        UIEventListener.Get(btnOk).onClick = OnClickOk;

        input = transform.FindChild("Input").GetComponent<UIInput>();

		// If the player edits nothing, OK sends this prefill unchanged.
		input.value = "****";

        base.onStart();
    }

    void OnClickOk(GameObject obj)
    {
        string text = input.value;


        Singleton<SocketMgr>.I.RequestGuildSetDismissPwd(text);
    }

    void OnClickCancel(GameObject obj)
    {
        GuildMgrPanel mainpanel = Singleton<UIManager>.I.GetPanel<GuildMgrPanel>();
        if(mainpanel!=null)
            mainpanel.gameObject.SetActive(true);
        Singleton<UIManager>.I.ClosePanel<GuildSetDismissPWDPanel>();
    }
}
