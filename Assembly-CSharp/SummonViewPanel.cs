/*
 * Shows the cards and weapons listed for the gold or diamond summon pool, with tabs and arrow
 * buttons to switch between the pools. The UpdateList coroutine clears the grid and adds one
 * clickable item for each ShopCardShow entry of the current pool, pausing between items. Clicking
 * an item opens SummonInfoPanel with a model built from that entry. Switching pools flips
 * showGoldSummon and tweens the grid off-screen. After a scheduled delay, ResetList moves the grid
 * to the opposite side, rebuilds the list and tweens it back to centre.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SummonViewPanel : UI_Panel
{
    public GameObject ItemPerfab;
    /// <summary>
    /// outOffset is the horizontal distance, 800, that the grid slides off-screen. ListHeight keeps
    /// the grid's y at 152 in every tween.
    /// </summary>
    float outOffset = 800f;
    /// <summary>
    /// Page counts the switches from 0 (diamond, the start) to AllPage-1 = 1 (gold). MoveList
    /// returns without animating when a move would go past either end.
    /// </summary>
    int Page = 0;
    int AllPage = 2;
    float ListHeight = 152f;

    UIToggle Toggle1;
    UIToggle Toggle2;

    UIGrid mGrid;
    /// <summary>
    /// Looks up the grid on first use and caches it. It returns null once the panel's transform is
    /// gone, and callers in the coroutine and ResetList check for that.
    /// </summary>
    private UIGrid Grid
    {
        get
        {
            if (transform == null)
                return null;
            if (mGrid == null)
                mGrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
            return mGrid;
        }
    }

    UIPanel mPanel;
    Vector3 panelPosition;
    Vector2 panelOffset;
    /// <summary>
    /// Puts the scroll view's position and clip offset back to the stored fields, so a rebuilt list
    /// does not keep the previous scroll.
    /// </summary>
    void ResetPanel()
    {
        mPanel.transform.localPosition = panelPosition;
        mPanel.clipOffset = panelOffset;
    }

    private bool showGoldSummon = false;

    public override void onStart()
    {
        mPanel = transform.FindChild("Scroll View").GetComponent<UIPanel>();

        var btnCancel = transform.FindChild("Btn").gameObject;
        var btnLeft = transform.FindChild("Left").gameObject;
        var btnRight = transform.FindChild("Right").gameObject;
        var BtnDimaond = transform.FindChild("Tab/Dimaond").gameObject;
        var BtnGold = transform.FindChild("Tab/Gold").gameObject;


        UIEventListener.Get(btnCancel).onClick = OnClickCancel;
        UIEventListener.Get(btnLeft).onClick = OnClickDiamond;
        UIEventListener.Get(btnRight).onClick = OnClickGold;
        UIEventListener.Get(BtnDimaond).onClick = OnClickDiamond;
        UIEventListener.Get(BtnGold).onClick = OnClickGold;

        Toggle1 = transform.FindChild("Tab/Gold").GetComponent<UIToggle>();
        Toggle2 = transform.FindChild("Tab/Dimaond").GetComponent<UIToggle>();
        // The coroutine is started by name, and StopAllCoroutines also stops it.
        StartCoroutine("UpdateList");

        base.onStart();
    }

    /// <summary>
    /// Returns true when a needed singleton is gone or this panel is no longer registered with
    /// UIManager. UpdateList checks it after every wait, so the coroutine ends when the panel
    /// closes partway through.
    /// </summary>
    bool IsBreakGame()
    {
        if (UIManager.I == null)
            return true;
        if (PlayerModel.I == null)
            return true;
        if (CommonFunc.I == null)
            return true;
        var Panel = UIManager.I.GetPanel<SummonViewPanel>();
        if (Panel == null)
            return true;
        return false;
    }

    IEnumerator UpdateList()
    {
        if (Grid == null)
            yield break;
        if (IsBreakGame())
            yield break;
        // Sets the tab toggle that matches the pool, so the tabs stay in step when the arrows
        // cause the switch.
        if (showGoldSummon)
        {
            Toggle1.value = true;
        }
        else
        {
            Toggle2.value = true;
        }
        CommonFunc.I.DeleteChildItem(Grid.transform);
        GameObject CurRoot = null;
        int index = 0;
        int Count = 0;

        foreach (Cfg.ShopCardShow data in ConfigManager.I.getList<Cfg.ShopCardShow>())
        {
            if (IsBreakGame())
                yield break;
            if (Grid == null)
                yield break;
            // The gold view skips entries with drawId 1, and the diamond view skips entries with
            // drawId 10.
            if (showGoldSummon)
            {
                if (data.drawId == 1)
                    continue;
            }
            else
            {
                if (data.drawId == 10)
                    continue;
            }
            // The row helper is asked for rows of 4 with spacing 122. When it returns null, items
            // go under the current row.
            var NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index, ref Count, 4, 122);
            if (NewRoot != null)
                CurRoot = NewRoot;
            GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, CurRoot.transform);
            // The x position steps by 115 from -173. Index 0..3 gives -173, -58, 57 and 172.
            obj.transform.localPosition = new Vector3(-173 + index * 115, 0, 0);
            UIEventListener.Get(obj).onClick = OnClickItem;
            GUIDataHolder.setData(obj, data);

            UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
            UISprite Icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            if (data.cardEntry > 0)
            {
                Cfg.Card cardCfg = ConfigManager.I.getByEntry<Cfg.Card>(data.cardEntry);
                // A missing config logs a warning and still advances index, so the next item takes
                // the following slot. The wait and reposition are skipped.
                if (cardCfg == null)
                {
                    Debug.LogWarning("CardCfg Is Null " + data.cardEntry);
                    index++;
                    continue;
                }
                CommonFunc.I.SetCubeFrameColor(frame, cardCfg.rarity, ObjectType.Card);
                Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.CardAtlas);
                Icon.spriteName = cardCfg.icon;
            }
            else if (data.weaponEntry > 0)
            {
                Cfg.Weapon weaponCfg = ConfigManager.I.getByEntry<Cfg.Weapon>(data.weaponEntry);
                if (weaponCfg == null)
                {
                    Debug.LogWarning("weapon Is Null " + data.weaponEntry);
                    index++;
                    continue;
                }
                CommonFunc.I.SetCubeFrameColor(frame, weaponCfg.starLv, ObjectType.Weapon);
                Icon.atlas = ResourceManager.I.LoadUIAtlas(ClientDefine.WeaponAtlas);
                Icon.spriteName = weaponCfg.icon;
            }

            // The 0.03 s wait makes items appear one after another. The grid is repositioned after
            // each one.
            yield return new WaitForSeconds(0.03f);
            Grid.repositionNow = true;
            index++;
        }
        yield return null;
    }

    void OnClickItem(GameObject obj)
    {
        Cfg.ShopCardShow data = (Cfg.ShopCardShow)GUIDataHolder.getData(obj);
        if (data.cardEntry > 0)
        {
            CardModel cardData = new CardModel(data.cardEntry);
            UIManager.I.CreatePanel<SummonInfoPanel>().UpdateCardData(cardData);
        }
        else if (data.weaponEntry > 0)
        {
            WeaponModel weaponData = new WeaponModel(data.weaponEntry);
            UIManager.I.CreatePanel<SummonInfoPanel>().UpdateWeaponData(weaponData);
        }
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// Does nothing if the pool is already selected. Otherwise it stops any list still being built
    /// before sliding, so two builds never fill the grid together.
    /// </summary>
    void OnClickGold(GameObject obj)
    {
        if (showGoldSummon)
            return;
        showGoldSummon = true;
        StopAllCoroutines();
        MoveList(true);
    }

    void OnClickDiamond(GameObject obj)
    {
        if (!showGoldSummon)
            return;
        showGoldSummon = false;
        StopAllCoroutines();
        MoveList(false);
    }

    void OnClickCancel(GameObject obj)
    {
        UIManager.I.ClosePanel<SummonViewPanel>();
    }

    #region 切换

    /// <summary>
    /// _left true slides the grid to -800 and later brings it in from +800. False does the reverse.
    /// The callback is scheduled 0.11 s out so it runs after the 0.1 s tween, and it checks that
    /// the panel still exists.
    /// </summary>
    void MoveList(bool _left)
    {
        var endPos = 0f;
        bool OutLeft = false;
        if (_left)
        {
            if (Page < AllPage - 1)
                Page++;
            else
                return;
            OutLeft = false;
            endPos = -outOffset;
        }
        else
        {
            if (Page > 0)
                Page--;
            else
                return;
            OutLeft = true;
            endPos = outOffset;
        }
        TweenPosition.Begin(Grid.gameObject, 0.1f, new Vector3(endPos, ListHeight, 0));
        Singleton<ScheduleMgr>.I.schedule(0.11f, (_event_id) =>
        {
            if (UIManager.I != null)
            {
                var p = UIManager.I.GetPanel<SummonViewPanel>();
                if (p != null)
                    ResetList(OutLeft);
            }
        });
    }

    /// <summary>
    /// The grid is jumped to the side opposite the one it left by, the list is rebuilt from
    /// scratch, and then it tweens back to x 0.
    /// </summary>
    void ResetList(bool _outleft)
    {
        if (Grid == null)
            return;
        if (_outleft)
        {
            Grid.transform.localPosition = new Vector3(-outOffset, ListHeight, 0);
        }
        else
        {
            Grid.transform.localPosition = new Vector3(outOffset, ListHeight, 0);
        }
        ResetPanel();
        StopAllCoroutines();
        StartCoroutine(UpdateList());
        TweenPosition.Begin(Grid.gameObject, 0.1f, new Vector3(0, ListHeight, 0));
    }
	#endregion
}
