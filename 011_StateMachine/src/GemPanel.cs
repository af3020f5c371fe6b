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
            UpdateItemData(cfg, obj);
            mgrid.repositionNow = true;

            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
    }

    private void UpdateItemData(Cfg.GemCombine cfg, GameObject obj)
    {
        Cfg.Item gemCfg = ConfigManager.I.getByEntry<Cfg.Item>(cfg.costGemEntry);
        ItemModel have = Singleton<PlayerModel>.I.GetItemByEntry(cfg.costGemEntry);
        int haveCount = have == null ? 0 : have.NetItem.count;

        obj.transform.FindChild("Name/Label").GetComponent<UILabel>().text = gemCfg != null ? gemCfg.name : string.Empty;
        obj.transform.FindChild("Num/Label").GetComponent<UILabel>().text = haveCount + "/" + cfg.costGemNum;
        obj.transform.FindChild("Money/Label").GetComponent<UILabel>().text = cfg.costMoney.ToString();
        GUIDataHolder.setData(obj, cfg);
    }

    void OnClickClose(GameObject obj)
    {
        if (Singleton<UIManager>.I.GetPanel<SmithyListPanel>() != null)
            Singleton<UIManager>.I.ShowPanel<SmithyListPanel>(true);
        Singleton<UIManager>.I.ClosePanel<GemPanel>();
    }
}
