/*
 * Plays a camera path prefab on the main camera for the length of the step. OnEnter clones the
 * prefab under the owner, points its animator at the main camera and its bezier at the owner's
 * center point, clears the follow camera's isEnablePlayCameraPath flag, and plays it. OnExit sets
 * the flag back and destroys the clone.
 */
using UnityEngine;

public class PlayCameraPath : EffectWrap {
	[FieldInfo(fieldName="相机轨迹",tooltip="相机轨迹.")]
	public GameObject cameraPath;

	private CameraPathBezierAnimator anim;

	public override void OnEnter ()
	{
		base.OnEnter ();
		if(cameraPath == null)
		{
			Finish();
			return;
		}

		anim = (Instantiate(cameraPath) as GameObject).GetComponent<CameraPathBezierAnimator>();
		anim.animationTarget = Camera.main.transform;
		anim.bezier.target = owner.GetCenterPoint() ;
		UIManager.I.followCamera.isEnablePlayCameraPath = false;

		anim.transform.parent = owner.myTransform;
		anim.transform.localPosition = Vector3.zero;
		anim.transform.localRotation = Quaternion.identity;
		anim.transform.localScale = Vector3.one;
		anim.Play();
	}
	
	public override void OnExit ()
	{
		UIManager.I.followCamera.isEnablePlayCameraPath  = true;
		if (anim != null)
		{
			GameObject.Destroy(anim.gameObject);
		};

		base.OnExit ();
	}
}
