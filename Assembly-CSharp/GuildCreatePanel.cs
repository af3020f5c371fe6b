/*
 * Lets the player type a guild name and create a guild. A fixed price is shown on the button and
 * checked against the player's money before the request is sent.
 */
using UnityEngine;
using Net;

public class GuildCreatePanel : UI_Panel {

    private UIInput input;

    private UILabel costLabel;

    public override void onStart() {

        GameObject Btn1 = transform.FindChild("ButtonCreate1").gameObject;

        GameObject ButtonClose = transform.FindChild("Button").gameObject;

        UIEventListener.Get(Btn1).onClick = OnClickCreatebtn1;

        UIEventListener.Get(ButtonClose).onClick = OnClickClose;

        input = transform.FindChild("Input").GetComponent<UIInput>();

        costLabel = transform.FindChild("ButtonCreate1/Cost/Label").GetComponent<UILabel>();

        // Shows the same amount that OnClickCreatebtn1 checks against the player's money.
        costLabel.text = string.Empty + 200000;

        base.onStart();
    }


    
    void OnClickClose(GameObject obj){
        UIManager.I.ClosePanel<GuildCreatePanel>();
    }

    void OnClickCreatebtn1(GameObject obj){

        // If the player has too little money, only a tip is shown. Otherwise the typed name is
        // sent as it is.
        if (PlayerModel.I.Money < 200000L){
            TipsDlg.I.SetText(TipCode.No_Money);
            return;
        }

        string name = input.value;

        SocketMgr.I.RequestCreateGuild(name);

    }
}
