/*
 * Lists every Adventure config row with its unlock text, reward icons and pick state, and lets the
 * player claim a row's rewards. onStart loads the localized heading textures into FontSp in a
 * fixed order before it starts InitPanel. SetEventFont reads FontSp by position, so that order
 * must stay as it is. Each pick button carries its row's entry through GUIDataHolder. OnClickPick
 * remembers the clicked button in CurClickCache and sends the request. UpdateSocket later swaps
 * that remembered button for its Picked tag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


public class EventAdventurePanel : UI_Panel {

    public GameObject EventPerfab;
    public GameObject ItemPerfab;
    GameObject CurClickCache;
    UITexture TitleTex;

    /// <summary>
    /// Holds eleven textures indexed by position: pairs 0/1, 2/3 and 4/5, a single one at 6, then
    /// pairs 7/8 and 9/10.
    /// </summary>
    List<Texture> FontSp = new List<Texture>();

    public EventAdventurePanel(){

    }
    public override void onStart() {

        TitleTex = transform.FindChild("Title/Tex").GetComponent<UITexture>();
        TitleTex.mainTexture = Singleton<ResourceManager>.I.LoadLangTexture("wenzi_maoxian");

        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi1_1"));
        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi1_2"));

        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi2_1"));
        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi2_2"));

        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi3_1"));
        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi3_2"));

        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi4"));

        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi5_1"));
        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi5_2"));

        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi6_1"));
        FontSp.Add(Singleton<ResourceManager>.I.LoadLangTexture("Mx_wenzi6_2"));

        UIEventListener.Get(transform.FindChild("BtnClose").gameObject).onClick = OnClickClose;
        // The coroutine runs straight through its loop before its only yield, so all rows are
        // built during this call.
        StartCoroutine("InitPanel");

        base.onStart();
    }

    public override void OnClose() {
        
        base.OnClose();
    }

    IEnumerator InitPanel()
    {
        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        foreach (Cfg.Adventure data in ConfigManager.I.getList<Cfg.Adventure>())
        {
            GameObject obj = CommonFunc.I.CreateNewObject(EventPerfab, grid.transform);
            UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
            UILabel Name = obj.transform.FindChild("name").GetComponent<UILabel>();
            GameObject PickBtn = obj.transform.FindChild("Pick/Btn").gameObject;
            GameObject PickedTag = obj.transform.FindChild("Pick/Picked").gameObject;
            GameObject LockTag = obj.transform.FindChild("Pick/Lock").gameObject;
            GameObject PickItemRoot = obj.transform.FindChild("Pick/Root").gameObject;

            // Word 436 is used as a format string, and the open level required by the row's type
            // fills its placeholder.
            label.text = string.Format(ConfigManager.I.GetWord(436), ConfigManager.I.GetOpenLevelbyType(data.openLevelType));

            Name.text = data.text;
            icon.spriteName = CommonFunc.I.GetEventIcon(data.openLevelType);

            SetEventFont(obj,data.openLevelType);

            UIEventListener.Get(PickBtn).onClick = OnClickPick;
            // The entry stored here is read back and cast to int in OnClickPick.
            GUIDataHolder.setData(PickBtn, data.entry);

            UpdateGetItem(PickItemRoot,data);

            LockTag.SetActive(false);

            //判断等级，可选内容
            if (Singleton<PlayerModel>.I.AdventureEvent.taken_entris.Contains(data.entry))
            {
                PickedTag.SetActive(true);
                PickBtn.SetActive(false);
            }
            else if (Singleton<PlayerModel>.I.Level >= ConfigManager.I.GetOpenLevelbyType(data.openLevelType))
            {
                PickBtn.SetActive(true);
                LockTag.SetActive(false);
            }
            else
            {
                PickBtn.SetActive(false);
                LockTag.SetActive(true);
            }
        }

        // Asks the grid to lay out the rows now that they all exist.
        grid.repositionNow = true;
        yield return null;
    }

    void UpdateGetItem(GameObject obj,Cfg.Adventure data)
    {
        // Reward slots sit 100 units apart in the order money, item1, item2, item3, and only
        // non-zero rewards take a slot. For example, with no money and with item1 and item3 set,
        // item1 goes to x=0 and item3 to x=100.
        int index = 0;
        
        if (data.money > 0)
        {
            GameObject moneyObj = CommonFunc.I.CreateNewObject(ItemPerfab, obj.transform);
            moneyObj.transform.localPosition = new Vector3(index * 100, 0, 0);

            UISprite Icon = moneyObj.transform.FindChild("Icon").GetComponent<UISprite>();
            UILabel lblNum = moneyObj.transform.FindChild("Label").GetComponent<UILabel>();
            lblNum.text = data.money.ToString();
            UISprite frame = moneyObj.transform.FindChild("frame").GetComponent<UISprite>();
            CommonFunc.I.SetCubeFrameColor(frame, ClientDefine.ResLev, ObjectType.Money);
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            Icon.spriteName = ClientDefine.MoneyIcon;
            CommonFunc.I.SetItemViewInfo(moneyObj, ObjectType.Money, data.money);
            index++;
        }

        if (data.item1Entry > 0)
        {
            GameObject itemObj = CommonFunc.I.CreateNewObject(ItemPerfab, obj.transform);
            itemObj.transform.localPosition = new Vector3(index * 100, 0, 0);
            UpdateItemData(itemObj, data.item1Entry, data.item1Num);
            index++;
        }

        if (data.item2Entry > 0)
        {
            GameObject itemObj = CommonFunc.I.CreateNewObject(ItemPerfab, obj.transform);
            itemObj.transform.localPosition = new Vector3(index * 100, 0, 0);
            UpdateItemData(itemObj, data.item2Entry, data.item2Num);
            index++;
        }
        if (data.item3Entry > 0)
        {
            GameObject itemObj = CommonFunc.I.CreateNewObject(ItemPerfab, obj.transform);
            itemObj.transform.localPosition = new Vector3(index * 100, 0, 0);
            UpdateItemData(itemObj, data.item3Entry, data.item3Num);
            index++;
        }
    }

    void UpdateItemData(GameObject obj,int itemEntry,int ItemCount)
    {
        UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UILabel lblNum = obj.transform.FindChild("Label").GetComponent<UILabel>();
        GameObject spChip = obj.transform.FindChild("chip").gameObject;
        UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        Cfg.Item data = ConfigManager.I.getByEntry<Cfg.Item>(itemEntry);
        // If the item entry has no config, the slot created by the caller stays as the prefab
        // looks, because it is already placed before this check.
        if (data == null)
        {
            return;
        }

        CommonFunc.I.SetItemIcon(Icon, spChip, data);
        CommonFunc.I.SetCubeFrameColor(frame, data.rarity, ObjectType.Item);
        lblNum.text = ItemCount.ToString();
        CommonFunc.I.SetItemViewInfo(obj, ObjectType.Item, data);
    }

    void ChangeSprite(UITexture sp ,Texture tex)
    {
        sp.gameObject.SetActive(true);
        sp.mainTexture = tex;
        // Turns the texture on and resizes the widget to the texture's own pixel size, so headings
        // of different widths fit.
        sp.MakePixelPerfect();
    }

    void SetEventFont(GameObject obj,Cfg.OpenLevelType _type)
    {
        UITexture spFont = obj.transform.FindChild("DescSp1").GetComponent<UITexture>();
        UITexture spFont2 = obj.transform.FindChild("DescSp2").GetComponent<UITexture>();
        switch (_type)
        {
            case Cfg.OpenLevelType.CARDS_BREAK_LIMIT:
                ChangeSprite(spFont, FontSp[2]);
                ChangeSprite(spFont2, FontSp[3]);
                break;
            case Cfg.OpenLevelType.CARDS_INSTENCE:
                ChangeSprite(spFont, FontSp[0]);
                ChangeSprite(spFont2, FontSp[1]);
                break;
            case Cfg.OpenLevelType.SHOP_BUSSINESS:
                ChangeSprite(spFont, FontSp[4]);
                ChangeSprite(spFont2, FontSp[5]);
                break;
            // This type has a single heading texture, so DescSp2 is left untouched. Types without
            // a case change neither texture.
            case Cfg.OpenLevelType.CARD_LEITIN:
                ChangeSprite(spFont, FontSp[6]);
                break;
            case Cfg.OpenLevelType.TOWER:
                ChangeSprite(spFont, FontSp[7]);
                ChangeSprite(spFont2, FontSp[8]);
                break;
            case Cfg.OpenLevelType.LORD_LEVEL:
                ChangeSprite(spFont, FontSp[9]);
                ChangeSprite(spFont2, FontSp[10]);
                break;
        }
    }

    /// <summary>
    /// Acts only on the button clicked most recently. That button's parent, Pick, also holds the
    /// Picked tag, which is reached through the parent. Nothing happens if no pick has been
    /// clicked.
    /// </summary>
    public void UpdateSocket()
    {
        if (CurClickCache != null)
        {
            CurClickCache.SetActive(false);
            CurClickCache.transform.parent.FindChild("Picked").gameObject.SetActive(true);
        }
    }

    #region 按钮操作

    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<EventAdventurePanel>();
    }

    void OnClickPick(GameObject obj)
    {
        int entry = (int)GUIDataHolder.getData(obj);

        // Cached before the request is sent, so UpdateSocket knows which row to mark.
        CurClickCache = obj;
        Singleton<SocketMgr>.I.RequestEnentAdventurePick(entry);
    }
    #endregion
}
