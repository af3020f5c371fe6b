/*
 * Runs the reroll screen: the player picks one attribute slot on the current item and one material
 * item, then sends both ids and the slot to the server. InitPanel fills the current item's
 * attribute toggles and auto-selects a material. UpdateSelectData fills the material's toggles.
 * PlayRefactorAnim cycles a highlight across the material's attributes and stops on a given one.
 * UpdateRefactorSocket then resets the screen on timers. AnimPlay locks the close, select and
 * refactor buttons from PlayRefactorAnim until a timer clears it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Net;

public class EquipRefactorPanel : UI_Panel 
{
    private EquipModel CurData;
    private EquipModel MatData;
    /// <summary>
    /// Index of the chosen attribute toggle. It stays 0 until the player clicks a toggle.
    /// </summary>
    private int RefactorSlot;

    public GameObject EffectObj;

    public GameObject CurEquipObj;
    public GameObject SelEquipObj;
    public List<GameObject> ToggleList = new List<GameObject>();
    public List<GameObject> ChangeToggleList = new List<GameObject>();
    public List<GameObject> ChangeBackSpList = new List<GameObject>();

    CardModel EquipCard;

    public override void onStart()
    {
        CommonFunc.I.ChangeMainUITop(false);
        UIEventListener.Get(transform.FindChild("BtnCancel").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("Button").gameObject).onClick = OnClickRefactor;
        UIEventListener.Get(transform.FindChild("Equip/SelectBtn").gameObject).onClick = OnClickSelectEquip;
        UIEventListener.Get(transform.FindChild("Equip/EquipPerfab2").gameObject).onClick = OnClickSelectEquip; 
        UpdateCost();
        base.onStart();
    }

	public override void OnClose ()
	{
        base.OnClose();
	}

    void UpdateCost()
    {
        UILabel UpgradeCostLabel = transform.FindChild("Cost/Label").GetComponent<UILabel>();
        // Shows the same fixed cost of 5000 that OnClickRefactor checks against the player's
        // money.
        UpgradeCostLabel.text = 5000.ToString();
    }

    public void InitPanel(EquipModel Data, CardModel _EquipCard = null)
    {
        EquipCard = _EquipCard;
        CurData = Data;
        CurEquipObj.GetComponent<EquipPerfabScript>().UpdateData(Data);
        InitEquipRefactorInfo();
        AutoAdd();
    }

    /// <summary>
    /// Picks the first owned item of the same equipment type that is not in use and is not the
    /// current item itself. If none qualifies, no material is selected.
    /// </summary>
    void AutoAdd()
    {
        EquipModel SelData = null;
        foreach(EquipModel equip in Singleton<PlayerModel>.I.Equips)
        {
            if (CurData.CfgEquip.equipmentType == equip.CfgEquip.equipmentType)
            {
                if (Singleton<PlayerModel>.I.EquipAreUsed(equip))
                {
                    continue;
                }
                if (CurData.NetEquip.equip_id != equip.NetEquip.equip_id)
                {
                    SelData = equip;
                    break;
                }
            }
        }
        if(SelData != null)
        {
            UpdateSelectData(SelData);
        }
    }

    /// <summary>
    /// Fills toggles in refactor order and tags each with its position, which
    /// OnClickSelectEquipAttribute reads back as RefactorSlot. Toggles beyond the count are left as
    /// they were, so ResetPanel hides them all first.
    /// </summary>
    void InitEquipRefactorInfo()
    {
        int index = 0;
        foreach(EquipRefactor data in CurData.NetEquip.refactors)
        {
            GameObject Toggle = ToggleList[index];
            Toggle.SetActive(true);
            UILabel Label = Toggle.transform.FindChild("Label").GetComponent<UILabel>();
            CommonFunc.I.UpdateEquipAttribute(Label, data, CurData.CfgEquip.refactorColors);
            GUIDataHolder.setData(Toggle, index);
            UIEventListener.Get(Toggle).onClick = OnClickSelectEquipAttribute;
            index++;
        }
    }
    int MatToggleCnt;
    /// <summary>
    /// Shows only material attributes that are not ERT_NONE, packed into consecutive toggles.
    /// MatToggleCnt ends as the number of real attributes, and ChangeBackSpList holds their
    /// backgrounds in the same order, with only the first lit.
    /// </summary>
    void InitSelEquipRefactorInfo()
    {
        int index = 0;
        ChangeBackSpList.Clear();
        MatToggleCnt = 0;

        ChangeToggleList.ForEach((GameObject obj) => 
        {
            obj.SetActive(false);
        });
        foreach(EquipRefactor data in MatData.NetEquip.refactors)
        {
            if(data.refactor_type == EquipRefactorType.ERT_NONE)
            {
                continue;
            }

            GameObject Toggle = ChangeToggleList[index];
            Toggle.SetActive(true);
            UILabel Label = Toggle.transform.FindChild("Label").GetComponent<UILabel>();
            GameObject BackSp = Toggle.transform.FindChild("Background").gameObject;
            ChangeBackSpList.Add(BackSp);
            if (index == 0)
            {
                BackSp.SetActive(true);
            }
            else
            {
                BackSp.SetActive(false);
            }

            MatToggleCnt++;
            CommonFunc.I.UpdateEquipAttribute(Label, data, MatData.CfgEquip.refactorColors);
            index++;
        }
    }

    /// <summary>
    /// Lights exactly one material background. index must be below MatToggleCnt.
    /// </summary>
    GameObject ShowChangeToggleBackSp(int index)
    {
        ChangeBackSpList.ForEach((GameObject obj) =>
        {
            obj.SetActive(false); ;
        });

        ChangeBackSpList[index].SetActive(true);
        return ChangeBackSpList[index];
    }

    Action AnimCompleteAct;
    bool AnimPlay = false;
    /// <summary>
    /// Stores the callback run at the end of the animation and sets AnimPlay, which blocks the
    /// panel's buttons.
    /// </summary>
    public void PlayRefactorAnim(int index, Action Act)
    {
        AnimCompleteAct = Act;
        AnimPlay = true;
        StartCoroutine(StarAnim(index));        
    }

    /// <summary>
    /// With no real material attributes, the callback runs at once. Otherwise the highlight steps
    /// allIndex + 1 times and finishes on index % MatToggleCnt. For example, with 4 attributes and
    /// index 2, allIndex is 14, giving 15 steps and ending on 14 % 4 = 2. Each step's delay lerps
    /// from 0.25 s down to 0.05 s. The final background then flashes for 1 s, is restored to full
    /// alpha, and the callback fires on the next frame.
    /// </summary>
    IEnumerator StarAnim(int index)
    {
        if (MatToggleCnt == 0)
        {
            AnimCompleteAct();
            yield break;
        }
        int allIndex = MatToggleCnt * 3 + index;
        int curIndex = 0;
        GameObject CurSp = null;
        while (curIndex <= allIndex)
        {
            // MatToggleCnt is not 0 here; a material with no real attributes ends before the loop.
            CurSp = ShowChangeToggleBackSp(curIndex % MatToggleCnt);
            float DelayTime = NGUIMath.Lerp(0.25f, 0.05f, (float)curIndex / (float)allIndex);
            curIndex++;
            yield return new WaitForSeconds(DelayTime);
        }
        TweenAlpha.Begin(CurSp, 0.1f, 0).style = UITweener.Style.PingPong;
        yield return new WaitForSeconds(1);
        Destroy(CurSp.GetComponent<TweenAlpha>());
        CurSp.GetComponent<UISprite>().alpha = 1;
        yield return null;
        AnimCompleteAct();
    }

    /// <summary>
    /// Drops the consumed material and plays the effect. After 0.5 s it rebuilds the panel, and
    /// after 3.1 s it releases AnimPlay; each timer acts only if an EquipRefactorPanel is still
    /// open.
    /// </summary>
    public void UpdateRefactorSocket()
    {
        MatData = null;
        CommonFunc.I.PlayGUIEffect(EffectObj, transform, 3);
        Singleton<ScheduleMgr>.I.schedule(0.5f, (int event_id) =>
        {
            EquipRefactorPanel p = Singleton<UIManager>.I.GetPanel<EquipRefactorPanel>();
            if (p != null)
            {
                ResetPanel();
            }
        });
        Singleton<ScheduleMgr>.I.schedule(3.1f, (int event_id) => 
        {
            EquipRefactorPanel p = Singleton<UIManager>.I.GetPanel<EquipRefactorPanel>();
            if (p != null)
            {
                AnimPlay = false;
            }
        });
    }

    void ResetPanel()
    {
        transform.FindChild("Equip/SelectBtn").gameObject.SetActive(true);
        transform.FindChild("Equip/EquipPerfab2").gameObject.SetActive(false);
        // Re-reads the item from PlayerModel by id so that the rerolled attributes are shown.
        this.CurData = Singleton<PlayerModel>.I.GetEquipment(CurData.NetEquip.equip_id);
        CurEquipObj.GetComponent<EquipPerfabScript>().UpdateData(CurData);
        ToggleList.ForEach((GameObject obj) => 
        {
            obj.SetActive(false);
        });
        InitEquipRefactorInfo();
        this.transform.FindChild("ChangeInfo/Info").gameObject.SetActive(false);
    }

    /// <summary>
    /// Makes data the material and swaps the select button for the material card and its attribute
    /// list.
    /// </summary>
    void UpdateSelectData(EquipModel data)
    {
        MatData = data;
        SelEquipObj.SetActive(true);
        transform.FindChild("Equip/SelectBtn").gameObject.SetActive(false);
        transform.FindChild("ChangeInfo/Label").gameObject.SetActive(false);
        this.transform.FindChild("ChangeInfo/Info").gameObject.SetActive(true);
        SelEquipObj.GetComponent<EquipPerfabScript>().UpdateData(data);
        InitSelEquipRefactorInfo();
    }

    /// <summary>
    /// Ignored while an animation runs. In the team scene it reopens the info panel in team mode
    /// with the saved card; elsewhere it reopens the info panel and the bag and restores the main
    /// UI top bar.
    /// </summary>
    private void OnClickClose(GameObject obj)
    {
        if(AnimPlay==true)
        {
            return;
        }
        if (Singleton<SceneManager>.I.currentSceneType == SceneManager.Scene.TeamScene)
        {
            MainUI BattlePanel = Singleton<UIManager>.I.GetPanel<MainUI>();
            if (BattlePanel != null)
            {
                BattlePanel.showTop(false);
            }
            Singleton<UIManager>.I.CreatePanel<EquipInfoPanel>().OpenOnTeam(CurData, EquipCard, CurData.CfgEquip.equipmentType);
        }
        else
        {
            Singleton<UIManager>.I.CreatePanel<EquipInfoPanel>().UpdateData(CurData);
            CommonFunc.I.ChangeMainUITop(true);
            Singleton<UIManager>.I.CreatePanel<EquipBagPanel>().UpdateData(null);
        }
        Singleton<UIManager>.I.ClosePanel<EquipRefactorPanel>();
    }

    private void OnClickSelectEquipAttribute(GameObject obj)
    {
        RefactorSlot = (int)GUIDataHolder.getData(obj);
    }

    /// <summary>
    /// Hides this panel rather than closing it, and opens the bag in selection mode; the chosen
    /// item comes back through UpdateSelectData.
    /// </summary>
    private void OnClickSelectEquip(GameObject obj)
    {
        if (AnimPlay == true)
        {
            return;
        }

        this.gameObject.SetActive(false);
        Singleton<UIManager>.I.CreatePanel<EquipBagPanel>().UpdateSelectModel(CurData, (EquipModel data) => 
        {
            UpdateSelectData(data);
        }, true);

    }

    /// <summary>
    /// Checks run in order: animation lock, money of at least 5000, then a selected material. A
    /// material of 3 stars or more needs a confirmation dialog before the request is sent.
    /// </summary>
    private void OnClickRefactor(GameObject obj)
    {
        if (AnimPlay == true)
        {
            return;
        }

        if (5000 > Singleton<PlayerModel>.I.Money)
        {
            TipsDlg.I.SetText(TipCode.No_Money);
            return;
        }

        if (MatData == null)
        {
            TipsDlg.I.SetText(TipCode.No_Select);
            return;
        }

        if (MatData.EquipStar >= 3)
        {
            //弹窗提示
            Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(ConfigManager.I.GetWord(10546), () =>
            {
                Singleton<SocketMgr>.I.RequestEquipmentRefactor(CurData.NetEquip.equip_id, MatData.NetEquip.equip_id, RefactorSlot);
            });
        }
        else
        {
            Singleton<SocketMgr>.I.RequestEquipmentRefactor(CurData.NetEquip.equip_id, MatData.NetEquip.equip_id, RefactorSlot);
        }
    }
}
