/*
 * Shakes the camera when the effect concerns the local player or comes from a monster. Shakes
 * caused by other players' skills are skipped.
 */
using UnityEngine;

public class CameraShake : EffectWrap {
	[FieldInfoAttribute(fieldName="振幅",tooltip="包括方向和距离")]
	public Vector3 distance;
	
	[FieldInfoAttribute(fieldName="是否衰减",tooltip="随着时间推移，是否慢慢变弱")]
	public bool attenuation;
	
	/// <summary>
	/// True only for the current local Player on team 0. Non-Player objects return false.
	/// </summary>
	private bool isControllerUser(StageObject chararcter){
		Player player = chararcter as Player;
		
		if(player == null)
			return false;
			
		if(player.GetStageType() == StageObject.StageType.Player && player.GetTeamID() == 0 && player == Singleton<PlayerModel>.I.currentPlayer){
			return true;
		}
		
		return false;
	}
	
	public override void OnEnter() {
		bool monsteruse = owner is Monster;

		// The shake plays when either the owner or the caster is the local player, so both hitting
		// and being hit shake the camera. Any Monster owner also triggers it.
		if(isControllerUser(owner) || isControllerUser(character_caster) || monsteruse){
			CameraAnimation.CameraShake(distance, lifetime, attenuation);
		}
		
		base.OnEnter();
	}
}
