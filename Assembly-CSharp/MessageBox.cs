/*
 * Shows a reusable dialog for plain messages, text input, gift codes and an optional check box.
 * The setup methods place the OK and Cancel buttons and store the callbacks. OnClickOk then checks
 * the active input, copies its value into InputVal and the toggle into CheckVal, and runs the OK
 * callback, which reads those fields. Every path that is not cut short by an empty input closes
 * the panel.
 */
using UnityEngine;
using System.Collections.Generic;

public class MessageBox : UI_Panel {
	
	
	public System.Action OnClickOkAct;
	public System.Action OnClickCancelAct;
	
	public UIInput inputObj;
	private UIInput GiftInputObj;
	public UILabel labelObj;

	private bool ShowCheck;
	[HideInInspector]
	public bool CheckVal;
	
	public string InputVal = string.Empty;
	public List<Transform> PosList = new List<Transform>();
	public List<GameObject> BtnList = new List<GameObject>();
	
	/// <summary>
	/// Builds the same two-button input dialog as SetInputMsgBox, with an empty title replaced by
	/// config word 703.
	/// </summary>
	public void FindStrBox(System.Action _act)
	{
		SetInputMsgBox(_act,string.Empty, false, 32);
		transform.FindChild("Input/Tips").GetComponent<UILabel>().text = ConfigManager.I.GetWord(703);
		
		BtnList[0].transform.parent = PosList[0];
		BtnList[0].transform.localPosition = Vector3.zero;
		BtnList[0].SetActive(true);
	
		BtnList[1].transform.parent = PosList[1];
		BtnList[1].transform.localPosition = Vector3.zero;
		BtnList[1].SetActive(true);
	}
	
	public void SetGiftCode(System.Action _act)
	{
		SetMsgDialog(string.Empty,_act,false);
		GameObject obj = transform.FindChild("GiftCode").gameObject;
		obj.SetActive(true);
		GiftInputObj = obj.transform.FindChild("Input").GetComponent<UIInput>();
	}
	
	public void ShowCheckFunc()
	{
		ShowCheck = true;
		transform.FindChild("Check").gameObject.SetActive(true);
	}
	
	/// <summary>
	/// Text and the OK action go through SetMsgDialog first; this method then shows the input
	/// field. With useRandomBtn, the field is filled with a random name at once and again on each
	/// click.
	/// </summary>
	public void SetInputMsgBox(System.Action _act, string title, bool useRandomBtn ,int CharLimit = 32)
	{
		SetMsgDialog(string.Empty,_act,false);
		inputObj.gameObject.SetActive(true);
		
		UILabel inputtitle = transform.FindChild("Input/Tips").GetComponent<UILabel>();
		inputtitle.text = title;
		inputObj.characterLimit = CharLimit;
		
		
		
		if(useRandomBtn)
		{
			GameObject _Random = transform.FindChild("RandomName").gameObject;
			_Random.SetActive(true);
			UIEventListener.Get(_Random).onClick = OnClickRandomName;
			
			OnClickRandomName(null);
		}
	}
	
	/// <summary>
	/// Only this overload sets the cancel action; the three-argument form keeps the previous one.
	/// </summary>
	public void SetMsgDialog(string _text, System.Action _act, System.Action _cancelAct, bool _OnlyOk)
	{
		OnClickCancelAct = _cancelAct;
		SetMsgDialog(_text,_act, _OnlyOk);
	}
	
	/// <summary>
	/// The layout needs at least two buttons in BtnList and three anchors in PosList. In OK-only
	/// mode the OK button moves to PosList[2] and Cancel is hidden; otherwise OK goes to PosList[0]
	/// and Cancel to PosList[1].
	/// </summary>
	public void SetMsgDialog(string _text, System.Action _act = null, bool _OnlyOk = false)
	{
		if(_OnlyOk)
		{
			BtnList[0].transform.parent = PosList[2];
			BtnList[0].transform.localPosition = Vector3.zero;
			BtnList[0].SetActive(true);
			BtnList[1].SetActive(false);
		}
		else
		{
			BtnList[0].transform.parent = PosList[0];
			BtnList[0].transform.localPosition = Vector3.zero;
			BtnList[0].SetActive(true);
	
			BtnList[1].transform.parent = PosList[1];
			BtnList[1].transform.localPosition = Vector3.zero;
			BtnList[1].SetActive(true);
		}
		
		OnClickOkAct = _act;
		labelObj.text = _text;
		
		UIEventListener.Get(BtnList[0]).onClick = OnClickOk;
		UIEventListener.Get(BtnList[1]).onClick = OnClickCancel;
	}
	#region OnClick Event
	void OnClickOk(GameObject obj)
	{
		// Without an OK callback the dialog just closes, and no input or check value is read.
		if(OnClickOkAct != null)
		{
			if(inputObj.gameObject.activeSelf)
			{
				// An empty text field blocks the OK with only a log warning and keeps the dialog
				// open.
				if(inputObj.value == string.Empty)
				{
					Debug.LogWarning("Input Is Null!");
					return;
				}
				InputVal = inputObj.value;
			}
			
			if(GiftInputObj != null && GiftInputObj.gameObject.activeSelf)
			{
				// An empty gift code shows config word 551 as a tip and keeps the dialog open.
				if(GiftInputObj.value == string.Empty)
				{
					TipsDlg.I.SetText(ConfigManager.I.GetWord(551));
					return;
				}
				InputVal = GiftInputObj.value;
			}
			
			if(ShowCheck)
			{
				CheckVal = transform.FindChild("Check/Toggle").GetComponent<UIToggle>().value;
			}
			
			OnClickOkAct.Invoke();
		}
		Singleton<UIManager>.I.ClosePanel<MessageBox>();
	}
	
	void OnClickCancel(GameObject obj)
	{
		if(OnClickCancelAct != null)
		{
			OnClickCancelAct.Invoke();	
		}
		
		Singleton<UIManager>.I.ClosePanel<MessageBox>();
	}
	
	private void OnClickRandomName(GameObject obj)
	{
		inputObj.value = Util.getRandomName();
	}
	#endregion
	
}
