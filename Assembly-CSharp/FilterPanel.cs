/*
 * Collects the filter and sort choices for the bag panels and applies them on confirm. onStart
 * wires each toggle in the four button groups to a click handler and uses GUIDataHolder to store
 * on each button the enum value it stands for. The click handlers read that value back into a
 * field. InitSelect and InitEquipSelect preset those fields and switch on the matching toggles.
 * OnClickOk then passes the fields to each bag panel that is open and closes this panel.
 */
using System;
using Protocol;
using Net;
using Cfg;
using UnityEngine;

public class FilterPanel : UI_Panel {

    /// <summary>
    /// A button's position in its array decides its value: TypesEquip runs Weapon, Armor, Shoe,
    /// Decoration, Mask, and Types1 runs NoLimit, Double, BareHanded, Sword, Arrow, Spear, Axe.
    /// InitSelect and InitEquipSelect pick toggles by the same order, so reordering either side
    /// breaks the match.
    /// </summary>
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Button1").gameObject).onClick = OnClickOk;

        for (int i = 0; i < 5; i++)
        {
            UIEventListener.Get(TypesEquip[i]).onClick += OnClickFilterEquip;
            if (i == 0)
            {
                GUIDataHolder.setData(TypesEquip[i], EquipmentType.Weapon);
            }
            else if(i ==1)
            {
                GUIDataHolder.setData(TypesEquip[i], EquipmentType.Armor);
            }
            else if(i ==2)
            {
                GUIDataHolder.setData(TypesEquip[i], EquipmentType.Shoe);
            }
            else if(i ==3)
            {
                GUIDataHolder.setData(TypesEquip[i], EquipmentType.Decoration);
            }
            else if(i ==4)
            {
                GUIDataHolder.setData(TypesEquip[i], EquipmentType.Mask);
            }
        }
        for (int i = 0; i < 7; i++)
        {
            UIEventListener.Get(Types1[i]).onClick += OnClickFilter1;
            if (i == 0)
            {
                GUIDataHolder.setData(Types1[i], WeaponType.NoLimit);
            }
            else if(i ==1)
            {
                GUIDataHolder.setData(Types1[i], WeaponType.Double);
            }
            else if(i ==2)
            {
                GUIDataHolder.setData(Types1[i], WeaponType.BareHanded);
            }
            else if(i ==3)
            {
                GUIDataHolder.setData(Types1[i], WeaponType.Sword);
            }
            else if(i ==4)
            {
                GUIDataHolder.setData(Types1[i], WeaponType.Arrow);
            }
            else if(i ==5)
            {
                GUIDataHolder.setData(Types1[i], WeaponType.Spear);
            }
            else if(i ==6)
            {
                GUIDataHolder.setData(Types1[i], WeaponType.Axe);
            }
        }
        // InitSelect and InitEquipSelect index Types2 and Types3 by the enum's integer value, so a
        // button's position here has to equal the integer value of the enum it holds.
        for (int i = 0; i < 3; i++)
        {
            UIEventListener.Get(Types2[i]).onClick += OnClickFilter2;
            if (i == 0)
            {
                GUIDataHolder.setData(Types2[i], SortType.Level);
            }
            else if(i ==1)
            {
                GUIDataHolder.setData(Types2[i], SortType.Quality);
            }
            else if(i ==2)
            {
                GUIDataHolder.setData(Types2[i], SortType.Default);
            }
        }
        for (int i = 0; i < 2; i++)
        {
            UIEventListener.Get(Types3[i]).onClick += OnClickFilter3;
            if (i == 0)
            {
                GUIDataHolder.setData(Types3[i], LevelSort.HighToLow);
            }
            else if(i==1)
            {
                GUIDataHolder.setData(Types3[i], LevelSort.LowToHigh);
            }
        }
        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    public GameObject[] TypesEquip = new GameObject[5];
    public GameObject[] Types1 = new GameObject[7];
    public GameObject[] Types2 = new GameObject[2];
    public GameObject[] Types3 = new GameObject[2];

    EquipmentType EquipType;
    /// <summary>
    /// Job starts as NoLimit; the other three fields keep their enum defaults until an Init method
    /// or a click sets them.
    /// </summary>
    WeaponType Job = WeaponType.NoLimit;
    SortType sType;
    LevelSort lSort;

    /// <summary>
    /// Used for the equipment bag: it hides the Type1 group, shows TypeEquip and turns on the
    /// toggles for the given values. For example, Armor turns on TypesEquip[1].
    /// </summary>
    public void InitEquipSelect(EquipmentType _EquipType, SortType _SType, LevelSort _lSort)
    {
        EquipType = _EquipType;
        sType = _SType;
        lSort = _lSort;
        transform.FindChild("Type1").gameObject.SetActive(false);
        transform.FindChild("TypeEquip").gameObject.SetActive(true);
        Types2[(int)sType].GetComponent<UIToggle>().value = true;
        Types3[(int)lSort].GetComponent<UIToggle>().value = true;

        if (EquipType == EquipmentType.Weapon)
        {
            TypesEquip[0].GetComponent<UIToggle>().value = true;
        }
        else if(EquipType ==EquipmentType.Armor)
        {
            TypesEquip[1].GetComponent<UIToggle>().value = true;
        }
        else if(EquipType ==EquipmentType.Shoe)
        {
            TypesEquip[2].GetComponent<UIToggle>().value = true;
        }
        else if(EquipType ==EquipmentType.Decoration)
        {
            TypesEquip[3].GetComponent<UIToggle>().value = true;
        }
        else if(EquipType ==EquipmentType.Mask)
        {
            TypesEquip[4].GetComponent<UIToggle>().value = true;
        }
    }

    /// <summary>
    /// Presets the weapon-type, sort and order fields and turns on the matching toggles, without
    /// changing which groups are shown. A weapon type matching no branch leaves every Types1 toggle
    /// as it was.
    /// </summary>
    public void InitSelect(WeaponType _WeaponType, SortType _Stype, LevelSort _lSort)
    {
        Job = _WeaponType;
        sType = _Stype;
        lSort = _lSort;
        Types2[(int)sType].GetComponent<UIToggle>().value = true;
        Types3[(int)lSort].GetComponent<UIToggle>().value = true;

        if (Job == WeaponType.NoLimit)
        {
            Types1[0].GetComponent<UIToggle>().value = true;
        }
        else if (Job == WeaponType.Double)
        {
            Types1[1].GetComponent<UIToggle>().value = true;
        }
        else if (Job == WeaponType.BareHanded)
        {
            Types1[2].GetComponent<UIToggle>().value = true;
        }
        else if (Job == WeaponType.Sword)
        {
            Types1[3].GetComponent<UIToggle>().value = true;
        }
        else if (Job == WeaponType.Arrow)
        {
            Types1[4].GetComponent<UIToggle>().value = true;
        }
        else if (Job == WeaponType.Spear)
        {
            Types1[5].GetComponent<UIToggle>().value = true;
        }
        else if (Job == WeaponType.Axe)
        {
            Types1[6].GetComponent<UIToggle>().value = true;
        }
    }

    void OnClickFilterEquip(GameObject obj)
    {
        // The stored values were enums; they are unboxed to int and cast back, which C# allows for
        // enums whose underlying type is int.
        EquipType = (EquipmentType)(int)GUIDataHolder.getData(obj);
    }

    void OnClickFilter1(GameObject obj)
    {
        Job = (WeaponType)(int)GUIDataHolder.getData(obj);
    }

    void OnClickFilter2(GameObject obj)
    {
        sType = (SortType)(int)GUIDataHolder.getData(obj);
    }

    void OnClickFilter3(GameObject obj)
    {
        lSort = (LevelSort)(int)GUIDataHolder.getData(obj);
    }
    /// <summary>
    /// Hero and weapon bags receive the weapon type and the equipment bag receives the equipment
    /// type; all three share the sort fields. A bag that GetPanel does not return is skipped, and
    /// this panel closes itself even when no bag was open.
    /// </summary>
    void OnClickOk(GameObject obj)
    {
        HeroBagPanel hp = Singleton<UIManager>.I.GetPanel<HeroBagPanel>();
        if (hp != null)
        {
            hp.SetFilter(Job, sType, lSort);
            hp.UpdatePanel();
        }

        WeaponBagPanel wp = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();
        if (wp != null)
        {
            wp.SetFilter(Job, sType, lSort);
            wp.UpdateFilterData();
        }

        EquipBagPanel ep = Singleton<UIManager>.I.GetPanel<EquipBagPanel>();
        if (ep != null)
        {
            ep.SetFilter(EquipType, sType, lSort);
            ep.UpdateFilterData();
        }
        Singleton<UIManager>.I.ClosePanel<FilterPanel>();
    }
}
