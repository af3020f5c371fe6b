/*
 * Hub menu for the weapon, equipment and gem screens. Each button hides this panel and opens its
 * screen. Red dots on the first two list items show whether PlayerModel reports new weapon or
 * equipment chip combinations.
 */
using UnityEngine;
using Net;

public class SmithyListPanel : UI_Panel
{
    /// <summary>
    /// Values index BtnList, and Count sizes it, so the order here must match the inspector order
    /// of the buttons.
    /// </summary>
    enum Type
    {
        Weapon,
        Equip,
        Gem,
        Count,
    }

    public GameObject[] BtnList = new GameObject[(int)Type.Count];
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Button").gameObject).onClick = OnClickClose;
        UIEventListener.Get(BtnList[(int)Type.Weapon]).onClick = OnClickWeapon;
        UIEventListener.Get(BtnList[(int)Type.Equip]).onClick = OnClickEquip;
        UIEventListener.Get(BtnList[(int)Type.Gem]).onClick = OnClickGem;

        UpdateLabel(BtnList[(int)Type.Weapon], Type.Weapon);
        UpdateLabel(BtnList[(int)Type.Equip], Type.Equip);
        UpdateLabel(BtnList[(int)Type.Gem], Type.Gem);

        UpdateDot();
        base.onStart();
    }

    /// <summary>
    /// Public, so the dots can be refreshed while the panel is open, not just at start.
    /// </summary>
    public void UpdateDot()
    {
        GameObject obj = transform.FindChild("Scroll View/Grid/ActivityListItem1/Dot").gameObject;
        GameObject obj1 = transform.FindChild("Scroll View/Grid/ActivityListItem2/Dot").gameObject;
        if (Singleton<PlayerModel>.I.NewWeaponChipMix())
        {
            obj.SetActive(true);
        }
        else
        {
            obj.SetActive(false);
        }

        if (Singleton<PlayerModel>.I.NewEquipChipMix())
        {
            obj1.SetActive(true);
        }
        else
        {
            obj1.SetActive(false);
        }
    }

    private void UpdateLabel(GameObject Obj, Type _type)
    {
        switch (_type)
        {
            case Type.Weapon:
                break;
            case Type.Equip:
                break;
            case Type.Gem:
                break;
        }
        
    }

	public override void OnClose ()
	{
        base.OnClose();
	}

    /// <summary>
    /// Each open handler hides this panel instead of closing it. The bag panels are opened with
    /// null data.
    /// </summary>
    private void OnClickWeapon(GameObject obj)
    {
        this.gameObject.SetActive(false);
        Singleton<UIManager>.I.CreatePanel<WeaponBagPanel>().UpdateData(null);
    }

    private void OnClickEquip(GameObject obj)
    {
        this.gameObject.SetActive(false);
        Singleton<UIManager>.I.CreatePanel<EquipBagPanel>().UpdateData(null);
    }

    private void OnClickGem(GameObject obj)
    {
        this.gameObject.SetActive(false);
        Singleton<UIManager>.I.CreatePanel<GemPanel>();
    }

    private void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<SmithyListPanel>();
    }
}
