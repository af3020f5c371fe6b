/*
 * Scrolls the main texture of the first renderer on this object or its children at a constant UV
 * speed.
 */
using UnityEngine;

public class LJScrollUV : MonoBehaviour {
	private float escapeTime;
    public Vector2 scrollSpeed = Vector2.zero;
    protected Material material;
	// Use this for initialization

	void Start()
    {
        Renderer r = GetComponentInChildren(typeof(Renderer)) as Renderer;

        if (r != null)
            material = r.material;
    }

    void Update()
    {
        if (material == null)
            return;
		escapeTime += Time.deltaTime; 
		// The offset is speed times total elapsed time; e.g. speed (0.5,0) after 4 s gives an
		// offset of (2,0).
		material.SetTextureOffset( "_MainTex" , scrollSpeed * escapeTime ); 
    }
}
