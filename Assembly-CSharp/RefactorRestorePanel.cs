/*
 * A dialog that compares an attribute before and after a reroll and offers two choices. Ok runs
 * the caller's callback, plays a sound and closes. Restore spends diamonds to request that the
 * server restore the equipment, and leaves the dialog open. UpdateData must run before either
 * button is used, because it stores the callback and the equipment id.
 */
using UnityEngine;
using System;
using Net;

public class RefactorRestorePanel : UI_Panel 
{
    private Action ActionOk;
    private int EquipId;
    public override void onStart()
    {
        UpdateCost();
        UIEventListener.Get(transform.FindChild("Ok").gameObject).onClick = OnClickOk;
        UIEventListener.Get(transform.FindChild("Restore").gameObject).onClick = OnClickRestore;
        base.onStart();
    }

    void UpdateCost()
    {
        UILabel UpgradeCostLabel = transform.FindChild("Cost/Label").GetComponent<UILabel>();
        // The displayed cost of 100 matches the diamond check in OnClickRestore.
        UpgradeCostLabel.text = 100 + "";
    }

    public void UpdateData(int EquId, EquipRefactor oldData, EquipRefactor newData, Action _act)
    {
        ActionOk = _act;
        EquipId = EquId;
        UILabel fromlabel = transform.FindChild("From/Label").GetComponent<UILabel>();
        UILabel tolabel = transform.FindChild("To/Label").GetComponent<UILabel>();

        EquipModel curModel = Singleton<PlayerModel>.I.GetEquipment(EquipId);

        // Both labels use the colors configured for the equipment that the id resolves to in
        // PlayerModel.
        CommonFunc.I.UpdateEquipAttribute(fromlabel, oldData, curModel.CfgEquip.refactorColors);
        CommonFunc.I.UpdateEquipAttribute(tolabel, newData, curModel.CfgEquip.refactorColors);
    }

	public override void OnClose ()
	{
        base.OnClose();
	}

    private void OnClickOk(GameObject obj)
    {
        // The callback is optional, so Ok still plays the sound and closes without one.
        if(ActionOk != null)
        {
            ActionOk();
        }
        Singleton<SoundManager>.I.PlaySFX( ClientDefine.EquipAndWeaponUpWav);
        Singleton<UIManager>.I.ClosePanel<RefactorRestorePanel>();
    }

    /// <summary>
    /// Fails with a tip when diamonds are below 100; otherwise it only sends the request.
    /// </summary>
    private void OnClickRestore(GameObject obj)
    {
        if (Singleton<PlayerModel>.I.Diamond < 100)
        {
            TipsDlg.I.SetText(TipCode.No_Diamond);
            return;
        }

        Singleton<SocketMgr>.I.RequestEquipmentRestore(EquipId);
    }
}
