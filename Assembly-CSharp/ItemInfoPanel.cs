/*
 * Shows one inventory item's icon, frame, name, description and count, and offers a Use button for
 * some item types. onStart looks up the Use button and wires both buttons. UpdateData then stores
 * the item and fills the view, and the Use click sends a request for that stored item.
 */
using UnityEngine;
using Common;
using Cfg;

public class ItemInfoPanel : UI_Panel {
	private ItemModel Data;
	private GameObject UseBtn;
	
	/// <summary>
	/// UseBtn is found here, so the panel must have started before UpdateData is called or
	/// SetActive on it will fail.
	/// </summary>
	public override void onStart()
	{
		UseBtn = transform.FindChild("Btn").gameObject;
		UIEventListener.Get(transform.FindChild("BtnClose").gameObject).onClick = OnClickClose;
		UIEventListener.Get(UseBtn).onClick = OnClickUseItem;
		base.onStart();
	}
	
	public override void OnClose()
	{
		base.OnClose();
	}
	
	public void UpdateData(ItemModel _data)
	{
		Data = _data;
		// Only these four item types can be used from this panel; the button is hidden for every
		// other type.
		if( Data.CfgItem.itemType == ItemType.Hero_Pass ||
			Data.CfgItem.itemType == ItemType.TP_Elixir ||
			Data.CfgItem.itemType == ItemType.Elixir ||
			Data.CfgItem.itemType == ItemType.Elixir_Medium)
		{
			UseBtn.SetActive(true);
		}
		else
		{
			UseBtn.SetActive(false);	
		}
		UISprite Icon = transform.FindChild("Icon/Icon").GetComponent<UISprite>();
		UISprite Frame = transform.FindChild("Icon/frame").GetComponent<UISprite>();
		GameObject Chip = transform.FindChild("Icon/Chip").gameObject;
		
		UILabel Name  = transform.FindChild("Name/Label").GetComponent<UILabel>();
		UILabel Desc  = transform.FindChild("Desc").GetComponent<UILabel>();
		UILabel Count = transform.FindChild("Count/Label").GetComponent<UILabel>();
		
		CommonFunc.I.SetItemIcon(Icon, Chip, Data.CfgItem);
		CommonFunc.I.SetCubeFrameColor(Frame,_data.CfgItem.rarity,ObjectType.Item);
		
		Name.text = Data.CfgItem.name;	
		Desc.text = Data.CfgItem.description;
		Count.text = Data.NetItem.count.ToString();
	}
	
	/// <summary>
	/// Asks the server to use one unit of the stored item and leaves the panel open.
	/// </summary>
	private void OnClickUseItem(GameObject obj)
	{
		Singleton<SocketMgr>.I.RequestUseItem(Data.NetItem.itemid,1);
	}
	
	#region OnClick Event
	private void OnClickClose(GameObject obj)
	{
		Singleton<UIManager>.I.ClosePanel<ItemInfoPanel>();
	}
	
	#endregion
	
}
