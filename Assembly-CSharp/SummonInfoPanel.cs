/*
 * Shows a summonable card or weapon at its maximum level. A caller creates the panel and then
 * calls UpdateCardData or UpdateWeaponData. Each one turns on its own sub-object, fills the labels
 * through CommonFunc helpers, renders a snapshot into a texture through FakeCharacter and turns on
 * an effect chosen by rarity. FakeId is the state shared by these methods: it holds the snapshot
 * id, and OnClose uses it to destroy the snapshot. The Btn button closes the panel.
 */
using System;
using UnityEngine;

public class SummonInfoPanel : UI_Panel
{
    public GameObject PurpleEffect;
    public GameObject OrangleEffect;
    public GameObject RedEffect;
    /// <summary>
    /// The two sub-objects are cached in onStart. Each Update method turns on only its own one.
    /// </summary>
    private GameObject CardObj;
    private GameObject WeaponObj;
    /// <summary>
    /// Holds the id returned by the last SnapCharacter or SnapWeapon call. It stays 0 until one of
    /// them runs, so OnClose destroys nothing for a panel that never showed a model.
    /// </summary>
    private int FakeId;
    public override void onStart()
    {
        CardObj = transform.FindChild("Card").gameObject;
        WeaponObj = transform.FindChild("Weapon").gameObject;

        UIEventListener.Get(transform.FindChild("Btn").gameObject).onClick = OnClickCancel;
        base.onStart();
    }

    public override void OnClose()
    {
        if (FakeId > 0)
            FakeCharacter.I.DestroyCharater(FakeId);
        base.OnClose();
    }

    /// <summary>
    /// The passed model is changed in place: its level and evolution level are set to the client
    /// maxima and it is set up again, so every stat shown is the maximum-level value.
    /// </summary>
    public void UpdateCardData(CardModel _data)
    {
        CardObj.SetActive(true);
        _data.NetCard.level = ClientDefine.MaxCardlev;
        _data.NetCard.evolevel = ClientDefine.MaxCardEvolev;
        _data.Setup();
        var jobLabel = CardObj.transform.FindChild("Job/Label").GetComponent<UILabel>();
        var lvlLabel = CardObj.transform.FindChild("Lev/Label").GetComponent<UILabel>();
        var atkLabel = CardObj.transform.FindChild("Atk/Label").GetComponent<UILabel>();
        var defLabel = CardObj.transform.FindChild("Def/Label").GetComponent<UILabel>();
        var hitLabel = CardObj.transform.FindChild("Hit/Label").GetComponent<UILabel>();
        var hpLabel = CardObj.transform.FindChild("Hp/Label").GetComponent<UILabel>();
        var spLabel = CardObj.transform.FindChild("Sp/Label").GetComponent<UILabel>();
        var nameLabel = CardObj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        var qualityLabel = CardObj.transform.FindChild("Quality/Label").GetComponent<UILabel>();
        var uiTex = CardObj.transform.FindChild("Fake/Icon").GetComponent<UITexture>();

        // Renders the card onto the Fake/Icon texture with the Yl_Bg background, tinted by rarity.
        // The returned id is kept so the snapshot can be destroyed when the panel closes.
        FakeId = FakeCharacter.I.SnapCharacter(
                 FakeCharacter.Hash("cardModel", _data,
                                  "uiTex", uiTex,
                                  "bgTexName", "Yl_Bg",
                                  "bgColor", CommonFunc.I.GetBackTextrueColorByRarity(_data.CfgCard.rarity)));

        lvlLabel.text = ClientDefine.MaxCardlev.ToString();
        nameLabel.text = _data.CfgCard.name;
        CommonFunc.I.SetJobName(null, _data.CfgCard.weaponType, jobLabel);
        CommonFunc.I.SetCardData(_data, atkLabel, defLabel, hitLabel, null, hpLabel, spLabel); ;
        CommonFunc.I.SetLabelNameColor(nameLabel, _data.CfgCard.rarity, ObjectType.Card);
        qualityLabel.text = _data.CfgCard.quality.ToString();

        ShowEffect(_data.CfgCard.rarity);

        // skill
        var cfgSkill = ConfigManager.I.getByEntry<Cfg.ActionSkill>(_data.actionSkillEntry1);
        // Only the first action skill is shown. If its config entry is missing, a warning is
        // logged and the skill widgets keep whatever the prefab had.
        if (cfgSkill != null)
        {
            var texIcon = CardObj.transform.FindChild("Skill/Icon").GetComponent<UITexture>();
            var skillName = CardObj.transform.FindChild("Skill/Label").GetComponent<UILabel>();
            var skillDesc = CardObj.transform.FindChild("Skill/Desc").GetComponent<UILabel>();
            skillName.text = cfgSkill.name;
            skillDesc.text = cfgSkill.description;
            texIcon.mainTexture = ResourceManager.I.LoadSkillIcon(cfgSkill.icon);
        }
        else
            Debug.LogWarning("Main Skill Is Null, Entry is " + _data.actionSkillEntry1);
    }

    /// <summary>
    /// Turns on at most one effect: rarity 3, 4 and 5 map to the purple, orange and red objects.
    /// Any other value leaves all three as they are.
    /// </summary>
    void ShowEffect(int rarity)
    {
        if (rarity == 3)
            PurpleEffect.SetActive(true);
        else if (rarity == 4)
            OrangleEffect.SetActive(true);
        else if (rarity == 5)
            RedEffect.SetActive(true);
    }

    public void UpdateWeaponData(WeaponModel _data)
    {
        WeaponObj.SetActive(true);

        // Looks up all weapon configs that share this weapon's original id. If there are none, the
        // method returns after the Weapon object is already active, so the labels stay unfilled.
        var l = ConfigManager.I.getWeaponByOriginal(_data.CfgWeapon.originalId);
        if (l == null)
            return;
        var cfgWeapon = l[l.Count-1]; // 抽取出来就是进化前的
        // A new model is built from the chosen config and set to that config's maxLv. The stats,
        // job and effect come from this model, but the name label uses the passed-in weapon's
        // config.
        var weapon = new WeaponModel(cfgWeapon.entry);
        weapon.NetWeapon.level = cfgWeapon.maxLv;
        weapon.Setup();

        var jobLabel = WeaponObj.transform.FindChild("Job/Label").GetComponent<UILabel>();
        var lvlLabel = WeaponObj.transform.FindChild("Lev/Label").GetComponent<UILabel>();
        var atkLabel = WeaponObj.transform.FindChild("Atk/Label").GetComponent<UILabel>();
        var defLabel = WeaponObj.transform.FindChild("Def/Label").GetComponent<UILabel>();
        var hitLabel = WeaponObj.transform.FindChild("Hit/Label").GetComponent<UILabel>();
        var typeLabel = WeaponObj.transform.FindChild("Type/Label").GetComponent<UILabel>();
        var uiTex = WeaponObj.transform.FindChild("Fake/Icon").GetComponent<UITexture>();
        var nameLabel = WeaponObj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        lvlLabel.text = cfgWeapon.maxLv.ToString();
        FakeId = FakeCharacter.I.SnapWeapon(weapon, uiTex, CommonFunc.I.GetBackTextrueColorByRarity(weapon.CfgWeapon.starLv),"Yl_Bg");
        nameLabel.text = _data.CfgWeapon.name;
        CommonFunc.I.SetLabelNameColor(nameLabel, weapon.CfgWeapon.starLv, ObjectType.Weapon);
        CommonFunc.I.SetJobName(null, weapon.CfgWeapon.weaponType, jobLabel);
        CommonFunc.I.SetWeaponData(weapon, atkLabel, defLabel, hitLabel, null, typeLabel);

        // The weapon's starLv takes the place of card rarity here, using the same 3/4/5 mapping.
        ShowEffect(weapon.CfgWeapon.starLv);
    }

    void OnClickCancel(GameObject obj)
    {
        UIManager.I.ClosePanel<SummonInfoPanel>();
    }
}
