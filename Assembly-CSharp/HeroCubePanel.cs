/*
 * Shows one card's gem slots and its current gem extras, and returns to the hero panel it came
 * from. onStart must run before InitPanel, because InitPanel writes to the label and grid that
 * onStart finds. InitPanel keeps the card as CurCard, which CardData exposes and OnClickCancel
 * hands back to the attribute panel.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// The hero's gem cube: its gem slots (as HeroGemPanel shows them) and, under "Extras", one row
/// per gem effect the card has now (selveVanExtras), cloned from ExtraPerfab. HeroQuickBtn reads
/// CardData to switch between the hero panels.
/// </summary>
public class HeroCubePanel : UI_Panel
{
    public GameObject ExtraPerfab;
    UILabel nameLabel;
    UIGrid extraGrid;
    CardModel CurCard;

    public CardModel CardData
    {
        get { return CurCard; }
    }

    public override void onStart()
    {
        nameLabel = transform.FindChild("Info/Name/Label").GetComponent<UILabel>();
        extraGrid = transform.FindChild("Extras/Grid").GetComponent<UIGrid>();

        GameObject btnClose = transform.FindChild("ButtonCancel").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickCancel;

        base.onStart();
    }

    public void InitPanel(CardModel _data)
    {
        CurCard = _data;
        nameLabel.text = _data.Name;
        HeroGemPanel.ShowGemSlots(transform.FindChild("Slots"), _data);

        // Old extra rows are deleted first, so calling InitPanel again for another card does not
        // stack rows. A null selveVanExtras leaves the grid empty.
        CommonFunc.I.DeleteChildItem(extraGrid.transform);
        if (_data.selveVanExtras != null)
        {
            foreach (Cfg.SelveVanExtra extra in _data.selveVanExtras)
            {
                GameObject obj = CommonFunc.I.CreateNewObject(ExtraPerfab, extraGrid.transform);
                // An extraNum of 15 shows as "+15".
                obj.transform.FindChild("Label").GetComponent<UILabel>().text = "+" + extra.extraNum;
                obj.transform.FindChild("Icon").GetComponent<UISprite>().spriteName = extra.icon;
            }
        }
        extraGrid.repositionNow = true;
    }

    void OnClickCancel(GameObject obj)
    {
        // An open attribute panel is shown again and given this card back; otherwise the team
        // panel is shown. The main UI top is restored only in the town scene.
        AttributePanel panel = Singleton<UIManager>.I.GetPanel<AttributePanel>();
        if (panel != null)
        {
            Singleton<UIManager>.I.ShowPanel<AttributePanel>(true);
            panel.mCard = CurCard;
        }
        else
            Singleton<UIManager>.I.ShowPanel<TeamPanel>(true);
        if (Singleton<SceneManager>.I.currentSceneType == SceneManager.Scene.TownScene)
            CommonFunc.I.ChangeMainUITop(true);
        Singleton<UIManager>.I.ClosePanel<HeroCubePanel>();
    }
}
