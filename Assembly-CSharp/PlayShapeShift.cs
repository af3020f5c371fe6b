/*
 * Shape-shifts a Player owner into the model for cardEntry for shapeShifeDuration seconds. Owners
 * that are not a Player end the step at once.
 */
using UnityEngine;

public class PlayShapeShift : EffectWrap
{
	[FieldInfo(fieldName="卡牌Id",tooltip="变身后的模型")]
	public int cardEntry = 0;

	[FieldInfo(fieldName="变身时长",tooltip="变身时长，单位秒")]
	public float shapeShifeDuration = 10;

	private Player player;

	public override  void OnEnter ()
	{
		base.OnEnter ();

		player = owner_character as Player;
		if(player == null)
		{
			Finish();
			return;
		}
		float rate = 1;
		// The rate comes from the first attack entry, or stays 1 when there is none.
		if(this.attackDatas.Count > 0)
		{
			rate = this.attackDatas[0].shiftShapeRate;
		}
		player.unit.SetShiftShapeRate(owner_character, rate);
		player.unit.ShiftShapeByCardEntry(cardEntry, shapeShifeDuration, rate);
	}

	
}
