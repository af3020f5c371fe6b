using UnityEngine;

/// <summary>
/// The small menu for a hero picked in the formation bag: its name and level, a button to its
/// details (AttributePanel) and a close button. FormationPanel sets data after opening it.
/// </summary>
public class HeroFuncGroup : UI_Panel
{
    UILabel nameLabel;
    UILabel levLabel;
    CardModel mData;

    public CardModel data
    {
        get { return mData; }
        set
        {
            mData = value;
            UpdateData();
        }
    }

    public override void onStart()
    {
        nameLabel = transform.FindChild("Name/Label").GetComponent<UILabel>();
        levLabel = transform.FindChild("Lev/Label").GetComponent<UILabel>();

        GameObject btnClose = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickClose;
        GameObject btnInfo = transform.FindChild("BtnInfo").gameObject;
        UIEventListener.Get(btnInfo).onClick = OnClickInfo;

        base.onStart();
    }

    void UpdateData()
    {
        if (mData == null || nameLabel == null)
            return;
        nameLabel.text = mData.Name;
        levLabel.text = "Lv." + mData.NetCard.level;
    }

    void OnClickInfo(GameObject obj)
    {
        if (mData == null)
            return;
        Singleton<UIManager>.I.ClosePanel<HeroFuncGroup>();
        Singleton<UIManager>.I.CreatePanel<AttributePanel>().InitPanel(false, mData);
    }

    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<HeroFuncGroup>();
    }
}
