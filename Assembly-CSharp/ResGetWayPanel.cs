using UnityEngine;

/// <summary>
/// Panel with no behaviour of its own.
/// </summary>
public class ResGetWayPanel : UI_Panel {
	// Use this for initialization
	private void Start ()
	{
	}
	
	// Update is called once per frame
	private void Update ()
	{
	}
}
