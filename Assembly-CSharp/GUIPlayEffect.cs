using UnityEngine;
using System.Collections.Generic;

public class GUIPlayEffect : MonoBehaviour {

	//when don't add effect list in grid,transform,treeviewcell..,you can to use new root to play effect
	public Transform PlayRoot;

	//call back
	private static System.Action<EffectData> vx;

	public class EffectData
	{
		public EffectData(GameObject Obj)
		{
			EffectObj = Obj;
			Time = 0;
		}

		public GameObject EffectObj;

		public float Time;

		public float Delay;
	}

	//effect cache
	private List<EffectData> EffectCache = new List<EffectData>();

	void Start()
	{
	}

	void OnDestroy()
	{
		//when panel close delete all effect
		EffectCache.ForEach((obj) => {GameObject.Destroy(obj.EffectObj);});

		EffectCache.Clear();
	}

	void FixedUpdate()
	{
		if(EffectCache.Count <= 0)
			return;

		int Index = 0;
		int removeIndex = 0;
		bool buRm = false;

		// At most one expired effect is removed per step, the last one found. Others keep their
		// entry with EffectObj already null until later steps.
		foreach(EffectData data in EffectCache)
		{
			// A delay of zero keeps an effect alive until this component is destroyed.
			if(data.Delay != 0 && data.Time >= data.Delay)
			{
				//delete obj
				GameObject.Destroy(data.EffectObj);
				data.EffectObj = null;

				//remove cache
				buRm = true;
				removeIndex = Index;
			}
			else
			{
				//add time
				data.Time += Time.deltaTime;
			}

			Index ++;
		}

		if(buRm)
		{
			EffectCache.RemoveAt(removeIndex);
		}
	}

	//play effect
	public GameObject Play(GameObject EffectPerfab, float DelTime)
	{
		GameObject Return = null;
		// Without PlayRoot the effect is parented to this object and is destroyed along with it.
		if(PlayRoot == null)
		{
			Return = CommonFunc.I.CreateNewObject(EffectPerfab, this.transform);
		}
		else
		{
			Return = CommonFunc.I.CreateNewObject(EffectPerfab, PlayRoot);
		}

		EffectData PlayData = new EffectData(Return);
		PlayData.Delay = DelTime;
		
		EffectCache.Add(PlayData);

		return Return;
	}

	//play effect
	public GameObject PlayByPos(GameObject EffectPerfab, float DelTime, Transform tf)
	{
		GameObject Return = null;

		Return = CommonFunc.I.CreateNewObject(EffectPerfab, tf);
		
		EffectData PlayData = new EffectData(Return);
		PlayData.Delay = DelTime;
		
		EffectCache.Add(PlayData);
		
		return Return;
	}
}
