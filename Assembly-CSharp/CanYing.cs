/*
 * Leaves a trail of afterimages behind the owner. Every creatTime seconds it clones the owner,
 * strips the clone's gameplay components and helper nodes, and swaps in the given material. Each
 * clone is destroyed once it is older than deletetime, and OnExit removes any clones that remain.
 * At most maxNum clones exist at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class CanYing : EffectWrap {
	
	private float _time;
	
	const int maxNum = 50;
	/// <summary>
	/// Live afterimages in creation order. The list is created in OnEnter, so OnUpdate and OnExit
	/// depend on OnEnter having run first.
	/// </summary>
	private List<canyingEntry> canyingList;
	private GameObject copyingGo;
	
	[FieldInfo(fieldName="材质", tooltip = "")]
	public Material material;
	
	[FieldInfo(fieldName="创建时间", tooltip = "")]
	public float creatTime = 0.1f;
	
	[FieldInfo(fieldName="删除时间", tooltip = "")]
	public float deletetime = 0.1f;
	
	private class canyingEntry
	{
		public GameObject go;
		public float createTime;
	};
	
	public override void OnEnter ()
	{
		base.OnEnter();
		
		canyingList = new List<canyingEntry>(maxNum);
		copyingGo = owner.gameObject;
 	}

	private void removeComponent<T>(GameObject go)where T:Component{
		T c = go.GetComponent<T>();
		if(c != null){
			Destroy(c);
		}
	}
	
	
	private void removeNode(GameObject parentgo){
		List<GameObject> list = new List<GameObject>();;
		// GetComponentsInChildren also returns the root's own Transform, so a root with one of
		// these names would be removed too.
		foreach(Transform child in parentgo.GetComponentsInChildren<Transform>()){
			if(child.name == "Head" || child.name == "Center" || child.name == "Foot"
			|| child.name == "Shadow" || child.name == "SensorArea"){
				list.Add(child.gameObject);
			}
		}
		
		// Matches are collected first and destroyed afterwards, so nothing is destroyed while the
		// hierarchy is still being walked.
		foreach(GameObject item in list){
			Destroy(item);
		}
		
	}
	
	public override void OnUpdate(float escapeTime){
		base.OnUpdate(escapeTime);
		
		// Spawn timing uses scaled frame time, but expiry below uses real time. A slowed time
		// scale therefore spawns fewer clones while each still lives deletetime real seconds.
		_time+= Time.deltaTime;
		
		if(_time >= creatTime){
			// When the cap is reached no clone is made, but the timer still resets. Spawning
			// resumes one interval after clones expire.
			if(canyingList.Count < maxNum){
				GameObject go = Instantiate(copyingGo) as GameObject;
				go.transform.parent = Singleton<EffManager>.I.myTransform;
				removeComponent<Player>(go);
				removeComponent<CharacterController>(go);
				removeComponent<Monster>(go);
				removeComponent<CharInfo>(go);
				removeComponent<UserController>(go);
				removeNode(go);
				
				go.transform.position = owner.myTransform.position;
				go.transform.rotation = owner.myTransform.rotation;
				// Only direct children are visited. A SkinnedMeshRenderer nested deeper keeps its
				// original material.
				foreach (Transform child in go.transform){
					if(child.GetComponent<SkinnedMeshRenderer>() != null){
						child.renderer.material = material;
					}
				}
				
				canyingEntry entry = new canyingEntry(); 
				entry.go = go;
				entry.createTime = Time.realtimeSinceStartup;
				canyingList.Add(entry);
			}
			
			// With the defaults, creatTime 0.1 and deletetime 0.1, roughly one or two clones are
			// alive at any moment.
			_time = 0;
		}
		
		//删除
		List<canyingEntry> clist = new List<canyingEntry>();
		
		// Expired entries go into a separate list and are removed after the loop, because removing
		// from canyingList while iterating it would throw.
		foreach(canyingEntry entry in canyingList){
			if(Time.realtimeSinceStartup - entry.createTime > deletetime){
				Destroy(entry.go);
				clist.Add(entry);
			}
		}
		
		foreach(canyingEntry entry in clist){
			canyingList.Remove(entry);
		}
	}
	
	public override void OnExit ()
	{
		base.OnExit ();
		foreach(canyingEntry entry in canyingList){
			Destroy(entry.go);
		}
		canyingList.Clear();
	}
}
