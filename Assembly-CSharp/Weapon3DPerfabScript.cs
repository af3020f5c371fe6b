/*
 * Fills a weapon card display from a WeaponModel: name, level, attack, defence and hit lines,
 * stars and job icon. The icon texture comes from FakeCharacter.SnapWeapon, whose returned id is
 * kept so OnDestroy can pass it to DestroyCharater.
 */
using UnityEngine;

public class Weapon3DPerfabScript : MonoBehaviour
{
	private int FakeId;

	void OnDestroy()
	{
		// If the FakeCharacter singleton is already gone, or no snapshot was made (FakeId 0),
		// destruction does nothing further.
		if(Singleton<FakeCharacter>.I == null)
            return;

		if(FakeId>0)
			Singleton<FakeCharacter>.I.DestroyCharater(FakeId);
	}

	// Use this for initialization
	void Start () {
	
	}

	public int UpdateData(WeaponModel data)
	{
		UILabel AtkLabel = transform.FindChild("LoopLabel/Atk").GetComponent<UILabel>();
		UILabel DefLabel = transform.FindChild("LoopLabel/Def").GetComponent<UILabel>();
		UILabel HitLabel = transform.FindChild("LoopLabel/Hit").GetComponent<UILabel>();
		UILabel NameLabel = transform.FindChild("Label").GetComponent<UILabel>();
		UILabel LevLabel = transform.FindChild("Lev/Label").GetComponent<UILabel>();
		UITexture IconTex = transform.FindChild("Icon").GetComponent<UITexture>();
		UISprite Job = transform.FindChild("Job/Icon").GetComponent<UISprite>();
		GameObject StarObj = transform.FindChild("Star").gameObject;

		FakeId = Singleton<FakeCharacter>.I.SnapWeapon(data, IconTex, Color.white,
                                                        CommonFunc.I.SetFrameColor(data.CfgWeapon.starLv));

		NameLabel.text = data.CfgWeapon.name;
		CommonFunc.I.SetLabelNameColor(NameLabel, data.CfgWeapon.starLv, ObjectType.Weapon);
		LevLabel.text = "Lv " + data.NetWeapon.level;
		// Each stat line is a word-table label followed by "+" and the value; for example, an
		// AttackValue of 35 ends the line with +35.
		AtkLabel.text = ConfigManager.I.GetWord(22) + "+" + data.AttackValue;
		DefLabel.text = ConfigManager.I.GetWord(617) + "+" + data.DefenseValue;
		HitLabel.text = ConfigManager.I.GetWord(23) + "+" + data.HitValue;
		// Only the attack line is hidden here with zero alpha; the defence and hit lines keep
		// their alpha.
		AtkLabel.alpha = 0;

		CommonFunc.I.UpdateStar (StarObj, data.CfgWeapon.starLv);
		CommonFunc.I.SetJobName (Job, data.CfgWeapon.weaponType);
		return FakeId;
	}
}
