/*
 * Pushes its fog settings into the global RenderSettings every frame, in edit mode as well as play
 * mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class LJCameraFog : MonoBehaviour {
	public bool fog = false;
    public Color fogColor = Color.white;
    public FogMode fogMode = FogMode.Linear;
	public float fogDensity = 0.01f;
	public float fogStart = 27.2f;
	public float fogEnd = 46.6f;

	void Update()
	{
		RenderSettings.fog = fog;
		// With fog off only the flag is written; the other settings keep their last values.
		if( fog == true )
		{
			RenderSettings.fogColor = fogColor;
	        RenderSettings.fogMode = fogMode;
			RenderSettings.fogDensity = fogDensity;
			RenderSettings.fogStartDistance = fogStart;
			RenderSettings.fogEndDistance = fogEnd;
		}
	}
}
