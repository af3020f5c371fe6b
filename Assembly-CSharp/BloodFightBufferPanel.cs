/*
 * Lets the player pick one of up to three offered blood-fight buffs and send the choice to the
 * server. onStart shows the current event level, the star counts and the bonuses so far from
 * PlayerModel; UpdateAddBuffer then fills the offer toggles. CurType holds the chosen add_type.
 * The first offer sets it, each toggle click replaces it with the value stored through
 * GUIDataHolder, and OnClickOk sends it with RequestBloodFightAddbuf.
 */
using UnityEngine;
using System.Collections.Generic;
using Net;
using Cfg;

public class BloodFightBufferPanel : UI_Panel
{
    int CurType;
    public enum BufferType
    {
        Hp,
        Atk,
        Def,
        Hit,
    }
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("BtnOk").gameObject).onClick = OnClickOk;
        CurrentBufferInfo();
        base.onStart();
    }
    public override void OnClose()
    {

        base.OnClose();
    }
    void CurrentBufferInfo()
    {
        UILabel CurLevel = transform.FindChild("Info/CurStar/Label").GetComponent<UILabel>();
        UILabel AllStar = transform.FindChild("Info/AllStar/Label").GetComponent<UILabel>();
        UILabel AtkAdd = transform.FindChild("Info/CurBuffer/1/Label").GetComponent<UILabel>();
        UILabel DefAdd = transform.FindChild("Info/CurBuffer/2/Label").GetComponent<UILabel>();
        UILabel HitAdd = transform.FindChild("Info/CurBuffer/3/Label").GetComponent<UILabel>();
        UILabel HpAdd = transform.FindChild("Info/CurBuffer/4/Label").GetComponent<UILabel>();

        CurLevel.text = Singleton<PlayerModel>.I.BloodFightEvent.level.ToString();
        // Shown as left_star/star: left_star 4 and star 10 give "4/10".
        AllStar.text = Singleton<PlayerModel>.I.BloodFightEvent.left_star+"/"+Singleton<PlayerModel>.I.BloodFightEvent.star;
        AtkAdd.text = "+"+Singleton<PlayerModel>.I.BloodFightEvent.attack_add+"%";
        DefAdd.text = "+" + Singleton<PlayerModel>.I.BloodFightEvent.defense_add + "%";
        HitAdd.text = "+" + Singleton<PlayerModel>.I.BloodFightEvent.hit_add + "%";
        HpAdd.text = "+" + Singleton<PlayerModel>.I.BloodFightEvent.hp_add + "%";
    }
    /// <summary>
    /// Offers fill Toggle1 to Toggle3 in list order. A fourth offer logs a warning and stops, which
    /// leaves the first three in place. With an empty list CurType is not touched, so it stays 0 on
    /// a new panel.
    /// </summary>
    public void UpdateAddBuffer(List<BloodfightAddBuf> buffs)
    {
        int Index = 1;
        bool First = true;
        foreach (BloodfightAddBuf data in buffs)
        {
            if(Index > 3)
            {
                Debug.LogWarning("Too More!");
                return;
            }
            UIToggle toggle = transform.FindChild("SelectBuf/Toggle" + Index).GetComponent<UIToggle>();
            // The first offer starts selected, so pressing OK without clicking anything sends its
            // add_type.
            if (First)
            {
                toggle.value = true;
                First = false;
                CurType = data.add_type;
            }
           UpdateBufferData(toggle.gameObject, data);
            Index++;
        }
    }
    void UpdateBufferData(GameObject obj, BloodfightAddBuf data)
    {
        UIEventListener.Get(obj).onClick = OnClickSelBuf;
        // This is stored as a boxed int, and OnClickSelBuf unboxes it with an (int) cast, so the
        // stored type must stay int.
        GUIDataHolder.setData(obj, data.add_type);
        UISprite TypeIcon = obj.transform.FindChild("Type/Icon").GetComponent<UISprite>();
        UISprite AddIcon = obj.transform.FindChild("AddVal/icon").GetComponent<UISprite>();
        UILabel TypeName = obj.transform.FindChild("Type/Label").GetComponent<UILabel>();
        UILabel AddValue = obj.transform.FindChild("AddVal/Label").GetComponent<UILabel>();
        UILabel ConstValue = obj.transform.FindChild("Cost/Label").GetComponent<UILabel>();

        // For add_percent 5 and need_star 3 the labels read "+5%" and "-3".
        AddValue.text = "+" + data.add_percent + "%";
        ConstValue.text = "-" + data.need_star;
        // Only add_type 0 to 3 set the icons and the name; any other value leaves whatever the
        // toggle showed before. add_type 3 uses Lw_icon4 and add_type 0 uses Lw_icon3.
        if (data.add_type == 1)
        {
            TypeIcon.spriteName = "Lw_icon1";
            AddIcon.spriteName = "Lw_icon1";
            TypeName.text = ConfigManager.I.GetWord(22);
        }
        else if(data.add_type == 2)
        {
            TypeIcon.spriteName = "Lw_icon2";
            AddIcon.spriteName = "Lw_icon2";
            TypeName.text = ConfigManager.I.GetWord(23);
        }
        else if(data.add_type == 3)
        {
            TypeIcon.spriteName = "Lw_icon4";
            AddIcon.spriteName = "Lw_icon4";
            TypeName.text = ConfigManager.I.GetWord(24);
        }
        else if(data.add_type == 0)
        {
            TypeIcon.spriteName = "Lw_icon3";
            AddIcon.spriteName = "Lw_icon3";
            TypeName.text = ConfigManager.I.GetWord(617);
        }
    }
    void OnClickOk(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestBloodFightAddbuf(CurType);
    }
    void OnClickSelBuf(GameObject obj)
    {
        CurType = (int)GUIDataHolder.getData(obj);
    }
}
