/*
 * Shows a ring of prize slots built from the player's turn-table entries, plus the item cost of a
 * spin and the diamond cost of a reset, and runs the spin animation. InitTable places one prefab
 * per entry on a circle and fills it from config. It records each slot object in ObjCache and its
 * Check highlight in ChangeBackSpList, in the same order. The button handlers check local state
 * and then send spin or reset requests. StartTurnTable takes a landed entry and a callback, blocks
 * input with a mask, and PlayTurnAnim cycles the highlight around the ring, stops on that entry,
 * refreshes it and the costs, then runs the callback.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TurnTablePanel : UI_Panel 
{
    #region public obj

    public GameObject ItemPerfab;
    #endregion

    #region private obj

    /// <summary>
    /// Number of entries in the current table. It sets both the angular step in InitTable and the
    /// lap length in PlayTurnAnim.
    /// </summary>
    private int EntryCount;
    /// <summary>
    /// Distance from the table centre at which each slot is placed.
    /// </summary>
    private float CircleRadius = 192f;
    /// <summary>
    /// Item entry of the spin-cost item, used for the cost icon, the inventory count and the info
    /// panel.
    /// </summary>
    private int TurnItem = 4100;
    /// <summary>
    /// Set by UpdateTurnCost and checked by OnClickTurnTable before any spin request.
    /// </summary>
    private bool HaveEnoughItem;
    /// <summary>
    /// Check highlight of each slot, in build order, so PlayTurnAnim can index it by slot position.
    /// </summary>
    private List<GameObject> ChangeBackSpList = new List<GameObject>();
    ////cache
    private List<GameObject> ObjCache = new List<GameObject>();
    #endregion


    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("BtnRefrush").gameObject).onClick = OnClickRefrush;
        UIEventListener.Get(transform.FindChild("BtnTurn").gameObject).onClick = OnClickTurnTable;
        UIEventListener.Get(transform.FindChild("ViewBtn").gameObject).onClick = OnClickView;

        // Inside onStart this local GameObject shadows the TurnItem field; it is the Cost node,
        // not the item entry.
        GameObject TurnItem = transform.FindChild("Cost").gameObject;
        UIEventListener.Get(TurnItem).onClick = OnClickViewLuckStone;
        
        // InitTable runs before UpdateCostInfo, and both read mTurnTable.
        InitTable();
        UpdateCostInfo();

        base.onStart();
    }

    public void UpdateCostInfo() 
    {
        UpdateTurnCost();
        UpdateRefrushCost();
    }

    void UpdateRefrushCount() 
    {
        UILabel Label = transform.FindChild("Count/Label").GetComponent<UILabel>();
        // Shows the resets left over the cap: with reset_times 3 this reads 17/20.
        string ResetCnt = (MaxRefrush - Singleton<PlayerModel>.I.mTurnTable.reset_times) + "/"+MaxRefrush;
        Label.text = ResetCnt;
    }

    


    void UpdateRefrushCost() 
    {
        UILabel LabelCost = transform.FindChild("RefrushCost/Label").GetComponent<UILabel>();
        int CostDiamond = Formula.I.GetTurnTableResetDiamondCost(Singleton<PlayerModel>.I.mTurnTable.reset_times);
        // A zero cost is shown as word 42 instead of a number.
        if (CostDiamond == 0)
        {
            LabelCost.text = ConfigManager.I.GetWord(42);
        }
        else
        {
            LabelCost.text = CostDiamond.ToString();
        }

        UpdateRefrushCount();
    }

    void UpdateTurnCost() 
    {
        Cfg.Item ItemData = ConfigManager.I.getByEntry<Cfg.Item>(TurnItem);
        UILabel LabelCost = transform.FindChild("Cost/Label").GetComponent<UILabel>();
        UISprite Icon = transform.FindChild("Cost/Sprite").GetComponent<UISprite>();
        Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.ItemAtlas);
        Icon.spriteName = ItemData.icon;

        ItemModel UseItem = Singleton<PlayerModel>.I.GetItemByEntry(TurnItem);
        // When turn_times is 0 the label shows word 42 and the spin is allowed with no item check.
        if (Singleton<PlayerModel>.I.mTurnTable.turn_times == 0)
        {
            LabelCost.text = ConfigManager.I.GetWord(42);
            HaveEnoughItem = true;
        }
        else
        {
            int NeedItemNumber = Formula.I.GetTurnTableItemCost(Singleton<PlayerModel>.I.mTurnTable.turn_times);
            if (UseItem == null)
            {
                HaveEnoughItem = false;
                // Having no inventory entry counts as holding zero, shown in red, for example 0/2.
                LabelCost.text = ClientDefine.FontRedColorStr + "0[-]/" + NeedItemNumber;
            }
            else
            {
                // The label is green when the held count covers the need and red otherwise; the
                // same test sets HaveEnoughItem.
                if (UseItem.NetItem.count >= NeedItemNumber)
                {
                    HaveEnoughItem = true;
                    LabelCost.text = ClientDefine.FontGreenColorStr + UseItem.NetItem.count + "[-]/" + NeedItemNumber;
                }
                else
                {
                    HaveEnoughItem = false;
                    LabelCost.text = ClientDefine.FontRedColorStr + UseItem.NetItem.count + "[-]/" + NeedItemNumber;
                }
            }
        }
    }

    public override void OnClose() 
    {
        base.OnClose();
    }

    #region Circle
    /// <summary>
    /// Intersects the segment from ptStart to ptEnd with the circle around ptCenter whose squared
    /// radius is Radius2. It projects the centre onto the segment's unit axis to get Proj, finds
    /// the half chord Delta = sqrt(Radius2 - |C|^2 + Proj^2), and tests the two hits at distances
    /// Proj - Delta and Proj + Delta from ptStart. Each hit is kept only if it lies between 0 and
    /// the segment length, within Epsinon. A hit that is not kept stays at 65536, which callers
    /// treat as none. Returns false only when the line misses the circle.
    /// </summary>
    protected bool LineInterCircle(Vector2 ptStart, Vector2 ptEnd, Vector2 ptCenter, float Radius2, ref Vector2 ptInter1, ref Vector2 ptInter2)
    {
        float Epsinon = 0.00001f;

        // 65536 marks an unset point; InitTable checks Inter2 against it.
        ptInter1.x = ptInter2.x = 65536f;
        ptInter1.y = ptInter2.y = 65536f;

        Vector2 Axis;
        float Magnitude;

        float Proj, ProjPower;
        Vector2 Center;

        float Power, Delta;

        // ptStart and ptEnd must differ, since the axis below divides by this length.
        float r = Mathf.Sqrt(((ptEnd.x - ptStart.x) * (ptEnd.x - ptStart.x)) + ((ptEnd.y - ptStart.y) * (ptEnd.y - ptStart.y)));

        Axis.x = (ptEnd.x - ptStart.x) / r;
        Axis.y = (ptEnd.y - ptStart.y) / r;
        Magnitude = r;

        Center.x = ptCenter.x - ptStart.x;
        Center.y = ptCenter.y - ptStart.y;

        Proj = (Center.x * Axis.x) + (Center.y * Axis.y);
        ProjPower = Proj * Proj;

        Power = (Center.x * Center.x) + (Center.y * Center.y);

        // A negative Delta means the centre is farther from the line than the radius, so there is
        // no hit.
        Delta = Radius2 - Power + ProjPower;
        if (Delta < 0)
        {
            return false;
        }

        Delta = (float)Mathf.Sqrt(Radius2 - Power + ProjPower);

        // Near hit: with start and centre both at the origin and radius 192, Proj is 0 and Delta
        // is 192, so r is -192. That value is rejected, leaving ptInter1 unset.
        r = Proj - Delta;
        if ((r > -Epsinon) && ((r - Magnitude) < Epsinon))
        {
            ptInter1.x = ptStart.x + (r * Axis.x);
            ptInter1.y = ptStart.y + (r * Axis.y);
        }

        // Far hit: r is 192, which lies within the 800-long segment, so ptInter2 is the point 192
        // along the axis.
        r = Proj + Delta;
        if ((r > -Epsinon) && ((r - Magnitude) < Epsinon))
        {
            ptInter2.x = ptStart.x + (r * Axis.x);
            ptInter2.y = ptStart.y + (r * Axis.y);
        }

        return true;
    } 
    #endregion


    /// <summary>
    /// Destroys the current slots and empties both lists so InitTable can rebuild without
    /// leftovers.
    /// </summary>
    void DestoryTable() 
    {
        foreach (GameObject obj in ObjCache) 
        {
            Destroy(obj);
        }
        ObjCache.Clear();
        ChangeBackSpList.Clear();
    }

    /// <summary>
    /// Entries without a TurnTable config are ignored. Returns true when every configured entry is
    /// in taken_turn_entries, and also when the list is empty.
    /// </summary>
    bool IsAllTaken() 
    {
        foreach (int _data in Singleton<PlayerModel>.I.mTurnTable.turn_entries) 
        {
            Cfg.TurnTable _dataEntry = ConfigManager.I.getByEntry<Cfg.TurnTable>(_data);
            if (_dataEntry == null) 
            {
                continue;
            }

            if (Singleton<PlayerModel>.I.mTurnTable.taken_turn_entries.Contains(_data) == false)
            {
                    return false;
            }
        }

        return true;
    }

    public void InitTable() 
    {
        // The previous ring is cleared first because InitTable is public and can run again on the
        // same panel.
        DestoryTable();
        GameObject Table = transform.FindChild("TurnTable").gameObject;
        EntryCount = Singleton<PlayerModel>.I.mTurnTable.turn_entries.Count;

        #region Circle Calc
         float rHeight = 800f;
         // Angular step between slots; slot 0 starts at PI/2, the top of the ring. With 4 entries
         // the angles are PI/2, PI, 3PI/2 and 2PI.
         float AngleOffset = (Mathf.PI * 2) / EntryCount;
         float StartOffset = (Mathf.PI / 2);
         int Index = 0;
         foreach (int _data in Singleton<PlayerModel>.I.mTurnTable.turn_entries)
         {
              Vector2 Inter1 = new Vector2();
              Vector2 Inter2 = new Vector2();

              #region Inter Calc

              //-----Find Pos
             float tAngle = (StartOffset + (AngleOffset * Index));

              // Keeps the angle within (0, 2PI] before a case is chosen.
              if (tAngle > (Mathf.PI * 2))
              {
                   tAngle -= (Mathf.PI * 2);
              }
              float tangle = Mathf.Tan(tAngle);

              float ty = 0;
              // Builds a far point on the ray at this angle. In the upper half y is 800 and x is
              // 800/tan; in the lower half y is -800 and x is -800/tan. At PI/2 the tangent is
              // huge, so x is about 0, giving (0, 800).
              if (tAngle > 0 && tAngle < Mathf.PI)
              {
                   rHeight = 800.0f;
                   ty = rHeight / tangle;

              }
              else if (tAngle > Mathf.PI && tAngle < (Mathf.PI * 2))
              {
                   rHeight = -800.0f;

                   ty = rHeight / tangle;
              }
              else if (tAngle == Mathf.PI)
              {
                   // Exactly on the axis the tangent is 0, so the point is set directly: (-800, 0)
                   // at PI and (800, 0) at 2PI.
                   rHeight = 0.0f;
                   ty = -800.0f;
              }
              else if (tAngle == (Mathf.PI * 2))
              {
                   rHeight = 0.0f;
                   ty = 800.0f;
              }


              Vector2 Point2 = new Vector2(ty, rHeight);

              // The far hit Inter2 becomes the slot position: (0, 800) gives (0, 192) and (-800,
              // 0) gives (-192, 0). With 4 entries the slots therefore go top, left, bottom,
              // right, counterclockwise.
              LineInterCircle(Vector2.zero, Point2, Vector2.zero, CircleRadius * CircleRadius, ref Inter1, ref Inter2);
              #endregion



              if (Inter2.x != 65536f && Inter2.y != 65536f)
              {

                  GameObject Obj = CommonFunc.I.CreateNewObject(ItemPerfab, Table.transform);
                  Obj.transform.localPosition = new Vector3(Inter2.x, Inter2.y);

                  UpdateItemData(_data, Obj);
                  ObjCache.Add(Obj);
                  // The entry stored on the slot is what GetIndex compares to find a slot's
                  // position.
                  GUIDataHolder.setData(Obj, _data);
              }
              else
              {
                    // Logged when no far hit was found. No slot is created, but Index still
                    // advances so later slots keep their angles.
                    Debug.LogWarning("Error!");
              }
              Index += 1;
         }
         #endregion
    }

    /// <summary>
    /// Rarity 1 to 5 picks the matching frame sprite; any other value falls back to the rarity-5
    /// frame.
    /// </summary>
    string SetTurnFrame(int Rarity)
    {
        switch (Rarity)
        {
            case 1:
                return "Cj_kuang1";
            case 2:
                return "Cj_kuang2";
            case 3:
                return "Cj_kuang3";
            case 4:
                return "Cj_kuang4";
            case 5:
                return "Cj_kuang5";

        }
        return "Cj_kuang5";
    }


    void UpdateItemData(int entry, GameObject obj) 
    {
        // Entries without config return here, before their Check highlight is added to
        // ChangeBackSpList.
        Cfg.TurnTable _data = ConfigManager.I.getByEntry<Cfg.TurnTable>(entry);
        if (_data == null) 
        {
            return;
        }

        UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
           
        UISprite Frame = obj.transform.FindChild("frame").GetComponent<UISprite>();

        UILabel Label = obj.transform.FindChild("Label").GetComponent<UILabel>();
        GameObject Taken = obj.transform.FindChild("Taken").gameObject;
        // The Taken mark follows taken_turn_entries, so running this again after a spin shows the
        // newly won slot as taken.
        if (Singleton<PlayerModel>.I.mTurnTable.taken_turn_entries.Contains(entry))
        {
            Taken.SetActive(true);
        }
        else 
        {
            Taken.SetActive(false);
        }

        GameObject Check = obj.transform.FindChild("Check").gameObject;
        ChangeBackSpList.Add(Check);

        // The first positive field decides the prize type, checked in the order money, stone,
        // item, card, weapon, equipment. An entry with both money and itemEntry set shows only the
        // money.
        if (_data.money > 0)
        {
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            Icon.spriteName = ClientDefine.MoneyIcon;
            Label.text = _data.money.ToString();

            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Money, _data.money);
            // Money and stone use the ClientDefine.ResLev frame; items and cards use rarity, and
            // weapons and equipment use starLv.
            Frame.spriteName = SetTurnFrame(ClientDefine.ResLev);
        }
        else if (_data.stone > 0)
        {
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            Icon.spriteName = ClientDefine.StoneIcon;
            Label.text = _data.stone.ToString();

            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Stone, _data.stone);
            Frame.spriteName = SetTurnFrame(ClientDefine.ResLev);
        }
        else if (_data.itemEntry > 0)
        {

            Cfg.Item ItemCfg = ConfigManager.I.getByEntry<Cfg.Item>(_data.itemEntry);
            if (ItemCfg == null)
            {
                Debug.LogWarning("Entry Error!");
                return;
            }

            GameObject Chip = obj.transform.FindChild("Chip").gameObject;
            CommonFunc.I.SetItemIcon(Icon, Chip, ItemCfg);
            Label.text = _data.itemNum.ToString();
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Item, ItemCfg);
            Frame.spriteName = SetTurnFrame(ItemCfg.rarity);

        }
        else if (_data.CardEntry > 0)
        {
            Cfg.Card CardCfg = ConfigManager.I.getByEntry<Cfg.Card>(_data.CardEntry);
            if (CardCfg == null)
            {
                Debug.LogWarning("Entry Error!");
                return;
            }

            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
            Icon.spriteName = CardCfg.icon;
            // Cards, weapons and equipment show a count of 1.
            Label.text = "1";
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Card, CardCfg);
            Frame.spriteName = SetTurnFrame(CardCfg.rarity);

        }
        else if (_data.WeaponEntry > 0)
        {
            Cfg.Weapon WeaponCfg = ConfigManager.I.getByEntry<Cfg.Weapon>(_data.WeaponEntry);
            if (WeaponCfg == null)
            {
                Debug.LogWarning("Entry Error!");
                return;
            }

            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
            Icon.spriteName = WeaponCfg.icon;
            Label.text = "1";
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Weapon, WeaponCfg);
            Frame.spriteName = SetTurnFrame(WeaponCfg.starLv);
        }
        else if (_data.EquipMentEntry > 0)
        {
            Cfg.Equipment EquipCfg = ConfigManager.I.getByEntry<Cfg.Equipment>(_data.EquipMentEntry);
            if (EquipCfg == null)
            {
                Debug.LogWarning("Entry Error!");
                return;
            }

            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
            Icon.spriteName = EquipCfg.icon;
            Label.text = "1";
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Equip, EquipCfg);
            Frame.spriteName = SetTurnFrame(EquipCfg.starLv);
        }
    }

    /// <summary>
    /// Hides every highlight, then shows and returns the one at index, where index is a slot
    /// position as returned by GetIndex.
    /// </summary>
    GameObject ShowChangeToggleBackSp(int index) 
    {
        ChangeBackSpList.ForEach(
            (GameObject obj) =>
            {
                obj.SetActive(false);
                return;
            });

        ChangeBackSpList[index].SetActive(true);
        return ChangeBackSpList[index];
    }

    int GetIndex(int entry) 
    {
        int Index = 0;
        foreach(GameObject obj in ObjCache) 
        {
            int savEntry = (int)GUIDataHolder.getData(obj);
            if (savEntry == entry)
            {
                return Index;
            }

            Index += 1;
        }

        // An entry that is not on the table falls back to slot 0.
        return 0;
    }

    IEnumerator PlayTurnAnim(int entry) 
    {
        int Index = GetIndex(entry);
        // Two full laps plus the target offset. With 8 slots and target 3, AllIndex is 19, so 20
        // highlights are shown and the last one is 19 % 8 = 3.
        int AllIndex = EntryCount * 2 + Index;
        int CurIndex = 0;
        GameObject CurSp = null;
        while (CurIndex <= AllIndex) 
        {
            CurSp = ShowChangeToggleBackSp(CurIndex % EntryCount);
            // The delay goes from 0.25 s at the first step to 0.05 s at the last, interpolated by
            // progress through the steps.
            float DelayTime = NGUIMath.Lerp(
                0.25f,
                0.05f,
                (float)CurIndex / AllIndex);

            CurIndex += 1;
            yield return new WaitForSeconds(DelayTime);
        }
        // Blinks the landed highlight for one second, then removes the tween and restores alpha to
        // 1 so the highlight is not left faded.
        TweenAlpha.Begin(CurSp, 0.1f, 0f).style = UITweener.Style.PingPong;
        yield return new WaitForSeconds(1);
        Destroy(CurSp.GetComponent<TweenAlpha>());
        CurSp.GetComponent<UISprite>().alpha = 1;
        yield return null;

        // The highlight's parent is the slot, so this refreshes the slot's Taken mark before the
        // mask is hidden and the callback runs.
        UpdateItemData(entry, CurSp.transform.parent.gameObject);

        ShowAnimMask(false);
        AnimCompleteAct();
        UpdateCostInfo();
    }

    /// <summary>
    /// Callback passed to StartTurnTable and run once PlayTurnAnim finishes.
    /// </summary>
    System.Action AnimCompleteAct;
    public void StartTurnTable(int entry, System.Action Act) 
    {
        AnimCompleteAct = Act;
        // The mask is shown before the coroutine starts, and the coroutine hides it at the end.
        ShowAnimMask(true);
        StartCoroutine(PlayTurnAnim(entry));
    }

    void ShowAnimMask(bool _show) 
    {
        GameObject Mask = transform.FindChild("AnimMask").gameObject;
        Mask.SetActive(_show);
    }

    #region Btn Click
    void OnClickViewLuckStone(GameObject obj) 
    {
        Cfg.Item ItemCfg = ConfigManager.I.getByEntry<Cfg.Item>(TurnItem);
        HeroInfoPanel HeroInfo = Singleton<UIManager>.I.CreatePanel<HeroInfoPanel>();
        // Opens the item info panel for the spin-cost item with a count of 0.
        HeroInfo.UpdateItemData(new ItemModel(ItemCfg.entry,0));
    }
    private const int MaxRefrush = 20;
    void OnClickRefrush(GameObject obj) 
    {
        // Refusal at 20 uses the same cap as the remaining-count label.
        if (Singleton<PlayerModel>.I.mTurnTable.reset_times >= MaxRefrush)
        {
            TipsDlg.I.SetText(10622);
            return;
        }

        int cost = Formula.I.GetTurnTableResetDiamondCost(Singleton<PlayerModel>.I.mTurnTable.reset_times);
        // A free reset gets a plain confirmation with word 10684. A paid reset formats word 10621
        // with the cost and used/max, for example 3/20. Both confirmations send the same reset
        // request.
        if (cost <= 0)
        {

            MessageBox Box = Singleton<UIManager>.I.CreatePanel<MessageBox>();
            Box.SetMsgDialog(ConfigManager.I.GetWord(10684), delegate()
                {
                    Singleton<SocketMgr>.I.RequestTurnTableReset();
                }, false);

            return;
        }
        

        string str = Singleton<PlayerModel>.I.mTurnTable.reset_times + "/" + MaxRefrush;
        string msg = string.Format(ConfigManager.I.GetWord(10621), cost,str);
        MessageBox box = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        box.SetMsgDialog(msg, delegate()
			{
				Singleton<SocketMgr>.I.RequestTurnTableReset();
			}, false);
    }

    void OnClickTurnTable(GameObject obj) 
    {
        // The item check comes first and the all-taken check second; the spin is requested only
        // when both pass.
        if (!HaveEnoughItem)
        {
            TipsDlg.I.SetText(607);
            return;
        }

        if (IsAllTaken())
        {
            TipsDlg.I.SetText(11003);
            return;
        }

        Singleton<SocketMgr>.I.RequestTurnTableStart();
    }

    void OnClickView(GameObject obj) 
    {
        // Opens the drop preview filled with turn-table content.
        DropViewPanel Drop = Singleton<UIManager>.I.CreatePanel<DropViewPanel>();
        Drop.UpdateTurntable();
        
    }
    #endregion
}
