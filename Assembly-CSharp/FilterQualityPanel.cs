/*
 * A quality filter dialog. OK passes the quality of the first checked toggle to ActOk and closes;
 * the close button closes without calling back.
 */
using UnityEngine;

public class FilterQualityPanel : UI_Panel {

	public UIToggle Obj1;

	public UIToggle Obj2;

	public UIToggle Obj3;

	public delegate void SelbyQuality(Quality _type);

	public SelbyQuality ActOk;

	public override void onStart()
	{
		UIEventListener.Get(transform.FindChild("ButtonOk").gameObject).onClick = OnClickOK;

		UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickClose;
		
		base.onStart();
	}
	
	//close panel
	public override void OnClose()
	{	
		base.OnClose();
	}
	
	//click close
	private void OnClickClose(GameObject obj)
	{
		Singleton<UIManager>.I.ClosePanel<FilterQualityPanel>();
	}
	
	//click ok
	private void OnClickOK(GameObject obj)
	{
		// Obj1 is checked first, then Obj2, then Obj3. If no toggle is checked, the result stays
		// Green.
		Quality type = Quality.Green;

		if(Obj1.value)
		{
			type = Quality.Purple;
		}
		else if(Obj2.value)
		{
			type = Quality.Blue;
		}
		else if(Obj3.value)
		{
			type = Quality.Green;
		}

		if(ActOk != null)
		{
			ActOk(type);
		}

		Singleton<UIManager>.I.ClosePanel<FilterQualityPanel>();
	}

}
