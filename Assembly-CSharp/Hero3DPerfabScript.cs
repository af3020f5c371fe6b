/*
 * Fills a hero card view from a CardModel and renders the hero's face through FakeCharacter.
 * UpdateData sets the stars, job icon, rarity name color and level text. It keeps the character id
 * from SnapCharacter, and OnDestroy releases that character when the view is destroyed.
 */
using UnityEngine;
using Cfg;

public class Hero3DPerfabScript : MonoBehaviour
{
	/// <summary>
	/// Zero means no character is held; only positive ids are passed to DestroyCharater.
	/// </summary>
	private int FakeId;
	
	private void Start()
	{
	}
	
	private void OnDestroy()
	{
		if(FakeId > 0)
		{
			Singleton<FakeCharacter>.I.DestroyCharater(FakeId);
		}
	}
	
	public void UpdateData(CardModel data)
	{
		UITexture Face = transform.FindChild("Icon").GetComponent<UITexture>();
		UISprite Job = transform.FindChild("Job/Icon").GetComponent<UISprite>();
		UILabel Label = transform.FindChild("Label").GetComponent<UILabel>();
		UILabel Lev = transform.FindChild("Lev/Label").GetComponent<UILabel>();
		GameObject ListArray = transform.FindChild("Star").gameObject;
		
		CommonFunc.I.UpdateStar(ListArray,data.NetCard.evolevel);
		CommonFunc.I.SetJobName(Job,data.CfgCard.weaponType,null);
		CommonFunc.I.SetLabelNameColor(Label, data.CfgCard.rarity, ObjectType.Card);
		
		// The returned id is kept so OnDestroy can free this character; a second call frees
		// the earlier one first.
		if(FakeId > 0)
		{
			Singleton<FakeCharacter>.I.DestroyCharater(FakeId);
			FakeId = 0;
		}
		FakeId = Singleton<FakeCharacter>.I.SnapCharacter(data,Face, CommonFunc.I.SetFrameColor(data.CfgCard.rarity));
		
		Label.text = data.Name;
		Lev.text = "Lv " + data.NetCard.level;
	}
}
