/*
 * Restarts the TweenAlpha animations below this object each time it is re-enabled.
 */
using UnityEngine;
using System.Collections.Generic;

public class ResetAlphaAnim : MonoBehaviour
{
	private bool Init;
	private List<TweenAlpha> LabelCache = new List<TweenAlpha>();
	
	private void Start()
	{
		foreach(TweenAlpha tween in transform.GetComponentsInChildren<TweenAlpha>())
		{
			if(tween.gameObject.activeSelf)
			{
				LabelCache.Add(tween);
			}
		}
		Init = true;
	}
	
	private void OnEnable()
	{
		// OnEnable runs before Start on the first enable, so Init skips that call. Only tweens
		// that were active at Start are rewound later.
		if(Init)
		{
			foreach(TweenAlpha tween in LabelCache)
			{
				tween.ResetToBeginning();
			}
		}
	}
}
