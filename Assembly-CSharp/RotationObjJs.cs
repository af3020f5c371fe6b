/*
 * Rotates RotObj about the vertical axis in 10-degree steps during finger drags, subscribing in
 * Start and unsubscribing in OnDestroy. A move counts only when the last UI hit carries any
 * RotationObjJs, moved at least 5 units, and changed vertically at most 10.
 */
using UnityEngine;

public class RotationObjJs : MonoBehaviour {

	public GameObject RotObj;
	// Use this for initialization
	void Start () {

		TouchManager.FingerMove += OnRotObj;
	}
	void OnDestroy()
	{
		TouchManager.FingerMove -= OnRotObj;
	}
	void OnRotObj(FingerMotionEvent e)
	{
		if(RotObj == null)
		{
			return;
		}
		if(UICamera.lastHit.collider== null)
		{
			return;
		}
		RotationObjJs roJs = UICamera.lastHit.collider.GetComponent<RotationObjJs>();
		if(roJs ==null)
		{
			return;
		}
		float fNowRot = 0.0f;
		float fRot = 0.0f;
		if(e.Finger.DeltaPosition.magnitude >= 5.0f)
		{
			if(Mathf.Abs(e.Finger.DeltaPosition.y) <= 10.0f)
			{
				fNowRot = RotObj.transform.eulerAngles.y;
				fRot = 10;
				// Dragging right subtracts 10 degrees and dragging left adds 10; x and z angles
				// are reset to zero.
				if(e.Finger.DeltaPosition.x > 0)
				{
					fNowRot -= fRot;
					
				}
				else
				{
					fNowRot += fRot;
				}
				RotObj.transform.eulerAngles = new Vector3(0,fNowRot,0);
			}
		}
	}
}
