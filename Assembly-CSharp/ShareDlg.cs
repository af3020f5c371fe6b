/*
 * A lazily created single instance that shows at most one share-button overlay, cloned from a
 * Resources prefab and parented to the UI camera. Show records which panel asked, and a click maps
 * that name to text ids and shares through the Facebook SDK. DestoryDlg destroys the overlay;
 * since Unity compares destroyed objects equal to null, a later Show can create it again.
 */
using UnityEngine;
using Facebook.Unity;
using System;

public class ShareDlg
{
	private static ShareDlg instance;
	GameObject PanelObj;

	public static ShareDlg I
	{
		get
		{
			if(instance == null)
			{
				instance = new ShareDlg();
			}
			return instance;
		}
	}

	string panelName;
	public void Show(string _panelname, bool bBottom = false)
	{
		// Nothing appears when PayMgr reports that no share is needed or while an overlay already
		// exists, so the first caller's name is kept.
		if(Singleton<PayMgr>.I.needShare() == false)return;

		if(PanelObj != null)
			return;
		panelName = _panelname;
		PanelObj = UnityEngine.Object.Instantiate(Resources.Load("GUI/Panels/ShareDlg")) as GameObject;
		if(PanelObj == null)
		{
			return;
		}
		GameObject _button = PanelObj.transform.FindChild("Button").gameObject;
		UIEventListener.Get(_button).onClick = OnClickShare;
		PanelObj.transform.parent = UIManager.uiCamera.transform;
		PanelObj.transform.localScale = Vector3.one;
		// bBottom places the button lower on screen.
		if(bBottom)
		{
			_button.transform.localPosition = new Vector3(0,-525,0);
		}
		else
		{
			_button.transform.localPosition = new Vector3(0,-423,0);
		}
	}

	private void OnClickShare(GameObject obj)
	{
		Debug.Log("Share!!");

		// Each known name gives a title id, and the description uses the next id: TowerPanel gives
		// 11032 and 11033, while an unknown name leaves 0 and 1.
		int nTextId = 0;
		if(panelName == "RankerChangePanel")
		{
			nTextId = 11020;
		}
		else if(panelName == "TreasurePanel")
		{
			nTextId = 11022;
		}
		else if(panelName == "TomorrowPickPanel")
		{
			nTextId = 11024;
		}
		else if(panelName == "PlayerLevUpPanel")
		{
			nTextId = 11026;
		}
		else if(panelName == "FirstRechargePanel")
		{
			nTextId = 11028;
		}
		else if(panelName == "ExpeditionPanel")
		{
			nTextId = 11030;
		}
		else if(panelName == "TowerPanel")
		{
			nTextId = 11032;
		}
		else  if(panelName == "EventAdventurePanel")
		{
			nTextId = 11034;
		}
		else  if(panelName == "SevenDayTargetPanel")
		{
			nTextId = 11036;
		}
		else  if(panelName == "MiningPanel")
		{
			nTextId = 11038;
		}
		else  if(panelName == "KeyBoxPanel")
		{
			nTextId = 11040;
		}

		FB.ShareLink(new Uri("https://share.gamestudio.example/app"), ConfigManager.I.GetWord(nTextId), ConfigManager.I.GetWord(nTextId + 1), new Uri("http://www.gamestudio.example/images/facebookshare.jpg"));
	}

	public void DestoryDlg()
	{
		if(PanelObj != null)
		{
			UnityEngine.Object.Destroy(PanelObj);
		}
	}
}
