using UnityEngine;

public class ArrowUI : UI_Panel {
	public GameObject ArrowObj;

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Turns the arrow toward destPosition's x,y; Vector2.Angle is unsigned (0..180), so its sign
	/// is taken from the x side of the target.
	/// </summary>
	public void ShowBattleUIGo(Vector3 destPosition){
		ArrowObj.SetActive (true);
		Transform itemTrans =  ArrowObj.transform.FindChild("Rot").transform;
		Vector2 from = new Vector2(destPosition.x,destPosition.y);
		float angle = Vector2.Angle(Vector2.up,from);
		if (from.x < 0) angle = -angle;
		itemTrans.transform.localRotation = Quaternion.Euler(new Vector3(0,0,-angle));
	}

	public void HiddenBattleUIGo(){
		ArrowObj.SetActive (false);
	}
}
