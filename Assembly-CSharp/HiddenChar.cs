/*
 * Temporarily hides a character. Begin attaches or reuses the component, and Setup deactivates
 * every skinned mesh child plus any children found under the names Shadow, Lhand and Rhand. Begin
 * also disables the Character component. Update adds frame time, and once the total passes
 * lifeTime it reactivates the saved objects, re-enables the Character and removes this component.
 */
using UnityEngine;
using System.Collections.Generic;

public class HiddenChar : MonoBehaviour
{
	public float lifeTime;
	private float timer;

    public Character character;
	
	private List<GameObject> gos = new List<GameObject>();

	public static void Begin(GameObject go, float lifeTime)
	{
		HiddenChar x = go.GetComponent<HiddenChar>();
		if (x == null)
		{
			x = go.AddComponent<HiddenChar>();
		}
		
		x.lifeTime = lifeTime;
		// Setup resets the timer, but gos is never cleared, so a reused component keeps its
		// earlier entries alongside the new ones.
		x.Setup();	

        x.character = go.GetComponent<Character>();
        if (x.character != null)
        {
            x.character.enabled = false;
        }
	}
	
	public void Setup()
	{
		this.timer = 0;
		
		SkinnedMeshRenderer[] ss = transform.GetComponentsInChildren<SkinnedMeshRenderer>();
		
		foreach (SkinnedMeshRenderer smr in ss)
		{
			this.gos.Add(smr.gameObject);
		}

		GameObject x = Util.FindChildByName(this.gameObject, "Shadow");
		if (x != null)
		{
			this.gos.Add(x);
		}
		
		x = Util.FindChildByName(this.gameObject, "Lhand");
		if (x != null)
		{
			this.gos.Add(x);
		}
		
		x = Util.FindChildByName(this.gameObject, "Rhand");
		if (x != null)
		{
			this.gos.Add(x);
		}
		
		foreach (GameObject go in this.gos)
		{
			go.SetActive(false);
		}
	}
	
	void Update()
	{
		this.timer += Time.deltaTime;
		if (this.timer > this.lifeTime)
		{
			foreach (GameObject go in this.gos)
			{
				go.SetActive(true);
			}

            if (this.character != null)
            {
                this.character.enabled = true;
            }

			GameObject.Destroy(this);
		}
	}
}
