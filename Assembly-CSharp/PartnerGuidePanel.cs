/*
 * Shows where to get chips for a card or a weapon: name, icon, rarity frame, a held/needed chip
 * count, and one row per drop guide. onStart caches the widgets, after which UpdateCard or
 * UpdateWeapon fills them. Each row is cloned from Perfab under the grid, and its GoBtn carries
 * its Cfg.ItemGuild through GUIDataHolder so the shared click handler knows which guide to follow.
 */
using UnityEngine;

public class PartnerGuidePanel : UI_Panel
{
    /// <summary>
    /// Row template cloned once per drop guide.
    /// </summary>
    public GameObject Perfab;
    UIGrid grid;
    UISprite Icon;
    UISprite frame;
    UILabel char_name;
    UILabel Cnt;
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickClose;
        grid = transform.FindChild("ChipPart/Scroll View/Grid").GetComponent<UIGrid>();
        Icon = transform.FindChild("Info/Icon").GetComponent<UISprite>();
        frame = transform.FindChild("Info/frame").GetComponent<UISprite>();
        char_name = transform.FindChild("Info/Name").GetComponent<UILabel>();
        Cnt = transform.FindChild("Info/Count/Label").GetComponent<UILabel>();

        
        base.onStart();
    }
    /// <summary>
    /// Name and icon are set before the chip lookup, so they still show when the chip config is
    /// missing and the method returns early.
    /// </summary>
    public void UpdateCard(CardModel data)
    {
        char_name.text = data.Name;
        Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
        Icon.spriteName = data.CfgCard.icon;
        CommonFunc.I.SetCubeFrameColor(frame, data.CfgCard.rarity, ObjectType.Card);
        //Cnt
        Cfg.Item keyItem = Singleton<PlayerModel>.I.GetCfgCardChip(data.CfgCard.entry);
        ItemModel itemData = Singleton<PlayerModel>.I.GetItemCardChip(data.CfgCard.entry);
        if (null == keyItem)
            return;

        if (null == itemData)
        {
            // Example: no chips held with ChipNum 10 shows "0/10"; holding 3 shows "3/10".
            Cnt.text = "0" + "/" + keyItem.ChipNum;
        }
        else
        {
            Cnt.text =  itemData.NetItem.count + "/" + keyItem.ChipNum;
        }
        
            
        // Only guides of DropType.Good are listed; a null list leaves the grid as it is.
        System.Collections.LiteCollections.LiteList<Cfg.ItemGuild> guildlist = ConfigManager.I.getItemGuides(keyItem.entry, Cfg.DropType.Good);
        if (null == guildlist)
            return;

        for (int i=0; i<guildlist.Count; i++)
        {
            Cfg.ItemGuild cfgguild = guildlist[i];

            GameObject obj = CommonFunc.I.CreateNewObject(Perfab, grid.transform);

            GameObject GoBtn = obj.transform.FindChild("GoBtn").gameObject;
            UIEventListener.Get(GoBtn).onClick = OnClickGotoCard;
            // Stores the guide on the button itself, because one handler serves every row.
            GUIDataHolder.setData(GoBtn, cfgguild);

            UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
            label.text =  CommonFunc.I.getItemDropGuideStr(cfgguild);
        }

        // Makes the grid lay out the new rows on its next update.
        grid.repositionNow = true;
    }

    /// <summary>
    /// Mirrors UpdateCard, but uses the weapon atlas, the weapon's starLv for the frame color and
    /// the weapon chip lookups.
    /// </summary>
    public void UpdateWeapon(WeaponModel data)
    {
        char_name.text = data.CfgWeapon.name;
        Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
        Icon.spriteName = data.CfgWeapon.icon;
        CommonFunc.I.SetCubeFrameColor(frame, data.CfgWeapon.starLv, ObjectType.Weapon);
        //Cnt
        Cfg.Item keyItem = Singleton<PlayerModel>.I.GetCfgWeaponChip(data.CfgWeapon.entry);
        ItemModel itemData = Singleton<PlayerModel>.I.GetItemWeaponChip(data.CfgWeapon.entry);
        if (null == keyItem)
            return;

        if (null == itemData)
        {
            Cnt.text = "0" + "/" + keyItem.ChipNum;
        }
        else
        {
            Cnt.text = itemData.NetItem.count + "/" + keyItem.ChipNum;
        }


        System.Collections.LiteCollections.LiteList<Cfg.ItemGuild> guildlist = ConfigManager.I.getItemGuides(keyItem.entry, Cfg.DropType.Good);
        if (null == guildlist)
            return;

        for (int i = 0; i < guildlist.Count; i++)
        {
            Cfg.ItemGuild cfgguild = guildlist[i];

            GameObject obj = CommonFunc.I.CreateNewObject(Perfab, grid.transform);

            GameObject GoBtn = obj.transform.FindChild("GoBtn").gameObject;
            UIEventListener.Get(GoBtn).onClick = OnClickGotoWeapon;
            GUIDataHolder.setData(GoBtn, cfgguild);

            UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
            label.text = CommonFunc.I.getItemDropGuideStr(cfgguild);
        }

        grid.repositionNow = true;
    }

    /// <summary>
    /// Reads back the guide stored on the clicked button and passes it on; OnClickGotoWeapon does
    /// the same.
    /// </summary>
    void OnClickGotoCard(GameObject obj)
    {
        Cfg.ItemGuild cfgguild = (Cfg.ItemGuild)(GUIDataHolder.getData(obj));
        CommonFunc.I.OnClickItemGuide(cfgguild);
    }

    void OnClickGotoWeapon(GameObject obj)
    {
        Cfg.ItemGuild cfgguild = (Cfg.ItemGuild)(GUIDataHolder.getData(obj));
        CommonFunc.I.OnClickItemGuide(cfgguild);
    }
    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<PartnerGuidePanel>();
    }

}
