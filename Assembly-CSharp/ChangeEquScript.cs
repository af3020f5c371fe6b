/*
 * Lets the player step left and right through a list of equipment, starting from the piece given
 * to UpdateData and wrapping at either end. Awake hooks the R and L children to the step handlers
 * and picks where the list comes from. In the team scene it is the equipment of the card that
 * GetEquipCard returns for the current piece; in any other scene it is every equipment the player
 * holds. UpdateData rebuilds LoopData, optionally keeping only refinable pieces, and finds the
 * start position. Each step then hands the new current piece to the ChangeAct callback.
 */
using UnityEngine;
using System.Collections.Generic;

public class ChangeEquScript : MonoBehaviour
{
    public delegate void OnChangeData(EquipModel _data);
    public OnChangeData ChangeAct;

    [HideInInspector]
    public bool ShowAllData = false;

    void Awake()
    {
        if (!InitPanel)
        {
            UIEventListener.Get(transform.FindChild("R").gameObject).onClick = OnClickRight;
            UIEventListener.Get(transform.FindChild("L").gameObject).onClick = OnClickLeft;

            // ShowAllData must be decided here before UpdateData runs; if UpdateData is called
            // before Awake, it sees the false default.
            if(Singleton<SceneManager>.I.currentSceneType == SceneManager.Scene.TeamScene)
            {
                ShowAllData = false;
            }
            else
            {
                ShowAllData = true;
            }
            InitPanel = true;
        }
    }

    EquipModel CurShowData;
    List<EquipModel> LoopData = new List<EquipModel>();
    int Index;
    bool InitPanel = false;
    public void UpdateData(EquipModel _data, OnChangeData _act,bool _ReinePanel = false)
    {
        ChangeAct = _act;
        CurShowData = _data;
        LoopData.Clear();
        if (ShowAllData)
        {
            for(int i=0;i<Singleton<PlayerModel>.I.Equips.Count;i++)
            {
                // With _ReinePanel set, only non-null pieces whose config entry passes
                // GetEquipRefine are kept; otherwise every slot is added as it is, nulls included.
                if(_ReinePanel)
                {
                    EquipModel Equip = Singleton<PlayerModel>.I.Equips[i];
                    if(Equip != null && ConfigManager.I.GetEquipRefine(Equip.CfgEquip.entry))
                    {
                        LoopData.Add(Singleton<PlayerModel>.I.Equips[i]);
                    }
                }
                else
                {
                    LoopData.Add(Singleton<PlayerModel>.I.Equips[i]);
                }
            }
        }
        else
        {
            // This path reads CurShowData.NetEquip, so _data must not be null here; if no card is
            // found, LoopData stays empty and both arrows do nothing.
            CardModel eCard = Singleton<PlayerModel>.I.GetEquipCard(CurShowData.NetEquip.equip_id);
            if (eCard != null)
            {
                foreach (int id in eCard.NetCard.equips_id)
                {
                    EquipModel Item = Singleton<PlayerModel>.I.GetEquipment(id);

                    if (_ReinePanel)
                    {
                        if (Item != null && ConfigManager.I.GetEquipRefine(Item.CfgEquip.entry))
                        {
                            LoopData.Add(Item);
                        }
                    }
                    else
                    {
                        LoopData.Add(Item);
                    }
                }
            }
        }
        Index = GetIndex();
    }

    /// <summary>
    /// Matches by equip_id and skips null slots; if the current piece is null or not in the list,
    /// the position falls back to 0.
    /// </summary>
    int GetIndex()
    {
        if (CurShowData == null)
        {
            return 0;
        }

        for(int i=0;i<LoopData.Count;i++)
        {
            EquipModel Data = LoopData[i];
            if (Data == null)
            {
                continue;
            }
            if (CurShowData.NetEquip.equip_id == Data.NetEquip.equip_id)
            {
                return i;
            }
        }
        return 0;
    }

    void OnClickLeft(GameObject obj)
    {
        if(LoopData==null || LoopData.Count == 0)
        {
            return;
        }
        // Wraps around: with 3 entries, stepping left from 0 lands on 2, and stepping right from 2
        // lands on 0.
        if (Index > 0)
        {
            Index--;
        }
        else
        {
            Index = LoopData.Count - 1;
        }
        EquipModel NewData = LoopData[Index];
        if(NewData == null)
        {
            // A null slot is passed over by stepping again in the same direction.
            OnClickLeft(null);
            return;
        }
        CurShowData = NewData;
        UpdateOtherPanelData();
    }

    void OnClickRight(GameObject obj)
    {
        if (LoopData == null || LoopData.Count == 0)
        {
            return;
        }
        if (Index < LoopData.Count - 1)
        {
            Index++;
        }
        else
        {
            Index = 0;
        }
        EquipModel NewData = LoopData[Index];
        if (NewData == null)
        {
            OnClickRight(null);
            return;
        }
        CurShowData = NewData;
        UpdateOtherPanelData();
    }

    void UpdateOtherPanelData()
    {
        if (ChangeAct != null)
        {
            ChangeAct(CurShowData);
        }
    }
}
