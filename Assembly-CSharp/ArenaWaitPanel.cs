using UnityEngine;
/// <summary>
/// Waiting screen for the arena with no behaviour beyond the base panel.
/// </summary>
public class ArenaWaitPanel : UI_Panel{
	
	
	// Use this for initialization
	void Start () {
	
	}
	
}
