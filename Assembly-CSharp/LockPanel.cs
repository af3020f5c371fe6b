/*
 * Shows a locked-feature message with a button that leads toward battle. When it opens during a
 * running stage it stops the time scale, and closing always calls the matching reset.
 */
using UnityEngine;
using Cfg;

public class LockPanel : UI_Panel {
	
	public override void onStart()
	{
		UIEventListener.Get(transform.FindChild("BtnGo").gameObject).onClick = OnClickQuest;
		UIEventListener.Get(transform.FindChild("Cancel").gameObject).onClick = OnClickClose;
		base.onStart ();
		
		// Time only stops when a stage is loaded and active, so an open in menus leaves the game
		// speed alone.
		if(Singleton<StageManager>.I.IsValid() && Singleton<StageManager>.I.currentStage != null)
			Singleton<TimeManager>.I.StopTimeScale();
	}
	
	public override void OnClose()
	{
		Singleton<TimeManager>.I.ResetTimeScaleFromStop();
		base.OnClose();
	}	
	
	public void HideBtn()
	{
		this.transform.FindChild("BtnGo").gameObject.SetActive(false);
	}
	
	public void UpdateLabel(string Desc, int Lev)
	{
		UILabel label = transform.FindChild("Label").GetComponent<UILabel>();
		// Config word 161 is a format string: Desc fills {0} and Lev fills {1}.
		label.text = string.Format( ConfigManager.I.GetWord(161) ,Desc,Lev);
	}
	
	#region OnClick Event
	private void OnClickQuest(GameObject obj)
	{
		MainUI mainui = Singleton<UIManager>.I.GetPanel<MainUI>();
		if(mainui != null)
		{
			// Hands navigation to MainUI with an empty callback; this click does not close the
			// panel, and nothing happens if MainUI is not open.
			mainui.AutoGuide( MainUI.MainUIFuncType.Battle, ()=>{} );
		}
	}
	
	private void OnClickClose(GameObject obj)
	{
		Singleton<UIManager>.I.ClosePanel<LockPanel>();
	}
	#endregion
}
