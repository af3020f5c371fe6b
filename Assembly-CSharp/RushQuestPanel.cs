/*
 * Shows reward entries as an animated list, one row per entry, with resource gains and dropped
 * cards, items, weapons and equipment; a second mode lists duobao_drop entries in a separate grid.
 * UpdateData and UpdateDuoBaoData each start a coroutine that builds one row per entry and waits
 * Formula.LIST_ITEM_INTERVAL between rows. While building, the coroutine writes each entry's
 * rewards into PlayerModel. UpdateDropData fills single drop cells and UpdateResData fills
 * resource slots, each chosen by a numeric type code. CanReturn stays false until a coroutine has
 * built every row, and the close button is ignored until then.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Net;
using Cfg;
using Cfg.Define;

public class RushQuestPanel : UI_Panel
{
    /// <summary>
    /// Drop cells are placed by hand rather than by a grid. This is the column spacing along x.
    /// </summary>
    private const float OffsetWidth = 105f;

    /// <summary>
    /// Row spacing. Rows go downward, so y is -row * 100.
    /// </summary>
    private const float OffsetHeight = 100f;

    /// <summary>
    /// Drop cells per row before the layout wraps to a new row.
    /// </summary>
    private const int DropLineCount = 4;

    public GameObject RushItemPerfab;

    public GameObject RushDropPerfab;

    public GameObject DuobaoPerfab;

    /// <summary>
    /// Starts false and is set true when a list coroutine finishes. OnClickClose ignores clicks
    /// while it is false.
    /// </summary>
    private bool CanReturn;

    private UIGrid grid;

    private UIGrid Duobaogrid;

    private bool TitleIsLevel = false;

    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Button").gameObject).onClick = OnClickClose;

        grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        Duobaogrid = transform.FindChild("DuobaoScroll View/Grid").GetComponent<UIGrid>();

        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// The title mode is stored before the coroutine starts because CreateList reads it for every
    /// row. Each call appends rows to the grid and removes none.
    /// </summary>
    public void UpdateData(List<QuestSwipeReward> Datas, bool _TitleIsLevel = false)
    {
        TitleIsLevel = _TitleIsLevel;
        StartCoroutine(CreateList(Datas));
    }

    /// <summary>
    /// Builds one row per entry, numbered from 1, and yields after each row so they appear one at a
    /// time. An empty list sets CanReturn during the StartCoroutine call itself.
    /// </summary>
    private IEnumerator CreateList(List<QuestSwipeReward> Datas)
    {
        int index = 1;
        foreach (var data in Datas)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(RushItemPerfab, grid.transform);
            UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
            // The title word is 10841 in level mode and 105 otherwise, each formatted with the row
            // number.
            if (TitleIsLevel)
            {
                label.text = string.Format(ConfigManager.I.GetWord(10841), index);
            }
            else
            {
                label.text = string.Format(ConfigManager.I.GetWord(105), index);
            }

            // Slots 1 to 4 get the type codes that UpdateResData maps to the exp, money, diamond
            // and stone icons.
            UpdateResData(obj.transform.FindChild("Res1").gameObject, data.exp_add, 1);
            UpdateResData(obj.transform.FindChild("Res2").gameObject, data.money_add, 2);
            UpdateResData(obj.transform.FindChild("Res3").gameObject, data.diamond_add, 3);
            UpdateResData(obj.transform.FindChild("Res4").gameObject, data.stone_add, 4);


            GameObject DropRoot = obj.transform.FindChild("Item/Root").gameObject;
            // ItemIndex and row are shared by all four drop kinds, so cards, items, weapons and
            // equipment fill one layout in that order.
            int ItemIndex = 0;
            int row = 0;


            bool NoGet = true;

            if (data.cards != null)
            {
                // Cards are written to PlayerModel before their cells are drawn. Their count
                // always shows as 1.
                Singleton<PlayerModel>.I.UpdateFullCards(data.cards);

                foreach (var cardF in data.cards)
                {
                    GameObject CardObj = CommonFunc.I.CreateNewObject(RushDropPerfab, DropRoot.transform);
                    NoGet = false;
                    // Wraps before placing a fifth cell in a row. The 5th drop overall goes to (0,
                    // -100) and the 6th to (105, -100).
                    if (ItemIndex % DropLineCount == 0 && ItemIndex != 0)
                    {
                        ItemIndex = 0;
                        row++;
                    }
                    CardObj.transform.localPosition = new Vector3(OffsetWidth * ItemIndex, -row * OffsetHeight, 0);
                    UpdateDropData(CardObj, cardF, 1);
                    ItemIndex++;
                }
            }

            if (data.items != null)
            {
                foreach (var item in data.items)
                {
                    GameObject ItemObj = CommonFunc.I.CreateNewObject(RushDropPerfab, DropRoot.transform);
                    NoGet = false;
                    if (ItemIndex % DropLineCount == 0 && ItemIndex != 0)
                    {
                        ItemIndex = 0;
                        row++;
                    }
                    ItemObj.transform.localPosition = new Vector3(OffsetWidth * ItemIndex, -row * OffsetHeight, 0);
                    UpdateDropData(ItemObj, item, 2);
                    ItemIndex++;
                }
                // Items are written to PlayerModel only after their cells are drawn.
                // UpdateDropData therefore computes each shown count against the count PlayerModel
                // holds before UpdateItems runs for this entry.
                Singleton<PlayerModel>.I.UpdateItems(data.items);
            }

            if (data.weapons != null)
            {
                Singleton<PlayerModel>.I.UpdateFullWeapons(data.weapons);

                foreach (var WwaponF in data.weapons)
                {
                    GameObject Wobj = CommonFunc.I.CreateNewObject(RushDropPerfab, DropRoot.transform);
                    NoGet = false;
                    if (ItemIndex % DropLineCount == 0 && ItemIndex != 0)
                    {
                        ItemIndex = 0;
                        row++;
                    }
                    Wobj.transform.localPosition = new Vector3(OffsetWidth * ItemIndex, -row * OffsetHeight, 0);
                    UpdateDropData(Wobj, WwaponF, 3);
                    ItemIndex++;
                }
            }


            if (data.equips != null)
            {
                Singleton<PlayerModel>.I.UpdateEquipments(data.equips);

                foreach (var Equ in data.equips)
                {
                    GameObject Eobj = CommonFunc.I.CreateNewObject(RushDropPerfab, DropRoot.transform);
                    NoGet = false;
                    if (ItemIndex % DropLineCount == 0 && ItemIndex != 0)
                    {
                        ItemIndex = 0;
                        row++;
                    }
                    Eobj.transform.localPosition = new Vector3(OffsetWidth * ItemIndex, -row * OffsetHeight, 0);
                    UpdateDropData(Eobj, Equ, 4);
                    ItemIndex++;
                }

            }

            // An entry with no drops of any kind shows the empty hint instead.
            if (NoGet)
            {
                obj.transform.FindChild("Item/NullTips").gameObject.SetActive(true);
            }

            CommonFunc.I.PlayListItemAnim(obj);

            // The grid positions the new row; drop cells inside it keep their manual positions.
            grid.repositionNow = true;

            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);

            index++;
        }
        // Set only after every row exists, which unlocks the close button.
        CanReturn = true;
        yield return null;
    }

    /// <summary>
    /// Swaps the title to the duobao label and builds into the duobao scroll grid. It shares
    /// CanReturn with CreateList.
    /// </summary>
    public void UpdateDuoBaoData(List<duobao_drop> Datas)
    {
        transform.FindChild("Title/Label").gameObject.SetActive(false);
        transform.FindChild("Title/DuoBaoLabel").gameObject.SetActive(true);
        StartCoroutine(CreateDuoBaoList(Datas));
    }

    private IEnumerator CreateDuoBaoList(List<duobao_drop> Datas)
    {
        int index = 1;
        foreach (var data in Datas)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(DuobaoPerfab, Duobaogrid.transform);
            UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
            // The row title is formatted from the 1-based index and the win or loss word.
            string WinStr = data.is_win ? ConfigManager.I.GetWord(258) : ConfigManager.I.GetWord(259);
            label.text = string.Format(ConfigManager.I.GetWord(257), index, WinStr);

            UpdateResData(obj.transform.FindChild("Res1").gameObject, data.exp_add, 1);
            UpdateResData(obj.transform.FindChild("Res2").gameObject, data.money_add, 2);
            // The third slot uses type 5, the duobao cost icon. This mode has no fourth slot.
            UpdateResData(obj.transform.FindChild("Res3").gameObject, data.duobao_add, 5);

            GameObject DropRoot = obj.transform.FindChild("Item/Root").gameObject;
            int ItemIndex = 0;

            bool NoGet = true;

            // Each entry has at most one item. Passing true makes the cell show item_add.count as
            // it is, and AddItem runs only after the cell is drawn.
            if (data.item_add != null)
            {
                GameObject ItemObj = CommonFunc.I.CreateNewObject(RushDropPerfab, DropRoot.transform);
                UpdateDropData(ItemObj, data.item_add, 2, true);
                Singleton<PlayerModel>.I.AddItem(data.item_add);
                NoGet = false;
                ItemIndex++;
            }

            if (NoGet)
            {
                // The empty hint in this mode is the Item/Label child, not Item/NullTips as in
                // CreateList.
                obj.transform.FindChild("Item/Label").gameObject.SetActive(true);
            }

            CommonFunc.I.PlayListItemAnim(obj);

            Duobaogrid.repositionNow = true;

            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);

            index++;
        }
        CanReturn = true;
        yield return null;
    }


    /// <summary>
    /// Fills one drop cell. The type code picks how data is cast: 1 Net.CardFull, 2 Net.Item, 3
    /// Net.FullWeapon, 4 Net.Equipment. A mismatched object throws InvalidCastException, and any
    /// other code leaves the cell as instantiated. Cards and items colour the frame by rarity,
    /// weapons and equipment by starLv.
    /// </summary>
    private void UpdateDropData(GameObject obj, object data, int type, bool _addItemModel = false)
    {
        UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        UILabel Name = obj.transform.FindChild("Name").GetComponent<UILabel>();
        UILabel count = obj.transform.FindChild("Count").GetComponent<UILabel>();
        GameObject chip = obj.transform.FindChild("chip").gameObject;
        if (type == 1)
        {
            Net.CardFull card = (Net.CardFull)data;
            Cfg.Card card_cfg = ConfigManager.I.getByEntry<Cfg.Card>(card.card.entry);
            icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
            icon.spriteName = card_cfg.icon;
            CommonFunc.I.SetCubeFrameColor(frame, card_cfg.rarity, ObjectType.Card);
            Name.text = card_cfg.name;
            count.text = "1";
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Card, card_cfg);
        }
        else if (type == 2)
        {
            Net.Item item = (Net.Item)data;
            Cfg.Item item_cfg = ConfigManager.I.getByEntry<Cfg.Item>(item.item_entry);
            CommonFunc.I.SetCubeFrameColor(frame, item_cfg.rarity, ObjectType.Item);
            CommonFunc.I.SetItemIcon(icon, chip, item_cfg);
            Name.text = item_cfg.name;
            // With _addItemModel set, the entry's own count is shown directly.
            if (_addItemModel)
            {
                count.text = (string.Empty) + item.count;
            }
            else
            {
                ItemModel model = Singleton<PlayerModel>.I.GetItemByEntry(item.item_entry);
                if (model == null)
                {
                    count.text = (string.Empty) + item.count;
                }
                else
                {
                    // The shown count is the absolute gap to the player's current count. An entry
                    // count of 8 against 5 owned shows 3, and 5 against 8 also shows 3. With no
                    // owned model, the entry count is shown as it is.
                    int cnt = item.count - model.NetItem.count;
                    cnt = Mathf.Abs(cnt);
                    count.text = (string.Empty) + cnt;
                }
            }
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Item, item_cfg);
        }
        else if (type == 3)
        {
            Net.FullWeapon w = (Net.FullWeapon)data;
            Cfg.Weapon cfg = ConfigManager.I.getByEntry<Cfg.Weapon>(w.weapon.entry);
            CommonFunc.I.SetCubeFrameColor(frame, cfg.starLv, ObjectType.Weapon);
            icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
            icon.spriteName = cfg.icon;
            Name.text = cfg.name;
            count.text = "1";
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Weapon, cfg);
        }
        else if (type == 4)
        {
            Net.Equipment equip = (Net.Equipment)data;
            Cfg.Equipment E_cfg = ConfigManager.I.getByEntry<Cfg.Equipment>(equip.equip_entry);
            CommonFunc.I.SetCubeFrameColor(frame, E_cfg.starLv, ObjectType.Equip);
            icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
            icon.spriteName = E_cfg.icon;
            Name.text = E_cfg.name;
            count.text = "1";
            CommonFunc.I.SetItemViewInfo(obj, ObjectType.Equip, E_cfg);
        }
    }

    /// <summary>
    /// Sets one resource slot: type 1 exp, 2 money, 3 diamond, 4 stone, 5 duobao cost icon, with
    /// data as the text. Any other type changes nothing. The icon child is named Label1 but holds a
    /// UISprite.
    /// </summary>
    private void UpdateResData(GameObject obj, long data, int type)
    {
        UISprite icon = obj.transform.FindChild("Label1").GetComponent<UISprite>();
        UILabel count = obj.transform.FindChild("Label").GetComponent<UILabel>();
        switch (type)
        {
            case 1:
                icon.spriteName = ClientDefine.ExpIcon;
                count.text = data.ToString();
                break;
            case 2:
                icon.spriteName = ClientDefine.MoneyIcon;
                count.text = data.ToString();
                break;
            case 3:
                icon.spriteName = ClientDefine.Diamond;
                count.text = data.ToString();
                break;
            case 4:
                icon.spriteName = ClientDefine.StoneIcon;
                count.text = data.ToString();
                break;
            case 5:
                icon.spriteName = ClientDefine.DuoBaoCostIcon;
                count.text = data.ToString();
                break;
        }
    }

    void OnClickClose(GameObject obj)
    {
        // Closing is blocked while rows are still being built.
        if (CanReturn == false)
        {
            return;
        }
        Singleton<UIManager>.I.ClosePanel<RushQuestPanel>();
    }
}
