/*
 * Shows how to obtain a weapon's chips: the weapon's icon, frame and name, the chips owned against
 * the number needed, and one row per drop guide built from the Perfab prefab. Each row's GoBtn
 * holds its guide data through GUIDataHolder. OnClickGotoWeapon reads that data back and passes it
 * to CommonFunc. onStart caches the widgets that UpdateWeapon later fills.
 */
using UnityEngine;

public class WeaponGuidePanel : UI_Panel
{
    public GameObject Perfab;

    private UIGrid grid;
    private UISprite Icon;
    private UISprite frame;
    private UILabel weapon_name;
    private UILabel Cnt;

    public override void onStart()
    {
        UIEventListener.Get(this.transform.FindChild("CloseBtn").gameObject).onClick = OnClickClose;
        UIEventListener.Get(this.transform.FindChild("Summonbtn").gameObject).onClick = OnClickSummon;
        grid = this.transform.FindChild("ChipPart/Scroll View/Grid").GetComponent<UIGrid>();
        Icon = this.transform.FindChild("Info/Icon").GetComponent<UISprite>();
        frame = this.transform.FindChild("Info/frame").GetComponent<UISprite>();
        weapon_name = this.transform.FindChild("Info/Name").GetComponent<UILabel>();
        Cnt = this.transform.FindChild("Info/Count/Label").GetComponent<UILabel>();
        base.onStart();
    }

    /// <summary>
    /// Assumes onStart has run, because it writes to the cached widgets. Each call appends new
    /// guide rows to the grid and does not remove earlier ones.
    /// </summary>
    public void UpdateWeapon(WeaponModel data)
    {
        weapon_name.text = data.CfgWeapon.name;
        Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
        Icon.spriteName = data.CfgWeapon.icon;
        CommonFunc.I.SetCubeFrameColor(frame, data.CfgWeapon.starLv, ObjectType.Weapon);
        Cfg.Item cfg = Singleton<PlayerModel>.I.GetCfgWeaponChip(data.CfgWeapon.entry);
        ItemModel item = Singleton<PlayerModel>.I.GetItemWeaponChip(data.CfgWeapon.entry);

        // When the weapon has no chip config, the method stops here, so the count label and guide
        // rows stay unchanged.
        if (cfg == null)
            return;

        if (item == null)
        {
            // An unowned chip shows zero. Example: a ChipNum of 10 shows "0/10". Owning 3 shows
            // "3/10".
            Cnt.text = "0/" + cfg.ChipNum;
        }
        else
        {
            Cnt.text = item.NetItem.count + "/" + cfg.ChipNum;
        }

        System.Collections.LiteCollections.LiteList<Cfg.ItemGuild> Guides = ConfigManager.I.getItemGuides(cfg.entry, Cfg.DropType.DropType_Weapon);
        if (Guides == null)
            return;

        for (int i = 0; i < Guides.Count; i++)
        {
            Cfg.ItemGuild Guide = Guides[i];
            GameObject GuideObj = CommonFunc.I.CreateNewObject(Perfab, grid.transform);
            GameObject GoBtn = GuideObj.transform.FindChild("GoBtn").gameObject;
            UIEventListener.Get(GoBtn).onClick = OnClickGotoWeapon;
            GUIDataHolder.setData(GoBtn, Guide);
            UILabel GotoLabel = GuideObj.transform.FindChild("Label").GetComponent<UILabel>();

            GotoLabel.text = CommonFunc.I.getItemDropGuideStr(Guide);
        }

        // Asks the grid to lay out the new rows again.
        grid.repositionNow = true;
    }

    void OnClickGotoWeapon(GameObject obj)
    {
        // Reads back the guide that UpdateWeapon attached to this button.
        Cfg.ItemGuild ItemGuide = GUIDataHolder.getData(obj) as Cfg.ItemGuild;

        CommonFunc.I.OnClickItemGuide(ItemGuide);
    }

    void OnClickClose(GameObject obj)
    {
        // Closes WeaponGuidePanel by type.
        Singleton<UIManager>.I.ClosePanel<WeaponGuidePanel>();
    }

    void OnClickSummon(GameObject obj)
    {
    }
}
