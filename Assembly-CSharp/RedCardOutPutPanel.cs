/*
 * Builds a scrollable list with one card row for each hero-guild config entry and closes on the
 * cancel button. Each row shows the linked card's frame, icon, job, name and description. Each
 * row's "GoWay" button holds a guide type that starts the matching guide when clicked.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class RedCardOutPutPanel : UI_Panel 
{
    public GameObject CardPerfab;


    public override void onStart()
    {

        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = this.OnClickClose;
        // Started by name as a coroutine, so InitList must keep exactly that method name.
        StartCoroutine("InitList");
        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// Creates every row in a single frame, then yields once at the end, so the whole list appears
    /// at once.
    /// </summary>
    IEnumerator InitList()
    {
        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        foreach (Cfg.HeroGuild cfg in ConfigManager.I.getList<Cfg.HeroGuild>()) {
            // The card is looked up by the guild entry's cardEntry, so every row depends on a
            // matching card config existing.
            Cfg.Card CardCfg = ConfigManager.I.getByEntry<Cfg.Card>(cfg.cardEntry);
            GameObject NewObi = CommonFunc.I.CreateNewObject(CardPerfab, grid.transform);
            UISprite frame = NewObi.transform.FindChild("Icon/Frame").GetComponent<UISprite>();
            UISprite Icon = NewObi.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
            UISprite Job = NewObi.transform.FindChild("Icon/Job").GetComponent<UISprite>();
            UILabel Name = NewObi.transform.FindChild("Name/Label").GetComponent<UILabel>();
            UILabel WayLabel =  NewObi.transform.FindChild("Way/Label").GetComponent<UILabel>();

            CommonFunc.I.SetCubeFrameColor(frame, CardCfg.rarity, ObjectType.Card);
            Icon.spriteName = CardCfg.icon;
            CommonFunc.I.SetJobName(Job, CardCfg.weaponType, null);
            Name.text = CardCfg.name;
            WayLabel.text = cfg.description;
            GameObject WayBtn = NewObi.transform.FindChild("GoWay").gameObject;
            // The guide type is stored on the button itself, so OnClickOutput can read it back
            // from the clicked object without keeping its own lookup table.
            GUIDataHolder.setData(WayBtn, cfg.guideType);
            UIEventListener.Get(WayBtn).onClick = this.OnClickOutput;

            grid.repositionNow = true;
        }
        yield return null;
    }


    void OnClickOutput(GameObject obj)
    {
        // The stored value is unboxed as an int, then converted to the enum.
        Cfg.GuideType type = (Cfg.GuideType)(int)GUIDataHolder.getData(obj);
        CommonFunc.I.OnGuide(type, null);
    }

    void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<RedCardOutPutPanel>();
    }
}
