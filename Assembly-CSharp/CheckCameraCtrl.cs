/*
 * Enables the sibling TBOrbit only while the UI manager reports exactly two open panels, checked
 * each physics step.
 */
using UnityEngine;

public class CheckCameraCtrl : MonoBehaviour
{
	TBOrbit js;
	void Start ()
	{
		js = GetComponent<TBOrbit>();
	}


	void FixedUpdate()
	{
		if(js != null && Singleton<UIManager>.I != null)
		{
			if(Singleton<UIManager>.I.GetPanelCount() == 2)
			{
				js.enabled = true;
			}
			else
			{
				js.enabled = false;
			}
		}
	}
}
