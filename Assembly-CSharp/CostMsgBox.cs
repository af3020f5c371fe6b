/*
 * Shows a confirmation panel that lists what an action costs, with each row giving an icon, a name
 * with the amount needed, and how much the player holds. Ok runs a stored callback and then closes
 * the panel. onStart caches the four cost rows, so it must run before any Update method. Each
 * Update method stores the Ok callback in OnClickOkAct and fills some of the rows.
 */
using System;
using UnityEngine;
using Cfg;

public class CostMsgBox : UI_Panel
{

    /// <summary>
    /// Holds the callback that OnClickOk runs before it closes the panel. If it is null, Ok only
    /// closes the panel.
    /// </summary>
    public System.Action OnClickOkAct = null;

    /// <summary>
    /// The cost rows cached in onStart. They stay null until then, and the Update methods
    /// dereference them.
    /// </summary>
    private GameObject costObj1 = null;
    private GameObject costObj2 = null;
    private GameObject costObj3 = null;
    private GameObject costObj4 = null;

    public override void onStart()
    {
        var cancelButtonGameObject = transform.FindChild("Cancel").gameObject;
        var okButtonGameObject = transform.FindChild("Ok").gameObject;

        costObj1 = transform.FindChild("Cost/1").gameObject;
        costObj2 = transform.FindChild("Cost/2").gameObject;
        costObj3 = transform.FindChild("Cost/3").gameObject;
        costObj4 = transform.FindChild("Cost/4").gameObject;

        UIEventListener.Get(cancelButtonGameObject).onClick = OnClickCancel;
        UIEventListener.Get(okButtonGameObject).onClick = OnClickOk;

        base.onStart();
    }

    /// <summary>
    /// Fills one cached row. It sets the sprite, a label of the name followed by "*" and the cost,
    /// and a holdings label from the configured format string. For example, a name X with _Cost 5
    /// gives "X*5".
    /// </summary>
    void UpdateCostObj(GameObject _obj, string _name, string _Icon, int _Cost, long _Have)
    {
        UISprite l_Icon = _obj.transform.FindChild("Icon/sp").GetComponent<UISprite>();
        UILabel NameLabel = _obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel HaveLabel = _obj.transform.FindChild("Have").GetComponent<UILabel>();
        l_Icon.spriteName = _Icon;
        NameLabel.text = _name + "*" + _Cost.ToString();
        HaveLabel.text = string.Format(ConfigManager.I.GetWord(49), _Have);
    }

    /// <summary>
    /// When the card has no evolution config, the method only logs a warning and returns. In that
    /// case OnClickOkAct keeps whatever callback was set before.
    /// </summary>
    public void UpdateAwakePanel(CardModel data, System.Action _act)
    {
        CardEvol l_cardEvol = data.getCardEvol();
        if (l_cardEvol == null)
        {
            Debug.LogWarning("CardEvol Is null!");
            return;
        }

        OnClickOkAct = _act;

        {
            // Row 1 is always the stone cost, compared with the player's current stone count.
            UpdateCostObj(costObj1, ConfigManager.I.GetWord(36), ClientDefine.StoneIcon, l_cardEvol.costStone, Singleton<PlayerModel>.I.Stone);
        }

        // An entry of 0 or less means the slot has no item, so row 2 is left as it was.
        if (l_cardEvol.item1Entry > 0)
        {
            Item l_item = ConfigManager.I.getByEntry<Item>(l_cardEvol.item1Entry);
            // A null inventory entry means the player holds none of the item, and the row shows 0.
            ItemModel l_itemModel = Singleton<PlayerModel>.I.GetItemByEntry(l_item.entry);
            if (l_itemModel == null)
            {
                UpdateCostObj(costObj2, l_item.name, l_item.icon, l_cardEvol.item1Num, 0);
            }
            else
            {
                UpdateCostObj(costObj2, l_item.name, l_item.icon, l_cardEvol.item1Num, l_itemModel.NetItem.count);
            }
        }

        if (l_cardEvol.item2Entry > 0)
        {
            // Row 3 is made visible before it is filled.
            costObj3.SetActive(true);

            Item l_item = ConfigManager.I.getByEntry<Item>(l_cardEvol.item2Entry);
            ItemModel l_itemModel = Singleton<PlayerModel>.I.GetItemByEntry(l_item.entry);
            if (l_itemModel == null)
            {
                UpdateCostObj(costObj3, l_item.name, l_item.icon, l_cardEvol.item2Num, 0);
            }
            else
            {
                UpdateCostObj(costObj3, l_item.name, l_item.icon, l_cardEvol.item2Num, l_itemModel.NetItem.count);
            }
        }

        if (l_cardEvol.item3Entry > 0)
        {
            // Row 4 is made visible before it is filled.
            costObj4.SetActive(true);

            Item l_item = ConfigManager.I.getByEntry<Item>(l_cardEvol.item3Entry);
            ItemModel l_itemModel = Singleton<PlayerModel>.I.GetItemByEntry(l_item.entry);
            if (l_itemModel == null)
            {
                UpdateCostObj(costObj4, l_item.name, l_item.icon, l_cardEvol.item3Num, 0);
            }
            else
            {
                UpdateCostObj(costObj4, l_item.name, l_item.icon, l_cardEvol.item3Num, l_itemModel.NetItem.count);
            }
        }
    }

    /// <summary>
    /// Only stores the callback, so every row keeps its earlier contents.
    /// </summary>
    public void UpdateSelvevanCost(Net.selveVanSlot data, System.Action _act)
    {
        OnClickOkAct = _act;
    }

    /// <summary>
    /// Row 1 gets the money cost and row 2 gets one item. The item label uses "-" rather than "*",
    /// so item X with itemNum 3 gives "X-3".
    /// </summary>
    public void UpdateMythCost(Cfg.WeaponMyth _data, System.Action _act)
    {
        OnClickOkAct = _act;

        // Only the money row's text is changed here, not its icon.
        costObj1.transform.FindChild("Label").GetComponent<UILabel>().text = _data.costMoney.ToString();
        costObj1.transform.FindChild("Have").GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(49),Singleton<PlayerModel>.I.Money);

        Item l_item = ConfigManager.I.getByEntry<Item>(_data.itemEntry);
        // If the item config is missing, the method returns with the callback set and the money
        // row filled, and row 2 is left unchanged.
        if (l_item == null)
        {
            return;
        }

        ItemModel l_itemModel = Singleton<PlayerModel>.I.GetItemByEntry(_data.itemEntry);


        if (l_itemModel == null)
        {
            costObj2.transform.FindChild("Have").GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(49), 0);
        }
        else
        {
            costObj2.transform.FindChild("Have").GetComponent<UILabel>().text = string.Format(ConfigManager.I.GetWord(49), l_itemModel.NetItem.count);
        }

        costObj2.transform.FindChild("Label").GetComponent<UILabel>().text = l_item.name + "-" + _data.itemNum.ToString();
        costObj2.transform.FindChild("Icon/sp").GetComponent<UISprite>().spriteName = l_item.icon;
    }

    void OnClickCancel(GameObject obj)
    {
        // Closes the panel without calling OnClickOkAct.
        Singleton<UIManager>.I.ClosePanel<CostMsgBox>();

    }

    void OnClickOk(GameObject obj)
    {
        // The callback runs first, and the panel closes after it.
        if (OnClickOkAct != null)
        {
            OnClickOkAct();
        }
        Singleton<UIManager>.I.ClosePanel<CostMsgBox>();

    }
}
