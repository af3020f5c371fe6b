using UnityEngine;
using System.Collections;
using Net;

/// <summary>
/// The players waiting to join the guild (guildInfo.applys), one row each, cloned from
/// ApplyPerfab. Closing brings the management menu back.
/// </summary>
public class GuildApplyListPanel : UI_Panel
{
    public GameObject ApplyPerfab;
    private UIGrid mgrid;

    public override void onStart()
    {
        GameObject btnClose = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickCancel;

        mgrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        StartCoroutine("InitList");
        base.onStart();
    }

    private IEnumerator InitList()
    {
        if (Singleton<PlayerModel>.I.guildInfo == null)
            yield break;

        foreach (GuildMember apply in Singleton<PlayerModel>.I.guildInfo.applys)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(ApplyPerfab, mgrid.transform);
            UpdateItemData(apply, obj);
            mgrid.repositionNow = true;

            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }
    }

    private void UpdateItemData(GuildMember data, GameObject obj)
    {
        obj.transform.FindChild("Name/Label").GetComponent<UILabel>().text = data.player.name;
        obj.transform.FindChild("Lev/Label").GetComponent<UILabel>().text = data.player.level.ToString();
        obj.transform.FindChild("Power/Label").GetComponent<UILabel>().text = data.player.battle_point.ToString();
        GUIDataHolder.setData(obj, data);
    }

    void OnClickCancel(GameObject obj)
    {
        GuildMgrPanel mainpanel = Singleton<UIManager>.I.GetPanel<GuildMgrPanel>();
        if (mainpanel != null)
            mainpanel.gameObject.SetActive(true);
        Singleton<UIManager>.I.ClosePanel<GuildApplyListPanel>();
    }
}
