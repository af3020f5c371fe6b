/*
 * Star filter dialog: its OK button passes the three star toggle states to the open
 * WeaponBagPanel's AutoSelectSellWeapon and then closes itself, while the close button closes it
 * without applying anything.
 */
using UnityEngine;
using Pathfinding.Serialization.JsonFx;
using Data;



public class FilterStarPanel : UI_Panel
{
    public UIToggle Star1;
    public UIToggle Star2;
    public UIToggle Star3;
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonOk").gameObject).onClick = OnClickOK;
        UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickClose;

        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<FilterStarPanel>();
    }


    /// <summary>
    /// If no WeaponBagPanel is open, the choice is dropped but the dialog still closes.
    /// </summary>
    void OnClickOK(GameObject obj)
    {
        WeaponBagPanel panel = UIManager.I.GetPanel<WeaponBagPanel>();
        if (panel != null)
        {
            panel.AutoSelectSellWeapon(Star1.value,Star2.value,Star3.value);
        }

        UIManager.I.ClosePanel<FilterStarPanel>();

    }



}
