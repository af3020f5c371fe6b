/*
 * Three tab buttons switch among the level-up, evolve and rune sub-panels for the weapon held in
 * Data. Each click handler checks that Data is set and that the feature is open, closes the other
 * two sub-panels, then creates the chosen one and passes it Data. When a click is refused, it
 * calls UpdateCheckState so the toggles show CurType again. Nothing here changes CurType on a
 * click, so the host must set it to match the panel being shown. Start wires the buttons and then
 * syncs the toggles once, so Data and CurType should be assigned before Start runs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Cfg;

/// <summary>
/// Tab strip shared by the weapon sub-panels; BtnList must hold at least three buttons in the Type
/// order.
/// </summary>
public class WeaponQuickBtn : MonoBehaviour {

    public enum Type
    {
        LevUp = 0,
        Break = 1,
        God =2,
    }
    public List<GameObject> BtnList =new List<GameObject>();
    public WeaponModel Data;
    public Type CurType;
    void Start () {
        UIEventListener.Get(BtnList[0]).onClick = OnClickLevUp;
        UIEventListener.Get(BtnList[1]).onClick = OnClickBreak;
        UIEventListener.Get(BtnList[2]).onClick = OnClickGod;
        UpdateCheckState();
	}
    /// <summary>
    /// Closes all three sub-panels in one call, whichever of them are open.
    /// </summary>
    private void ClosePanel() {
        Singleton<UIManager>.I.ClosePanel<WeaponIntensifyPanel>();
        Singleton<UIManager>.I.ClosePanel<WeaponBreakPanel>();
        Singleton<UIManager>.I.ClosePanel<WeaponGodPanel>();
    }
    /// <summary>
    /// Forces the toggles back to CurType, undoing the visual switch NGUI makes on click when the
    /// switch is refused.
    /// </summary>
    private void UpdateCheckState()
    {
        UIToggle Btn0 = BtnList[0].GetComponent<UIToggle>();
        UIToggle Btn1 = BtnList[1].GetComponent<UIToggle>();
        UIToggle Btn2 = BtnList[2].GetComponent<UIToggle>();
        // A CurType outside the three named values matches no case and leaves the toggles
        // untouched.
        switch (CurType)
        {
            case Type.LevUp:
                Btn0.value = true;
                Btn1.value = false;
                Btn2.value = false;
                break;
            case Type.Break:
                Btn0.value = false;
                Btn1.value = true;
                Btn2.value = false;
                break;
            case Type.God:
                Btn0.value = false;
                Btn1.value = false;
                Btn2.value = true;
                break;
        }
    }


    private void OnClickLevUp(GameObject obj)
    {
        // Without a weapon there is nothing to hand to InitPanel, so the click is refused and the
        // tab highlight snaps back.
        if (Data == null)
        {
            UpdateCheckState();
            return;
        }
        // A locked feature is refused silently here, with the toggles reset but no tip shown.
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.WeaponLevel))
        {
            UpdateCheckState();
            return;
        }
        // The other two sub-panels are closed before opening this one, so only one is shown at a
        // time.
        Singleton<UIManager>.I.ClosePanel<WeaponBreakPanel>();
        Singleton<UIManager>.I.ClosePanel<WeaponGodPanel>();
        WeaponIntensifyPanel mPanel = Singleton<UIManager>.I.CreatePanel<WeaponIntensifyPanel>();
        mPanel.InitPanel(Data);
    }
    private void OnClickBreak(GameObject obj)
    {
        if (Data == null)
        {
            UpdateCheckState();
            return;
        }
        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.WeaponEvol))
        {
            UpdateCheckState();
            return;
        }
        Singleton<UIManager>.I.ClosePanel<WeaponIntensifyPanel>();
        Singleton<UIManager>.I.ClosePanel<WeaponGodPanel>();       
        WeaponBreakPanel mPanel = Singleton<UIManager>.I.CreatePanel<WeaponBreakPanel>();
        mPanel.InitPanel(Data);
    }
    private void OnClickGod(GameObject obj)
    {
        if (Data == null)
        {
            UpdateCheckState();
            return;
        }

        if (!CommonFunc.I.FuncIsOpen(OpenLevelType.WeaponRune))
        {
            UpdateCheckState();
            return;
        }
        // Same three-star rule as the manager panel's rune button.
        if (Data.CfgWeapon.starLv < 3)
        {
            // For a weapon below three stars the tabs are reset before the tip appears, so the
            // highlight stays on the current tab.
            UpdateCheckState();
            TipsDlg.I.SetText(ConfigManager.I.GetWord(57));
            return;
        }
        Singleton<UIManager>.I.ClosePanel<WeaponIntensifyPanel>();
        Singleton<UIManager>.I.ClosePanel<WeaponBreakPanel>();
        
        WeaponGodPanel mPanel = Singleton<UIManager>.I.CreatePanel<WeaponGodPanel>();
        mPanel.InitPanel(Data);
    }
}
