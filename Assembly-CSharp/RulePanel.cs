/*
 * Shows a configured text, looked up by id through ConfigManager, in its Label child, and closes
 * itself through UIManager when BtnClose is clicked.
 */
using UnityEngine;
using Cfg;
public class RulePanel :UI_Panel {

	public override void onStart()
	{
		GameObject Close = transform.FindChild("BtnClose").gameObject;
		UIEventListener.Get(Close).onClick = OnClickClose;

		base.onStart();
	}

	public void UpdateDesc(int descId)
	{
		UILabel Label = transform.FindChild("Label").GetComponent<UILabel>();
		Label.text = ConfigManager.I.GetWord(descId);
	}

	public void OnClickClose(GameObject obj)
	{
		Singleton<UIManager>.I.ClosePanel<RulePanel>();
	}
}
