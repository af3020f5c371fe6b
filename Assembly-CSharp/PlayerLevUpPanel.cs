/*
 * Shows a level-up summary: old and new level, a TiLi value before and after, a second
 * before/after pair, and a list of upcoming systems from the TutorialGroup config. onStart wires
 * the close button and opens a share dialog, and OnClose destroys that dialog. UpdateData takes
 * the old level and the old max from its caller, reads the current values from PlayerModel, and
 * then calls WillOpenSystem. WillOpenSystem fills the Func_GameObjects slots through
 * UpdateNewSystem.
 */
using UnityEngine;
using System.Collections;
using Cfg;

public class PlayerLevUpPanel : UI_Panel
{
    /// <summary>
    /// Slots are filled in order, and their count caps how many systems are listed. UpdateNewSystem
    /// activates each slot it fills; slots it does not reach keep their prefab active state.
    /// </summary>
    public GameObject[] Func_GameObjects;

    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = OnClickClose;
        ShareDlg.I.Show("PlayerLevUpPanel" , true);
        base.onStart();
    }
    public void UpdateData(int _OldLev, int _OldMaxTili)
    {
        UILabel LevLabel = transform.FindChild("Info/Lev/val").GetComponent<UILabel>();
        UILabel ToLevLabel = transform.FindChild("Info/Lev/To").GetComponent<UILabel>();

        UILabel TiliLabel = transform.FindChild("Info/Tili/val").GetComponent<UILabel>();
        UILabel ToTiliLabel = transform.FindChild("Info/Tili/To").GetComponent<UILabel>();

        UILabel JingLiLabel = transform.FindChild("Info/JingLi/val").GetComponent<UILabel>();
        UILabel ToJingLiLabel = transform.FindChild("Info/JingLi/To").GetComponent<UILabel>();

        LevLabel.text = _OldLev.ToString();
        ToLevLabel.text = Singleton<PlayerModel>.I.Level.ToString();

        // The old value is rebuilt by subtracting the Stamina row's addStamina for the old level,
        // clamped at 0. Example: current 130 with addStamina 20 shows 110 → 130. Without a row,
        // both labels show the current value.
        int OldTiliVal = Singleton<PlayerModel>.I.Stamina.generateVal;
        Stamina cfg = ConfigManager.I.getByEntry<Stamina>(_OldLev);
        if (cfg != null)
        {
            OldTiliVal -= cfg.addStamina;
            if (OldTiliVal < 0)
                OldTiliVal = 0;
        }
        TiliLabel.text = OldTiliVal.ToString();
        ToTiliLabel.text = Singleton<PlayerModel>.I.Stamina.generateVal.ToString();

        // The old side comes from the caller's _OldMaxTili, and the new side from the current
        // Stamina max.
        JingLiLabel.text = _OldMaxTili.ToString();
        ToJingLiLabel.text = Singleton<PlayerModel>.I.Stamina.max_generateVal.ToString();

        WillOpenSystem();
    }
    /// <summary>
    /// Ascending by openLevel, for List.Sort.
    /// </summary>
    static int SortGroup(Cfg.TutorialGroup cfg1, Cfg.TutorialGroup cfg2)
    {
        return cfg1.openLevel - cfg2.openLevel;
    }
    /// <summary>
    /// Copies the non-generic config list into a typed List so that only the copy is sorted and the
    /// config's own order is untouched.
    /// </summary>
    private void WillOpenSystem()
    {
        int i = 0;
        System.Collections.Generic.List<Cfg.TutorialGroup> group = new System.Collections.Generic.List<Cfg.TutorialGroup>();
        foreach (Cfg.TutorialGroup data in ConfigManager.I.getList<Cfg.TutorialGroup>())
        {
            group.Add(data);
        }
        group.Sort(SortGroup);

        foreach (Cfg.TutorialGroup data in group)
        {
            // Groups below the current level are skipped. A group opening exactly at this level is
            // shown as open; higher ones are shown with their level text. Example: level 15, open
            // levels 10, 15, 20 and 25, three slots: 15 (open), 20, 25.
            if (Singleton<PlayerModel>.I.Level > data.openLevel)
                continue;

            // Stops once every slot is used.
            if (i >= Func_GameObjects.Length)
                return;

            if (data.openLevel == Singleton<PlayerModel>.I.Level)
            {
                UpdateNewSystem(Func_GameObjects[i], data, true);
            }
            else
            {
                UpdateNewSystem(Func_GameObjects[i], data, false);
            }

            ++i;
        }
        // Fallback when no group is at or above the current level: the slots are filled from the
        // end of the unsorted config list backwards, all marked open.
        if (i == 0)
        {
            for (int j = ConfigManager.I.getList<Cfg.TutorialGroup>().Count - 1; j >= 0; j--)
            {
                System.Collections.ArrayList list = ConfigManager.I.getList<Cfg.TutorialGroup>();
                Cfg.TutorialGroup data = (Cfg.TutorialGroup)list[j];
                if (i >= Func_GameObjects.Length)
                {
                    return;
                }
                UpdateNewSystem(Func_GameObjects[i], data, true);
                ++i;
            }
        }
    }
    /// <summary>
    /// Activates the slot and fills its name, description and icon. Open groups get a green name
    /// and an empty level label; others get the normal colour and word 58 formatted with openLevel
    /// as {0}.
    /// </summary>
    private void UpdateNewSystem(GameObject obj, Cfg.TutorialGroup data, bool _Open)
    {
        obj.SetActive(true);
        UILabel name = obj.transform.FindChild("Name").GetComponent<UILabel>();
        UILabel desc = obj.transform.FindChild("Desc").GetComponent<UILabel>();
        UILabel lv = obj.transform.FindChild("Lev").GetComponent<UILabel>();
        UISprite iconSprite = obj.transform.FindChild("Icon").GetComponent<UISprite>();

        name.text = data.newName;
        desc.text = data.desc;
        iconSprite.spriteName = data.icon;
        if (_Open)
        {
            name.color = Color.green;
            lv.text = string.Empty;
        }
        else
        {
            name.color = ClientDefine.FontNormalColor;
            lv.text = string.Format(ConfigManager.I.GetWord(58), data.openLevel);
        }
    }

    public override void OnClose()
    {
        // Pairs with the Show call in onStart.
        ShareDlg.I.DestoryDlg();
        base.OnClose();
    }

    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<PlayerLevUpPanel>();
    }
}
