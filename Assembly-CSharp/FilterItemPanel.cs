/*
 * Lets the player pick one ShowType for BagPanel. Each of the eight buttons carries its ShowType
 * in GUIDataHolder, and a click stores it as the pending choice. OK hands that choice to the open
 * BagPanel through SetFilter and UpdateData, then closes. InitSelect checks the toggle that
 * matches the current filter.
 */
using UnityEngine;
using Cfg;

public class FilterItemPanel : UI_Panel {

	private ShowType ShowItemType = ShowType.All;
	/// <summary>
	/// Must hold eight buttons; their order fixes which ShowType each one carries.
	/// </summary>
	public GameObject[] TypesItem = new GameObject[8];

	public override void onStart ()
	{
		UIEventListener.Get(transform.FindChild("Button1").gameObject).onClick = OnClickOk;

		for(int i = 0;i < 8 ; i ++)//注意这个Index不能超过GroupToggles里面的Toggle数量
		{
			UIEventListener.Get(TypesItem[i]).onClick += OnClickFilterItem;
			// The index order here must match the order in InitSelect, or the checked toggle will
			// not match the filter that gets applied.
			if(i == 0)
			{
				GUIDataHolder.setData(TypesItem[i],ShowType.All);
			}
			else if(i == 1)
			{
				GUIDataHolder.setData(TypesItem[i],ShowType.Crystal);               
			}
			else if (i == 2)
			{
				GUIDataHolder.setData(TypesItem[i], ShowType.CardShip);
			}
			else if (i == 3)
			{
				GUIDataHolder.setData(TypesItem[i], ShowType.Alloy);
			}
			else if (i == 4)
			{
				GUIDataHolder.setData(TypesItem[i], ShowType.CrystalRawMaterial);
			}
			else if (i == 5)
			{
				GUIDataHolder.setData(TypesItem[i], ShowType.Equip);
			}
			else if (i == 6)
			{
				GUIDataHolder.setData(TypesItem[i], ShowType.EquipByMaterial);
			}
			else if (i == 7)
			{
				GUIDataHolder.setData(TypesItem[i], ShowType.Other);
			}
        }
        base.onStart();
    }

	public override void OnClose ()
	{
		base.OnClose ();
	}

    public void InitSelect(ShowType _Type)
    {
        // Set directly so that pressing OK without clicking any item reapplies the current filter.
        ShowItemType = _Type;
        if (ShowItemType == ShowType.All)
        {
            TypesItem[0].GetComponent<UIToggle>().value = true;
        }
        else if(ShowItemType == ShowType.Crystal)
        {
            TypesItem[1].GetComponent<UIToggle>().value = true;
        }
        else if (ShowItemType == ShowType.CardShip)
        {
            TypesItem[2].GetComponent<UIToggle>().value = true;
        }
        else if (ShowItemType == ShowType.Alloy)
        {
            TypesItem[3].GetComponent<UIToggle>().value = true;
        }
        else if (ShowItemType == ShowType.CrystalRawMaterial)
        {
            TypesItem[4].GetComponent<UIToggle>().value = true;
        }
        else if (ShowItemType == ShowType.Equip)
        {
            TypesItem[5].GetComponent<UIToggle>().value = true;
        }
        else if (ShowItemType == ShowType.EquipByMaterial)
        {
            TypesItem[6].GetComponent<UIToggle>().value = true;
        }
        else if (ShowItemType == ShowType.Other)
        {
            TypesItem[7].GetComponent<UIToggle>().value = true;
        }
    }
	void OnClickFilterItem(GameObject obj)
	{
		ShowItemType = (ShowType)GUIDataHolder.getData(obj);
	}
	
	void OnClickOk(GameObject obj)
	{
        // If no bag panel is open, the choice is dropped and this panel just closes.
        BagPanel _Panel = UIManager.I.GetPanel<BagPanel>();
        if (_Panel != null)
        {
            _Panel.SetFilter(ShowItemType);
			_Panel.UpdateData();
        }
        UIManager.I.ClosePanel<FilterItemPanel>();
	}
}
