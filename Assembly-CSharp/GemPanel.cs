/*
 * Builds the gem combine list once from the GemCombine config rows and sends a combine request for
 * the row the player picks. onStart wires the close button, finds the grid and starts InitList.
 * InitList adds one row per config entry, keeps each row in rows, and attaches the config row to
 * both the row and its button through GUIDataHolder. UpdateList reads that config back from each
 * row to redraw it, and OnClickCombine reads it from the clicked button, so every row must pass
 * through UpdateItemData before either of them can use it.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The gem combine list: one row per GemCombine config row, cloned from CombinePerfab, with the
/// gem it takes (name, count needed, count in the bag) and its money cost. Closing goes back to
/// the smithy list when that is open.
/// </summary>
public class GemPanel : UI_Panel
{
    public GameObject CombinePerfab;
    private UIGrid mgrid;
    /// <summary>
    /// Rows in config order, as InitList creates them. UpdateList walks this list, so a row
    /// InitList has not made yet is not redrawn, but it is filled from the current bag when it is
    /// created.
    /// </summary>
    private ArrayList rows = new ArrayList();

    public override void onStart()
    {
        GameObject btnClose = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickClose;

        mgrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        StartCoroutine("InitList");
        base.onStart();
    }

    private IEnumerator InitList()
    {
        ArrayList combines = ConfigManager.I.getList<Cfg.GemCombine>();
        foreach (Cfg.GemCombine cfg in combines)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(CombinePerfab, mgrid.transform);
            obj.name = "Combine" + cfg.entry;
            rows.Add(obj);
            UpdateItemData(cfg, obj);
            UIEventListener.Get(obj.transform.FindChild("CombineBtn").gameObject).onClick = OnClickCombine;
            // The grid is marked for layout after each row, so the rows made so far are placed
            // while the rest are still being added.
            mgrid.repositionNow = true;

            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
    }

    private void UpdateItemData(Cfg.GemCombine cfg, GameObject obj)
    {
        Cfg.Item gemCfg = ConfigManager.I.getByEntry<Cfg.Item>(cfg.costGemEntry);
        ItemModel have = Singleton<PlayerModel>.I.GetItemByEntry(cfg.costGemEntry);
        // A gem the bag doesn't hold counts as 0, so a recipe needing 3 reads "0/3".
        int haveCount = have == null ? 0 : have.NetItem.count;

        obj.transform.FindChild("Name/Label").GetComponent<UILabel>().text = gemCfg != null ? gemCfg.name : string.Empty;
        obj.transform.FindChild("Num/Label").GetComponent<UILabel>().text = haveCount + "/" + cfg.costGemNum;
        obj.transform.FindChild("Money/Label").GetComponent<UILabel>().text = cfg.costMoney.ToString();
        // The row carries the config for UpdateList, and the button carries it for OnClickCombine.
        GUIDataHolder.setData(obj, cfg);
        GUIDataHolder.setData(obj.transform.FindChild("CombineBtn").gameObject, cfg);
    }

    /// <summary>
    /// The rows again after a combine changed the bag.
    /// </summary>
    public void UpdateList()
    {
        foreach (GameObject obj in rows)
            UpdateItemData((Cfg.GemCombine)GUIDataHolder.getData(obj), obj);
    }

    void OnClickCombine(GameObject obj)
    {
        Cfg.GemCombine cfg = (Cfg.GemCombine)GUIDataHolder.getData(obj);
        ItemModel have = Singleton<PlayerModel>.I.GetItemByEntry(cfg.costGemEntry);
        // Checks run in order: gem first, then money. Only when both pass is a request sent, and
        // it always asks for a single combine.
        if (have == null || have.NetItem.count < cfg.costGemNum)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetError((int)Net.ErrorCode.ErrorCode_Combine_Gem_NotEnoughItem));
            return;
        }
        if (Singleton<PlayerModel>.I.Money < cfg.costMoney)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetError((int)Net.ErrorCode.ErrorCode_NotEnoughMoney));
            return;
        }
        Singleton<SocketMgr>.I.RequestSelvevanGemCombine(cfg.entry, 1);
    }

    void OnClickClose(GameObject obj)
    {
        // Shows the smithy list again only if it is still open; this panel closes either way.
        if (Singleton<UIManager>.I.GetPanel<SmithyListPanel>() != null)
            Singleton<UIManager>.I.ShowPanel<SmithyListPanel>(true);
        Singleton<UIManager>.I.ClosePanel<GemPanel>();
    }
}
