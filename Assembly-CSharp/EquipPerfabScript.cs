/*
 * Fills a reusable equipment card widget from an EquipModel: icon from the equipment atlas, name,
 * attack and HP text, level, a star-based name color and frame color, and the star row. It holds
 * no state, so calling UpdateData again simply overwrites every field.
 */
using UnityEngine;

public class EquipPerfabScript : MonoBehaviour
{
	void Start ()
    {
	
	}

    public void UpdateData(EquipModel data)
    {
        UILabel Label = transform.FindChild("LoopLabel/Name").GetComponent<UILabel>();
        UILabel AtkLabel = transform.FindChild("LoopLabel/Atk").GetComponent<UILabel>();
        UILabel HpLabel = transform.FindChild("LoopLabel/Hp").GetComponent<UILabel>();
        UILabel LevelLabel = transform.FindChild("Lev/Label").GetComponent<UILabel>();
        UISprite icon = transform.FindChild("Icon/Icon").GetComponent<UISprite>();
        UISprite framesp = transform.FindChild("Icon/frame").GetComponent<UISprite>();
        GameObject star = transform.FindChild("Star").gameObject;
        icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.EquipAtlas);
        icon.spriteName = data.CfgEquip.icon;
        Label.text = data.Name;
        // The stat lines are built as the configured word, then '+', then the value.
        AtkLabel.text = ConfigManager.I.GetWord(22) + '+' + data.AttackValue;
        HpLabel.text = ConfigManager.I.GetWord(617) + '+' + data.HPValue;

        // The name color is applied and then the label is made fully transparent, so the name
        // stays hidden while its color remains set.
        CommonFunc.I.SetLabelNameColor(Label, data.EquipStar, ObjectType.Equip);
        CommonFunc.I.SetCubeFrameColor(framesp, data.EquipStar, ObjectType.Equip);
        Label.alpha = 0;

        LevelLabel.text = data.NetEquip.level.ToString();

        CommonFunc.I.UpdateStar(star, data.EquipStar);
    }
}
