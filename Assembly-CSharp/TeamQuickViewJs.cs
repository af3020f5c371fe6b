/*
 * Fills up to four preset slot objects with a card frame colored by rarity, an icon and a job
 * label, hiding the slots whose list entry is null.
 */
using System.Collections.Generic;
using UnityEngine;

public class TeamQuickViewJs : MonoBehaviour
{
    /// <summary>
    /// Entry i of the list passed to UpdateTeam goes to Slot[i], so the list may hold at most as
    /// many entries as Slot.
    /// </summary>
    public GameObject[] Slot = new GameObject[4];
    void Start()
    {
        
    }

    /// <summary>
    /// Null entries still advance index, so list positions map one to one onto slots; slots past
    /// the list's end are left as they were.
    /// </summary>
    public void UpdateTeam(List<CardModel> _datas)
    {
        int index = 0;
        foreach (CardModel data in _datas)
        {

            GameObject obj = Slot[index];
            if (data == null)
            {
                obj.SetActive(false);
            }
            else
            {
                obj.SetActive(true);
                UpdateCardData(obj, data);
            }

            ++index;
        }
    }

    void UpdateCardData(GameObject obj, CardModel data)
    {
    
        UISprite Frame = obj.transform.FindChild("Frame").GetComponent<UISprite>();
        UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
        UISprite Job = obj.transform.FindChild("Job").GetComponent<UISprite>();
        
        CommonFunc.I.SetCubeFrameColor(Frame, data.CfgCard.rarity, ObjectType.Card);
        Icon.spriteName = data.CfgCard.icon;
        CommonFunc.I.SetJobName(Job, data.CfgCard.weaponType, null);
    }
}
