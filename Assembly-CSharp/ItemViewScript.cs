/*
 * Attaches item data to a UI object and opens a panel for it on interaction. SetData shows a tips
 * panel while the object is held down, and SetGetWayData opens the hero info panel on click.
 */
using UnityEngine;

public class ItemViewScript : MonoBehaviour {
	#region VARIABLE
	private ObjectType type;	
	private object Data;
	#endregion
	
	// Use this for initialization
	private void Start () {
	}
	
	#region UI PUBLIC Function
	/// <summary>
	/// Press and click use separate listeners, so calling both setters leaves both handlers
	/// attached, and both read whichever data was stored last.
	/// </summary>
	public void SetData(ObjectType _type, object _data)
	{
		type = _type;
		Data = _data;
		UIEventListener.Get(gameObject).onPress = OnClickView;
	}
	
	public void SetGetWayData(ObjectType _type, object _data)
	{
		type = _type;
		Data = _data;
		UIEventListener.Get(gameObject).onClick = OnClickGetWay;
	}
	
	#endregion
	
	#region OnClick Event
	private void OnClickGetWay(GameObject obj)
	{
		if(Data == null)
			return;
		HeroInfoPanel panel = Singleton<UIManager>.I.CreatePanel<HeroInfoPanel>();
		panel.UpdateViewObjectInfo(type, Data);
	}
	
		
	private void OnClickView(GameObject obj, bool _press)
	{
		if(Data == null)
			return;
		
		// Release closes the tips panel, so it stays open only as long as the press lasts.
		if( _press == true )
		{
			TipsInfoPanel panel = Singleton<UIManager>.I.CreatePanel<TipsInfoPanel>();
			panel.UpdateData(type, Data, obj.transform);
		}
		else
		{
			Singleton<UIManager>.I.ClosePanel<TipsInfoPanel>();
		}
	}

	
	#endregion
}
