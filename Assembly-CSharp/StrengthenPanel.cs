/*
 * Shows the player's battle point total and offers a close button plus a button that swaps this
 * panel for the red-card source list panel.
 */
using UnityEngine;

public class StrengthenPanel : UI_Panel 
{

    public override void onStart()
    {

        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = this.OnClickClose;
        UIEventListener.Get(transform.FindChild("GetRedCard/Btn").gameObject).onClick = this.OnClickGetRedCard;

        UILabel Label = transform.FindChild("Point/Label").GetComponent<UILabel>();
        Label.text = PlayerModel.I.GetBattlePoint().ToString();
        base.onStart();
    }

    void OnClickGetRedCard(GameObject obj)
    {
        UIManager.I.ClosePanel<StrengthenPanel>();
        UIManager.I.CreatePanel<RedCardOutPutPanel>();
    }

    void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<StrengthenPanel>();
    }
}
