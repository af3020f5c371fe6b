using UnityEngine;

/// <summary>
/// Holds no data; Start and Update are empty.
/// </summary>
public class FriendModel : MonoBehaviour {
    public FriendModel() { }
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
