/*
 * Starts the darkened, camera-zoom skill presentation for the local player's own skill. The three
 * curves go to DarkActionSkill, which plays them on its own, so this effect finishes immediately.
 */
using UnityEngine;

public class ActionSkillEffect : EffectWrap {
	[FieldInfoAttribute(fieldName="镜头移动",tooltip="0表示不动，1表示远，-1表示近")]
	public AnimationCurve distanceCurve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(0.5f, 1), new Keyframe(1, 0));
	
	[FieldInfoAttribute(fieldName="时间缩放",tooltip="0表示表示静止，1表示正常")]
	public AnimationCurve timeCurve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 1));
	
	[FieldInfoAttribute(fieldName="场景变黑",tooltip="0纯黑，1表示正常")]
	public AnimationCurve colorCurve = new AnimationCurve(new Keyframe(0, 1), new Keyframe(0.5f, 0.2f), new Keyframe(1, 1));
	
	private Player player;
	public override void OnEnter (){
		base.OnEnter ();
		player = owner_character as Player;
		// Only the current local player on team 0 gets the presentation. Other players' and
		// monsters' skills pass through and just finish.
		if(player == Singleton<PlayerModel>.I.currentPlayer && player.GetTeamID() == 0){
			DarkActionSkill.StartSkill(distanceCurve, timeCurve, colorCurve, player);
		}
		
		Finish();
	}
	
}
