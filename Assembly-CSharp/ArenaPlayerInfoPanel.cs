/*
 * Shows another player's arena profile: a name-and-level header, one icon per deck card under
 * Format, and a detail area for one selected card with its weapon and stats. UpdateData fills the
 * header and the icons, and it shows the first card's details. Each card icon and the weapon frame
 * carry their data object through GUIDataHolder, so the click handlers read it back instead of
 * keeping fields. Clicking a card icon redraws the detail area, and clicking the weapon opens
 * SummonInfoPanel for it.
 */
using UnityEngine;
using System.Collections.Generic;
using Net;

public class ArenaPlayerInfoPanel : UI_Panel
{
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickClose;

        base.onStart();
    }

    public override void OnClose()
    {               

        base.OnClose();
    }
    /// <summary>
    /// Deck icons are numbered from 1, so Format needs a child named "1", "2" and so on for every
    /// entry in _desck; for a missing child FindChild gives null and the .gameObject access throws.
    /// Only the first entry fills the detail area.
    /// </summary>
    public  void UpdateData(string _name, int Lev, List<CardWeapon> _desck)
    {
        UILabel LevelInfo = transform.FindChild("Label").GetComponent<UILabel>();
        LevelInfo.text = CommonFunc.I.ProcessMaillStr(_name) + " Lv " + Lev;
        int Index = 1;
        foreach (CardWeapon data in _desck)
        {
            GameObject DeckObj = transform.FindChild("Format/" + Index).gameObject;
            DeckObj.SetActive(true);
            UpdateDeckData(DeckObj, data);
            if (Index == 1)
                UpdateCardInfo(data);
            Index++;
        }
    }
    private void UpdateDeckData(GameObject obj, CardWeapon data)
    {
        UISprite spriteIcon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite spriteFrame = obj.transform.FindChild("frame").GetComponent<UISprite>();

        Cfg.Card CfgCard = ConfigManager.I.getByEntry<Cfg.Card>(data.card.entry);

        spriteIcon.spriteName = CfgCard.icon;
        CommonFunc.I.SetCubeFrameColor(spriteFrame, CfgCard.rarity, ObjectType.Card);

        // OnClickCard casts this stored value back to CardWeapon, so it has to stay the raw
        // CardWeapon and not a CardModel.
        GUIDataHolder.setData(obj, data);
        UIEventListener.Get(obj).onClick = OnClickCard;
    }
    private void UpdateCardInfo(CardWeapon _data)
    {
        UILabel lbName = transform.FindChild("Info/Name/Label").GetComponent<UILabel>();
        GameObject star = transform.FindChild("Info/Star").gameObject;
        UISprite jobSprite = transform.FindChild("Info/Job/Sprite").GetComponent<UISprite>();
        UITexture sprHero = transform.FindChild("FakeChar").GetComponent<UITexture>();

        Transform Attribute = transform.FindChild("Attribute").transform;

        GameObject Frame = Attribute.FindChild("Weapon").gameObject;


        UILabel lbHP = Attribute.FindChild("HP/Label").GetComponent<UILabel>();
        UILabel lbSP = Attribute.FindChild("SP/Label").GetComponent<UILabel>();
        UILabel lbATK = Attribute.FindChild("Atk/Label").GetComponent<UILabel>();
        UILabel lbDef = Attribute.FindChild("Def/Label").GetComponent<UILabel>();
        UILabel lbHit = Attribute.FindChild("Hit/Label").GetComponent<UILabel>();
        UILabel lbDodge = Attribute.FindChild("Dodge/Label").GetComponent<UILabel>();

        // The network card is wrapped once so that the name, star level, job, hero picture and
        // stats all come from the same CardModel.
        CardModel data = new CardModel(_data);
        

        lbName.text = data.CfgCard.name;

        CommonFunc.I.UpdateStar(star, data.NetCard.evolevel);
        CommonFunc.I.SetJobName(jobSprite, data.CfgCard.weaponType);
        CommonFunc.I.CreateUIHero(data, sprHero);

        UpdateWeapon(Frame, _data.weapon);
		CommonFunc.I.SetCardData(data, lbATK, lbDef, lbHit, lbDodge, lbHP, lbSP);
    }
    void UpdateWeapon(GameObject obj,Net.Weapon _data)
    {
        UISprite SpWeapon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite SpFrame = obj.transform.FindChild("frame").GetComponent<UISprite>();
        Cfg.Weapon CfgWeapon = ConfigManager.I.getByEntry<Cfg.Weapon>(_data.entry);
        SpWeapon.spriteName = CfgWeapon.icon;
        CommonFunc.I.SetCubeFrameColor(SpFrame, CfgWeapon.starLv, ObjectType.Weapon);

        // This is looked up from the panel root; UpdateCardInfo passes Attribute/Weapon as obj, so
        // this is the TX child of that same frame.
        GameObject GoldenFrame = transform.FindChild("Attribute/Weapon/TX").gameObject;

        WeaponModel data = new WeaponModel(_data);
        GUIDataHolder.setData(obj, data);
        UIEventListener.Get(obj).onClick = OnClickViewWeapon;
        // The golden overlay is for weapons of star level 4 or more: starLv 3 hides it, while 4 or
        // 5 shows it. Both branches set it because the frame is reused when another card is shown.
        if (CfgWeapon.starLv >= 4)
        {
            GoldenFrame.SetActive(true);
        }
        else
        {
            GoldenFrame.SetActive(false);
        }
    }
    void OnClickCard(GameObject obj)
    {
        CardWeapon data = (CardWeapon)GUIDataHolder.getData(obj);
        UpdateCardInfo(data);
    }
    void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<ArenaPlayerInfoPanel>();
    }

    void OnClickViewWeapon(GameObject obj)
    {
        // The cast matches the WeaponModel that UpdateWeapon stored on this object.
        WeaponModel data = (WeaponModel)GUIDataHolder.getData(obj);
        SummonInfoPanel panel = UIManager.I.CreatePanel<SummonInfoPanel>();
        panel.UpdateWeaponData(data);
    }
}
