/*
 * Plays a timed presentation from three curves: camera distance, game time scale and scene
 * brightness. It lives as a component added to the UI manager's object. StartSkill creates it and
 * Begin captures the camera and the darkening stage; Update then samples the curves until the
 * longest one ends, and OnDestroy puts the camera, colour and time scale back.
 */
using UnityEngine;
public class DarkActionSkill : MonoBehaviour {
	public AnimationCurve distanceCurve;
	public AnimationCurve timeCurve;
	public AnimationCurve colorCurve;
	
	private float lifetime;
	private FollowCamera followCamera;
	private DarkStage darkStage;
	private float timerEscape;
	
	public static void StartSkill(AnimationCurve distanceCurve, AnimationCurve timeCurve, AnimationCurve colorCurve, Character selfPlayer){
		// Each call adds its own component, so overlapping skills run side by side on the same
		// object.
		DarkActionSkill dark = Singleton<UIManager>.I.gameObject.AddComponent<DarkActionSkill>();
		dark.distanceCurve = distanceCurve;
		dark.timeCurve = timeCurve;
		dark.colorCurve = colorCurve;
		dark.Begin(selfPlayer);
	}
	
	public void Begin(Character selfPlayer){
		followCamera = Singleton<UIManager>.I.followCamera;
		Keyframe[] keyframe1 = distanceCurve.keys;
		Keyframe[] keyframe2 = timeCurve.keys;
		Keyframe[] keyframe3 = colorCurve.keys;
		
		float max1 = keyframe1[keyframe1.Length -1].time;
		float max2 = keyframe2[keyframe2.Length -1].time;
		float max3 = keyframe3[keyframe3.Length -1].time;
		
		// Lifetime is the latest final key time among the three curves. With the ActionSkillEffect
		// defaults, all three end at 1, so the presentation lasts one second.
		lifetime = Mathf.Max(max3, Mathf.Max(max1, max2));
		
		followCamera.ForcedPolar(true);
		
			
		darkStage = DarkStage.GetGlobalDarkMB();
		darkStage.getCharacterMaterials(selfPlayer);
		// Automatic updating is turned off so the colour set in Update is not overwritten.
		darkStage.isAutoUpdate = false;
	}
	
	void Update(){
		// Time is advanced with RealTime.deltaTime rather than Time.deltaTime, while timeCurve
		// drives the game's time scale.
		timerEscape += RealTime.deltaTime;
		
		if(timerEscape > lifetime || darkStage == null){
	 		// Destroying the component triggers OnDestroy, which resets everything this component
	 		// changed.
	 		DestroyObject(this);
	 		return;
		}
		
		followCamera.forceDistance = distanceCurve.Evaluate(timerEscape);
		Singleton<TimeManager>.I.SetTimeScale(timeCurve.Evaluate(timerEscape));
		float c = colorCurve.Evaluate(timerEscape);
		// One grey level for all channels: 1 leaves the scene normal and 0.2 dims it to a fifth.
		darkStage.changeColor(new Color(c,c,c));
	}
	
	/// <summary>
	/// Each restore is guarded, so teardown works even if Begin never ran or the UI or time objects
	/// are gone.
	/// </summary>
	void OnDestroy(){
		if(darkStage != null){
			darkStage.changeColor(Color.white);
		}
		
		if(followCamera != null){
			followCamera.ForcedPolar(false);
		}
		
		if(Singleton<TimeManager>.I){
			Singleton<TimeManager>.I.SetTimeScale(1);
		}
	}
	
}
