// Stand-in for the NGUI add-on RenderQueueSetter: puts its render queue on the materials of the renderers under its
// object at start, and again on the next frame after reUpdateIt is set (children shown again).
using UnityEngine;

public class RenderQueueSetter : MonoBehaviour
{
	public bool reUpdateIt;

	void Start()
	{
		reUpdateIt = true;
	}

	void Update()
	{
		if (!reUpdateIt) return;
		reUpdateIt = false;
		foreach (Renderer r in GetComponentsInChildren<Renderer>(true))
			foreach (Material m in r.materials)
				m.renderQueue = 3000;	// the transparent queue
	}
}
