/*
 * Finishes the step at once in every case. Apart from the null check, it only logs a deprecation
 * warning.
 */
using UnityEngine;

public class PlaySummon : EffectWrap
{
	[FieldInfo(fieldName="卡牌Id",tooltip="变身后的模型")]
	public int cardEntry = 0;
	
	[FieldInfo(fieldName="召唤出生半径",tooltip="默认是3")]
	public float summon_range = 3;

	public override  void OnEnter ()
	{
		base.OnEnter ();
		if(owner_character == null)
		{
			Finish();
			return;
		}
		Debug.LogWarning("deprecated method");
		Finish();
	}
	
	
}
