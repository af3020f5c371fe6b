/*
 * Plays a named animation clip on the owner and sets the step's lifetime to the clip length
 * divided by speed. It then cross-fades to the clip, and the step finishes at once when breakable
 * is set.
 */
using UnityEngine;


public class PlayAnimClip : EffectWrap {

	[FieldInfo(fieldName="动作名",tooltip="表示当前要播放的动作名,注意大小写.")]
	public string clipName;

	[FieldInfo(fieldName="可打断",tooltip="默认是false")]
	public bool breakable = false;

	[FieldInfo(fieldName="播放速度",tooltip="默认是1")]
	public float speed = 1;

	public override void OnEnter()
	{
		base.OnEnter();
		// Speed is the divisor for lifetime below, so a zero value returns before any lifetime is
		// set.
		if(speed == 0)
		{
			Debug.LogWarning("speed cant be 0");
			return;
		}
		if(owner== null || owner.animationSet == null)
		{
			Finish();
			return;
		}
		AnimationClip clip = owner.animationSet.GetClip(clipName);
		if(clip == null)
			return;

		// Example: a 2 s clip at speed 0.5 gives a lifetime of 4 s.
		lifetime = clip.length/speed;
		
		// A missing Character only disables this component and logs; the clip below still plays.
		Character chara = owner.gameObject.GetComponent<Character>();
		if (chara == null) {
			 enabled = false;
			Debug.LogWarning("Missing Component! " + GetType ().ToString () 
                + " requires the Character component on the GameObject. Action disabled!");
		}

		bool hurt = false;
		// A clip named hurt still sets lifetime but is not cross-faded by this step.
		if(clipName == "hurt")
		{
			hurt = true;
		}

		if(!hurt)
		{
			owner.CrossFade(clipName, speed);
		}

		if(breakable)
			Finish();
	}
}
