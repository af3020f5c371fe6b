/*
 * Shows the player's cards in pages of nine and card chips in pages of twelve, on two tabs that
 * share one page index. For each tab, a data pass filters and sorts PlayerModel's lists into a
 * page dictionary keyed from 0. A coroutine then builds only the current page's objects, pausing
 * briefly after each one. Paging slides the grid off-screen, rebuilds it on the far side and
 * slides it back; CanBtnMove blocks further paging until the new page is fully built. In select
 * mode, entered through UpdateSelectData, clicks collect card ids or chip item ids, which OK hands
 * back to callers. Otherwise clicks open detail panels or send deck-slot requests for the team
 * slot being edited.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;
using Cfg;
using Net;

/// <summary>
/// onStart wires the buttons and the swipe handler and only then sets InitPanel, so OnEnable
/// refreshes only after that wiring; OnClose unhooks the swipe handler and destroys this page's 3D
/// snapshots.
/// </summary>
public class HeroBagPanel : UI_Panel
{
    /// <summary>
    /// Decides which cards GetLocalCardData admits, but only while SelectModel is true; BloodFight
    /// also adds the hp and fatigue overlay in CreateBagList and extra checks when selecting.
    /// </summary>
    public enum PanelOpenType
    {
        Normal = 0,
        SelPartner = 1,
        Explore = 2,
        BloodFight = 3,
        Count
    };
    public enum DisplayType
    {
        Chip_Card = 0,
        Card = 1,
    }

    /// <summary>
    /// Cards per CardDict page, and also the default for MaxSelectCount.
    /// </summary>
    private const int PageCount = 9;
    /// <summary>
    /// Chips per ItemDict page.
    /// </summary>
    private const int ChipPageCount = 12;
    /// <summary>
    /// Set at the end of onStart, so OnEnable skips its refresh until the child objects and
    /// handlers exist.
    /// </summary>
    private bool InitPanel = false;

    /// <summary>
    /// Write-only; sets mTeamSlot, which drives partner filtering, pinning of SelectCard and the
    /// slot sent in deck requests.
    /// </summary>
    [HideInInspector]
    public int Slot
    {
        set { mTeamSlot = value; }
    }

    public GameObject HeroIconPerfab;
    public GameObject ItemPerfab;

    /// <summary>
    /// Invoked by OnClickClose before the panel closes.
    /// </summary>
    public System.Action OnCancelAct;

    public delegate void SelectAct(List<int> _datas);
    /// <summary>
    /// Receives mSelectDatas when OK is pressed with at least one entry.
    /// </summary>
    public SelectAct OnOKAct;

    public PanelOpenType mOpenType = PanelOpenType.Normal;
    /// <summary>
    /// True while the card tab is shown; paging uses it to choose CardDict or ItemDict, the
    /// matching grid and the matching builder.
    /// </summary>
    private bool HeroPage = true;
    /// <summary>
    /// Cleared when a page slide starts and set again only when a builder coroutine finishes its
    /// loop, so paging waits for the new page to finish building.
    /// </summary>
    private bool CanBtnMove = true;
    /// <summary>
    /// Horizontal distance the grid slides off-screen and re-enters from when changing page.
    /// </summary>
    private float outOffset = 800f;
    /// <summary>
    /// Set only by UpdateSelectData; switches item clicks from opening detail panels to toggling
    /// entries in mSelectDatas.
    /// </summary>
    private bool SelectModel = false;
    /// <summary>
    /// Card objects of the current page, in build order; GetCardObject searches only these.
    /// </summary>
    private List<GameObject> BagListBuffer = new List<GameObject>();
    private List<GameObject> ChipListBuffer = new List<GameObject>();

    /// <summary>
    /// Page index to chips on that page; GetChipLocalData always creates page 0, even when it stays
    /// empty.
    /// </summary>
    private Dictionary<int, List<ItemModel>> ItemDict = new Dictionary<int, List<ItemModel>>();
    /// <summary>
    /// Page index to cards on that page; page 0 always exists, so the page count is never zero.
    /// </summary>
    private Dictionary<int, List<CardModel>> CardDict = new Dictionary<int, List<CardModel>>();
    /// <summary>
    /// Shared by both tabs and clamped to the last page after each data rebuild.
    /// </summary>
    private int CardPage = 0;
    /// <summary>
    /// Fixed local y of the card grid; tweens keep it so that only x moves.
    /// </summary>
    private float ListHeight = 204.7607f;
    /// <summary>
    /// Fixed local y of the chip grid, used the same way as ListHeight.
    /// </summary>
    private float ChipListHeight = 217f;
    private UIGrid mGrid;
    private UIGrid mChipGrid;
    /// <summary>
    /// Looked up by path on first use and cached; yields null when transform compares equal to
    /// null, which ResetList and IsBreakGame check.
    /// </summary>
    private UIGrid Grid
    {
        get
        {
            if (transform == null) return null;
            if (null == mGrid)
            {
                mGrid = gameObject.transform.FindChild("BagList/Scroll View/Grid").GetComponent<UIGrid>();
            }
            return mGrid;
        }
    }

    /// <summary>
    /// Cached the same way as Grid, but without the transform check.
    /// </summary>
    private UIGrid ChipGrid
    {
        get
        {
            if (null == mChipGrid)
            {
                mChipGrid = gameObject.transform.FindChild("BagList/ChipScroll View/Grid").GetComponent<UIGrid>();
            }
            return mChipGrid;
        }
    }


    /// <summary>
    /// -1 means no team slot. GetLocalCardData drops partner-slot cards when this is 0 or more, but
    /// pins SelectCard only when it is above 0.
    /// </summary>
    private int mTeamSlot = -1;

    /// <summary>
    /// Card in the team slot being edited; GetLocalCardData pins it or leaves it out of the list,
    /// and the swap and reset buttons act on it.
    /// </summary>
    public CardModel SelectCard = null;

    private TeamPanel Teamgui;

    private UILabel SortLabel;
    private LevelSort lSort;

    private GameObject ButtonOk;

    private UIToggle Toggle1;
    private UIToggle Toggle2;

    /// <summary>
    /// Snapshot ids from FakeCharacter.SnapCharacter for the current card page; Clear3DPlayer
    /// destroys the positive ones and empties the list.
    /// </summary>
    private List<int> Fakes = new List<int>();

    /// <summary>
    /// WeaponType.Total means no weapon filter; both tabs use this filter.
    /// </summary>
    private WeaponType JobFilter = WeaponType.Total;
    /// <summary>
    /// In select mode, cards at or below this level are left out.
    /// </summary>
    private int LevFilter = 0;
    private SortType sType = SortType.Default;
    /// <summary>
    /// In select mode, true when the chip tab is active; mSelectDatas then holds item ids, and
    /// OnClickOk calls the chip method on MythShopPanel.
    /// </summary>
    private bool ChipSelect = false;

    private int MaxSelectCount = PageCount;
    /// <summary>
    /// Holds card ids on the card tab and chip item ids on the chip tab; both tab handlers clear it
    /// so the two kinds never mix.
    /// </summary>
    private List<int> mSelectDatas = new List<int>();

    public override void onStart()
    {
        Teamgui = UIManager.I.GetPanel<TeamPanel>();
        ButtonOk = transform.FindChild("ButtonOK").gameObject;
        UIEventListener.Get(ButtonOk).onClick = OnClickOk;

       UIEventListener.Get(transform.FindChild("Tab/Toggle").gameObject).onClick = OnClickHeroTab;
       UIEventListener.Get(transform.FindChild("Tab/Toggle1").gameObject).onClick = OnClickChipTab;

        Toggle1 = transform.FindChild("Tab/Toggle").GetComponent<UIToggle>();
        Toggle2 = transform.FindChild("Tab/Toggle1").GetComponent<UIToggle>();

        UIEventListener.Get(transform.FindChild("Button1").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("BagList/Left").gameObject).onClick = OnClickLeftBtn;
        UIEventListener.Get(transform.FindChild("BagList/Right").gameObject).onClick = OnClickRightBtn;

        UIEventListener.Get(transform.FindChild("Top/Sort/Btn").gameObject).onClick = OnClickSortBtn;

        SortLabel = transform.FindChild("Top/Sort/Label").GetComponent<UILabel>();

        // The handler fires for any swipe, so OnChangeTeam and MoveList check that this panel is
        // the top panel.
        TouchManager.Swipe += new TouchManager.OnSwipeHandler(OnChangeTeam);

        InitPanel = true;
        UpdateDot();

        base.onStart();
    }

    /// <summary>
    /// Reopens the card tab at PlayerModel.I.mCurCardPage, which OnCLickBagItem saves before hiding
    /// the panel and OnClickClose resets to 0.
    /// </summary>
    private void OnEnable()
    {
        if (InitPanel)
        {
            UpdateData(PlayerModel.I.mCurCardPage);
        }
    }

    /// <summary>
    /// Shows the chip tab's dot while PlayerModel reports a new card chip mix.
    /// </summary>
    public void UpdateDot()
    {
        GameObject dot = transform.FindChild("Tab/Toggle1/Dot").gameObject;
        if (PlayerModel.I.NewCardChipMix())
        {
            dot.SetActive(true);
        }
        else
        {
            dot.SetActive(false);
        }
    }

    /// <summary>
    /// Only stores the settings; the list and label change on the next UpdateData or UpdateChipData
    /// call, such as through UpdatePanel.
    /// </summary>
    public void SetFilter(WeaponType _WType, SortType _stype, LevelSort _lsort)
    {
        JobFilter = _WType;
        sType = _stype;
        lSort = _lsort;
    }

    /// <summary>
    /// Builds "weapon-sort-order" from word-table entries; a value with no branch leaves its part
    /// empty, so an unmatched sort gives "weapon--order".
    /// </summary>
    void UpdateFilterLabel()
    {
        string tex = string.Empty;
        if (JobFilter == WeaponType.Total)
            tex += ConfigManager.I.GetWord(123);
        else if (JobFilter == WeaponType.Spear)
            tex += ConfigManager.I.GetWord(129);
        else if (JobFilter == WeaponType.Bow)
            tex += ConfigManager.I.GetWord(125);
        else if (JobFilter == WeaponType.Mag)
            tex += ConfigManager.I.GetWord(127);
        else if (JobFilter == WeaponType.Muscle)
            tex += ConfigManager.I.GetWord(124);
        else if (JobFilter == WeaponType.Fist)
            tex += ConfigManager.I.GetWord(128);
        else if (JobFilter == WeaponType.Sword)
            tex += ConfigManager.I.GetWord(126);
        tex += "-";

        if (sType == SortType.Level)
            tex += ConfigManager.I.GetWord(130);
        else if (sType == SortType.Quality)
            tex += ConfigManager.I.GetWord(131);
        else if (sType == SortType.Default)
            tex += ConfigManager.I.GetWord(155);
        tex += "-";

        //level order
        if (lSort == LevelSort.HighToLow)
            tex += ConfigManager.I.GetWord(132);
        else if (lSort == LevelSort.LowToHigh)
            tex += ConfigManager.I.GetWord(133);

        SortLabel.text = tex;
    }

    /// <summary>
    /// Rebuilds the visible tab from page 0, first stopping any builder still running and emptying
    /// the other tab's grid.
    /// </summary>
    public void UpdatePanel()
    {
        if (HeroPage)
        {
            StopAllCoroutines();
            CommonFunc.I.DeleteChildItem(ChipGrid.transform);
            UpdateData(0);
        }
        else
        {
            StopAllCoroutines();
            CommonFunc.I.DeleteChildItem(Grid.transform);
            UpdateChipData(0);
        }
    }

    /// <summary>
    /// Finds only cards on the current page that have already been built, since the builder fills
    /// BagListBuffer one item at a time; otherwise returns null.
    /// </summary>
    public GameObject GetCardObject(int _CardEntry)
    {
        foreach (var obj in BagListBuffer)
        {
            var data = (CardModel)GUIDataHolder.getData(obj);
            if (data != null)
            {
                if (data.CfgCard.entry == _CardEntry)
                {
                    return obj.transform.FindChild("Btn/HeroFightBtn").gameObject;
                }
            }
        }
        return null;
    }

    /// <summary>
    /// The inner break leaves only the inner loop, so with duplicate entries the last page that
    /// holds one wins; an entry found nowhere gives page 0. If the page is unchanged, it returns
    /// without rebuilding the grid, even though CardDict was rebuilt.
    /// </summary>
    public void GoCardPage(int _CardEntry)
    {
        GetLocalCardData();
        var page = 0;
        foreach (var cardd in CardDict)
        {
            foreach (var card in cardd.Value)
            {
                if (card.CfgCard.entry == _CardEntry)
                {
                    page = cardd.Key;
                    break;
                }
            }
        }

        if (page == CardPage)
        {
            return;
        }

        CardPage = page;
        StartCoroutine(CreateBagList());
        UpdateBagPage();
        UpdateBagCount();
        UpdateFilterLabel();
    }

    /// <summary>
    /// GetLocalCardData must run before the coroutine so CardPage is clamped before
    /// CardDict[CardPage] is read; the labels then use the fresh dictionary.
    /// </summary>
    public void UpdateData(int _page = 0)
    {
        CardPage = _page;
        GetLocalCardData();
        StartCoroutine(CreateBagList());
        UpdateBagPage();
        UpdateBagCount();
        UpdateFilterLabel();
    }

    /// <summary>
    /// Chip-tab counterpart of UpdateData with the same order: data, clamp, build, page label,
    /// count label, filter label.
    /// </summary>
    public void UpdateChipData(int _page = 0)
    {
        CardPage = _page;
        GetChipLocalData();
        StartCoroutine(InitChipItemList());
        UpdateChipPage();
        UpdateChipCount();
        UpdateFilterLabel();
    }

    /// <summary>
    /// Matches onStart's swipe subscription, so a closed panel no longer receives swipes.
    /// </summary>
    public override void OnClose()
    {
        Clear3DPlayer();
        TouchManager.Swipe -= new TouchManager.OnSwipeHandler(OnChangeTeam);
    }

    /// <summary>
    /// CardPage 1 of three pages shows "2/3"; with no cards the single empty page 0 shows "1/1".
    /// </summary>
    private void UpdateBagPage()
    {
        var label = transform.FindChild("BagList/Count/Label").GetComponent<UILabel>();
        label.text = (CardPage + 1) + "/" + CardDict.Count;
    }

    /// <summary>
    /// Counts every card in CardDict, including a pinned SelectCard, after all filters; this shares
    /// its label with UpdateChipCount.
    /// </summary>
    private void UpdateBagCount()
    {
        var label = transform.FindChild("Top/BagSize/Label").GetComponent<UILabel>();
        int count = 0;
        foreach (var card in CardDict.Values)
        {
            count += card.Count;
        }
        label.text = count.ToString();
    }

    private void UpdateChipPage()
    {
        var label = transform.FindChild("BagList/Count/Label").GetComponent<UILabel>();
        label.text = (CardPage + 1) + "/" + ItemDict.Count;
    }

    private void UpdateChipCount()
    {
        var label = transform.FindChild("Top/BagSize/Label").GetComponent<UILabel>();
        int count = 0;
        foreach (var card in ItemDict.Values)
        {
            count += card.Count;
        }
        label.text = count.ToString();
    }

    /// <summary>
    /// A left swipe moves to the next page and a right swipe to the previous one.
    /// </summary>
    void OnChangeTeam(SwipeGesture e)
    {
        if (!UIManager.I.PanelIsTop<HeroBagPanel>()) return;
        switch (e.Direction)
        {
            case FingerGestures.SwipeDirection.Left:
                MoveList(true);
                break;
            case FingerGestures.SwipeDirection.Right:
                MoveList(false);
                break;
        }
    }

    /// <summary>
    /// Going forward from page 0, CardPage becomes 1 and the grid tweens to x = -800 over 0.1 s.
    /// ResetList(false) then puts it at x = +800, rebuilds it and tweens it to 0, so the new page
    /// enters from the right. Going back mirrors this. On the first or last page it returns before
    /// locking anything.
    /// </summary>
    private void MoveList(bool _left)
    {
        // While a tutorial panel exists, paging is ignored.
        if (UIManager.I.GetPanel<TutorialPanel>() != null)
        {
            return;
        }
        if (!UIManager.I.PanelIsTop<HeroBagPanel>()) return;
         if (!CanBtnMove) return;

        var offset = 0f;
        var outleft = false;
        if (_left)
        {
            if (HeroPage)
            {
                if (CardPage < (CardDict.Count - 1))
                {
                    CardPage++;
                }
                else
                    return;
            }
            else
            {
                if (CardPage < (ItemDict.Count - 1))
                {
                    CardPage++;
                }
                else
                    return;
            }

            outleft = false;
            offset = -outOffset;
        }
        else
        {
            if (CardPage > 0)
            {
                CardPage--;
            }
            else
                return;

            outleft = true;
            offset = outOffset;
        }

        // Stays false until the builder started by ResetList finishes its loop.
        CanBtnMove = false;
        if (HeroPage)
        {
            TweenPosition.Begin(Grid.gameObject, 0.1f, new Vector3(offset, ListHeight, 0f));
        }
        else
        {
            TweenPosition.Begin(ChipGrid.gameObject, 0.1f, new Vector3(offset, ChipListHeight, 0f));
        }
        // Fires just after the 0.1 s slide-out ends; the this != null check skips the rebuild if
        // the panel was destroyed meanwhile.
        ScheduleMgr.I.schedule(0.11f, (event_id) =>
        {
            if (this != null)
            {
                ResetList(outleft);

                if (HeroPage)
                {
                    UpdateBagPage();
                }
                else
                {
                    UpdateChipPage();
                }
            }
        });
    }

    /// <summary>
    /// Puts the grid on the side opposite its exit, starts the page builder and slides the grid
    /// back to x = 0.
    /// </summary>
    private void ResetList(bool _outleft)
    {
        if (Grid == null)
        {
            return;
        }

        if (HeroPage)
        {
            if (_outleft)
                Grid.transform.localPosition = new Vector3(-outOffset, ListHeight, 0f);
            else
                Grid.transform.localPosition = new Vector3(outOffset, ListHeight, 0f);
            StartCoroutine(CreateBagList());

            TweenPosition.Begin(Grid.gameObject, 0.1f, new Vector3(0f, ListHeight, 0f));
        }
        else
        {
            if (_outleft)
                ChipGrid.transform.localPosition = new Vector3(-outOffset, ChipListHeight, 0f);
            else
                ChipGrid.transform.localPosition = new Vector3(outOffset, ChipListHeight, 0f);
            StartCoroutine(InitChipItemList());

            TweenPosition.Begin(ChipGrid.gameObject, 0.1f, new Vector3(0f, ChipListHeight, 0f));
        }
    }

    private void ClearBagList()
    {
        BagListBuffer.Clear();
        CommonFunc.I.DeleteChildItem(Grid.transform);
    }

    /// <summary>
    /// Returning a negative value puts card1 first. Deck cards come first, then partner cards, then
    /// higher level, then higher rarity. For example, card1 in the deck and card2 not gives 0 - 1 =
    /// -1, so card1 leads.
    /// </summary>
    private static int SortCardDefault(CardModel card1, CardModel card2)
    {
        var lvl = card2.NetCard.level - card1.NetCard.level;
        var rairty = card2.CfgCard.rarity - card1.CfgCard.rarity;
        int issel1 = PlayerModel.I.CardIsInDeck(card1.CfgCard.entry) ? 1 : 0;
        int issel2 = PlayerModel.I.CardIsInDeck(card2.CfgCard.entry) ? 1 : 0;
        int ispatner1 = PlayerModel.I.CardIsInPartner(card1.CfgCard.entry) ? 1 : 0;
        int ispartner2 = PlayerModel.I.CardIsInPartner(card2.CfgCard.entry) ? 1 : 0;
        int selectresult = issel2 - issel1;
        int partnerresult = ispartner2 - ispatner1;

        if (selectresult != 0)
        {
            return selectresult;
        }
        if (partnerresult != 0)
        {
            return partnerresult;
        }
        if (lvl != 0)
        {
            return lvl;
        }
        if (rairty != 0)
        {
            return rairty;
        }
        return 0;
    }

    /// <summary>
    /// Higher level first, then deck cards, then higher rarity; List.Sort is unstable, so fully
    /// tied cards may change order between rebuilds.
    /// </summary>
    private static int SortCardByLevelHtoL(CardModel card1, CardModel card2)
    {
        var lvl = card2.NetCard.level - card1.NetCard.level;
        var rairty = card2.CfgCard.rarity - card1.CfgCard.rarity;
        int issel1 = PlayerModel.I.CardIsInDeck(card1.CfgCard.entry) ? 1 : 0;
        int issel2 = PlayerModel.I.CardIsInDeck(card2.CfgCard.entry) ? 1 : 0;
        var result = issel2 - issel1;
        if (lvl != 0)
        {
            return lvl;
        }
        if (result != 0)
        {
            return result;
        }
        if (rairty != 0)
        {
            return rairty;
        }
        return 0;
    }

    /// <summary>
    /// Lower level first (card1 level minus card2 level), then deck cards, then higher rarity.
    /// </summary>
    private static int SortCardByLevelLtoH(CardModel card1, CardModel card2)
    {
        var lvl = card1.NetCard.level - card2.NetCard.level;
        var rairty = card2.CfgCard.rarity - card1.CfgCard.rarity;
        int issel1 = PlayerModel.I.CardIsInDeck(card1.CfgCard.entry) ? 1 : 0;
        int issel2 = PlayerModel.I.CardIsInDeck(card2.CfgCard.entry) ? 1 : 0;
        var result = issel2 - issel1;
        if (lvl != 0)
        {
            return lvl;
        }
        if (result != 0)
        {
            return result;
        }
        if (rairty != 0)
        {
            return rairty;
        }
        return 0;
    }

    /// <summary>
    /// Higher rarity first, then deck cards, then higher level.
    /// </summary>
    private static int SortCardByQualityHToL(CardModel card1, CardModel card2)
    {
        var lvl = card2.NetCard.level - card1.NetCard.level;
        var rairty = card2.CfgCard.rarity - card1.CfgCard.rarity;
        int issel1 = PlayerModel.I.CardIsInDeck(card1.CfgCard.entry) ? 1 : 0;
        int issel2 = PlayerModel.I.CardIsInDeck(card2.CfgCard.entry) ? 1 : 0;
        var result = issel2 - issel1;
        if (rairty != 0)
        {
            return rairty;
        }
        if (result != 0)
        {
            return result;
        }
        if (lvl != 0)
        {
            return lvl;
        }
        return 0;
    }

    /// <summary>
    /// Lower rarity first, then deck cards, then higher level.
    /// </summary>
    private static int SortCardByQualityLToH(CardModel card1, CardModel card2)
    {
        var lvl = card2.NetCard.level - card1.NetCard.level;
        var rairty = card1.CfgCard.rarity - card2.CfgCard.rarity;
        int issel1 = PlayerModel.I.CardIsInDeck(card1.CfgCard.entry) ? 1 : 0;
        int issel2 = PlayerModel.I.CardIsInDeck(card2.CfgCard.entry) ? 1 : 0;
        var result = issel2 - issel1;
        if (rairty != 0)
        {
            return rairty;
        }
        if (result != 0)
        {
            return result;
        }
        if (lvl != 0)
        {
            return lvl;
        }

        return 0;
    }

    /// <summary>
    /// Orders chips by the rarity of the chip item, highest first.
    /// </summary>
    private static int SortCardChipByQualityHToL(ItemModel card1, ItemModel card2)
    {
        var rairty = card2.CfgItem.rarity - card1.CfgItem.rarity;
        return rairty;
    }

    /// <summary>
    /// Orders chips by rarity, lowest first.
    /// </summary>
    private static int SortCardChipByQualityLToH(ItemModel card1, ItemModel card2)
    {
        var rairty = card1.CfgItem.rarity - card2.CfgItem.rarity;
        return rairty;
    }

    /// <summary>
    /// Rebuilds CardDict from PlayerModel.I.Cards. It filters by mode, sorts by the current sort,
    /// removes slotted cards, applies the weapon filter, cuts the list into pages of PageCount and
    /// clamps CardPage.
    /// </summary>
    private void GetLocalCardData()
    {
        CardDict.Clear();
        List<CardModel> tmpBuffer = new List<CardModel>();
        int Count = 0;
        CardDict.Add(Count, tmpBuffer);

        List<CardModel> datas = new List<CardModel>();
        foreach (var card in PlayerModel.I.Cards)
        {
            // Select mode: the level floor applies first, then the rules of the open type; an open
            // type with no branch lists nothing.
            if (SelectModel)
            {
                if (card.NetCard.level <= LevFilter) continue;
                if (mOpenType == PanelOpenType.Normal)
                {
                    // Normal select mode leaves out cards already in the deck.
                    if (!PlayerModel.I.CardIsInDeck(card.CfgCard.entry))
                    {
                        datas.Add(card);
                    }
                }
                else if (mOpenType == PanelOpenType.SelPartner)
                {
                    // Picking a partner excludes cards already in a partner slot or in the deck.
                    if (PlayerModel.I.IsInPartnerSlot(card.NetCard.cardid)) continue;
                    if (!PlayerModel.I.CardIsInDeck(card.CfgCard.entry))
                    {
                        datas.Add(card);
                    }
                }
                else if (mOpenType == PanelOpenType.Explore)
                {
                    // Explore excludes ids in FilterIds and cards in a keep-online slot, but deck
                    // cards stay eligible.
                    if (FilterIds != null && FilterIds.Contains(card.NetCard.cardid)) continue;
                    if (PlayerModel.I.CardIsInKeepOnlineSlot(card.NetCard.cardid)) continue;
                    datas.Add(card);
                }
                else if (mOpenType == PanelOpenType.BloodFight)
                {
                    // Every card is listed; OnCLickBagItem refuses one with no hp or no fight left.
                    datas.Add(card);
                }
            }
            else
            {
                // When editing a team slot, cards already in a partner slot are hidden.
                if (mTeamSlot >= 0)
                {
                    if (!PlayerModel.I.IsInPartnerSlot(card.NetCard.cardid))
                    {
                        datas.Add(card);
                    }
                }
                else
                {
                    datas.Add(card);
                }
            }
        }

        // With a positive team slot, SelectCard is placed first on page 0, before sorting, as long
        // as it is in the list and in a slot.
        if (mTeamSlot > 0)
        {
            foreach (var card in datas)
            {
                if (Teamgui.CardinSlot(card) && SelectCard == card)
                {
                    tmpBuffer.Add(card);
                    break;
                }
            }
        }
        if (sType == SortType.Level)
        {
            if (lSort == LevelSort.HighToLow)
                datas.Sort(SortCardByLevelHtoL);
            else
                datas.Sort(SortCardByLevelLtoH);
        }
        else if (sType == SortType.Quality)
        {
            if (lSort == LevelSort.HighToLow)
                datas.Sort(SortCardByQualityHToL);
            else
                datas.Sort(SortCardByQualityLToH);
        }
        else if (sType == SortType.Default)
        {
            datas.Sort(SortCardDefault);
        }

        var tcard = SelectCard;

        // When TeamPanel exists and no card is selected, every slotted card is hidden; when one is
        // selected, only that card is skipped here, since it was pinned above.
        foreach (var card in datas)
        {
            if (Teamgui != null)
            {
                if (tcard == null)
                {
                    if (Teamgui.CardinSlot(card)) continue;
                }
                else
                {
                    if (tcard == card)
                    {
                        continue;
                    }
                }
            }

            // The weapon filter runs after sorting and before paging, so each page holds only
            // matching cards.
            if (card.CfgCard.weaponType == JobFilter || JobFilter == WeaponType.Total)
            {
                // A new page opens only when the current one is full. For example, 20 matching
                // cards give pages 0, 1 and 2 with 9, 9 and 2 cards.
                if (tmpBuffer.Count == PageCount)
                {
                    Count++;
                    tmpBuffer = new List<CardModel>();
                    CardDict.Add(Count, tmpBuffer);
                    tmpBuffer.Add(card);
                }
                else
                {
                    tmpBuffer.Add(card);
                }
            }
        }

        // The dictionary always has page 0, so the clamped value is never below 0.
        if (CardPage >= CardDict.Count)
        {
            CardPage = CardDict.Count - 1;
        }
    }

    /// <summary>
    /// Puts larger stacks first.
    /// </summary>
    private static int SortChip(ItemModel data1, ItemModel data2)
    {
        return data2.NetItem.count - data1.NetItem.count;
    }

    /// <summary>
    /// Builds ItemDict from card-chip items whose card config exists and matches the weapon filter.
    /// Chips for cards the player does not own, and with count at least ChipNum, go first; the rest
    /// follow. Count order from SortChip holds within each group, and then everything is paged by
    /// ChipPageCount.
    /// </summary>
    private void GetChipLocalData()
    {
        ItemDict.Clear();
        List<ItemModel> tmpBuffer = new List<ItemModel>();

     
        int Count = 0;
        ItemDict.Add(Count, tmpBuffer);

          List<ItemModel> datas = new List<ItemModel>();
        foreach (var card in PlayerModel.I.Items)
        {
            if (card.CfgItem != null)
            {
                if (card.CfgItem.itemType == ItemType.CardChip)
                {
                    // A CardModel is built here only to reach the card config for its weapon type;
                    // a missing config is logged and the chip is left out.
                    var data = new CardModel(card.CfgItem.cardEntry);
                    if (data.CfgCard == null)
                    {
                        Debug.LogWarning("Card Entry Cant Find:" + card.CfgItem.cardEntry + " ItemEntry:" + card.CfgItem.entry);
                    }
                    else
                    {
                        if (data.CfgCard.weaponType == JobFilter || JobFilter == WeaponType.Total)
                        {
                            datas.Add(card);
                        }
                    }
                }
               
            }
        }
        // replica starts with the chips ready to become new cards; equal is appended after them so
        // those chips lead the list.
        List<ItemModel> replica = new List<ItemModel>();
        List<ItemModel> equal = new List<ItemModel>();


        datas.Sort(SortChip);
        foreach (var card in datas)
        {
            if (card.CfgItem == null)
            {
                continue;
            }
            var cardModel = PlayerModel.I.GetCardByEntry(card.CfgItem.cardEntry);
            if (cardModel == null)
            {
                if (card.NetItem.count >= card.CfgItem.ChipNum)
                {
                    replica.Add(card);
                }
                else
                {
                    equal.Add(card);
                }
            }
            else
            {
                equal.Add(card);
            }
        }
        foreach (var card in equal)
        {
            replica.Add(card);
        }
        foreach (var card in replica)
        {
            if (card.CfgItem == null)
            {
                continue;
            }
            if (card.CfgItem.itemType == ItemType.CardChip )
            {
                if (tmpBuffer.Count == ChipPageCount)
                {
                    Count++;
                    tmpBuffer = new List<ItemModel>();
                    ItemDict.Add(Count, tmpBuffer);
                    tmpBuffer.Add(card);
                }
                else
                {
                    tmpBuffer.Add(card);
                }
            }
        }
        if (CardPage >= ItemDict.Count)
        {
            CardPage = ItemDict.Count - 1;
        }
    }

    /// <summary>
    /// Destroys the snapshots of the page being replaced or closed, so they do not pile up.
    /// </summary>
    private void Clear3DPlayer()
    {
        foreach (int temp in Fakes)
        {
            if (temp > 0)
            {
                FakeCharacter.I.DestroyCharater(temp);
            }
        }

        Fakes.Clear();
    }

    /// <summary>
    /// Builds the current card page three per row, with rows 300 apart, waiting 0.01 s after each
    /// card and asking the grid to reposition. IsBreakGame runs before each card because the panel
    /// can close during the waits.
    /// </summary>
    private IEnumerator CreateBagList()
    {
        BagListBuffer.Clear();
        if (IsBreakGame())
        {
            yield break;
        }
        int index = 0;
        int Count = 0;
        int AllIndex = 0;
        GameObject CurRoot = null;
        // Old rows and snapshots are removed before building, so a rebuild never stacks on the
        // previous page.
        CommonFunc.I.DeleteChildItem(Grid.transform);

        Clear3DPlayer();

        var data = CardDict[CardPage];
        foreach (CardModel card in data)
        {
            if (IsBreakGame())
            {
                yield break;
            }
            GameObject NewRoot = CommonFunc.I.CreateRowObject(Grid.transform, ref index, ref Count, 3, 300);
            if (NewRoot != null)
            {
                CurRoot = NewRoot;
            }

            GameObject obj = CommonFunc.I.CreateNewObject(HeroIconPerfab, CurRoot.transform);
            // With index 0, 1 and 2 inside a row, this gives x = -207, 0 and 207.
            obj.transform.localPosition = new Vector3(-207 + index * 207, 0, 0);

            obj.name = "Hero3DPerfab" + AllIndex;
            // A null entry still gets an empty prefab and advances the indices, so the row layout
            // stays aligned.
            if (card == null)
            {
                yield return new WaitForSeconds(0.01f);
                Grid.repositionNow = true;
                index++;
                AllIndex++;
                continue;
            }

            UITexture icon = obj.transform.FindChild("Icon").GetComponent<UITexture>();

            UISprite Job = obj.transform.FindChild("Job/Icon").GetComponent<UISprite>();
            UILabel Name = obj.transform.FindChild("Label").GetComponent<UILabel>();
            UILabel Lev = obj.transform.FindChild("Lev/Label").GetComponent<UILabel>();

            GameObject btn1 = obj.transform.FindChild("Btn/HeroFightBtn").gameObject;
            GameObject btn2 = obj.transform.FindChild("Btn/HeroResetBtn").gameObject;
            GameObject btn3 = obj.transform.FindChild("Btn/HeroChangeBtn").gameObject;
            Name.text = card.Name;
            Lev.text = "Lv " + card.NetCard.level;
            CommonFunc.I.SetLabelNameColor(Name, card.CfgCard.rarity, ObjectType.Card);
            GameObject starObj = obj.transform.FindChild("Star").gameObject;
			CommonFunc.I.UpdateStar(starObj,  card.NetCard.evolevel);
            CommonFunc.I.SetJobName(Job, card.CfgCard.weaponType);

            // The returned id is kept so Clear3DPlayer can destroy this card's 3D snapshot later.
            int fakeId = FakeCharacter.I.SnapCharacter(card, icon, CommonFunc.I.SetFrameColor(card.CfgCard.rarity));
            Fakes.Add(fakeId);

            // When editing a team slot: the slotted SelectCard shows the reset button, other
            // slotted cards show the swap button, and unslotted cards show the fight button that
            // assigns them to mTeamSlot.
            if (Teamgui != null && !SelectModel)
            {
                if (Teamgui.CardinSlot(card))
                {
                    if (card == SelectCard)
                    {
                        btn1.SetActive(false);
                        btn2.SetActive(true);
                        btn3.SetActive(false);
                    }
                    else
                    {
                        btn1.SetActive(false);
                        btn2.SetActive(false);
                        btn3.SetActive(true);
                    }
                }
                else
                {
                    btn1.SetActive(true);
                    btn2.SetActive(false);
                    btn3.SetActive(false);
                }
            }
            else
            {
                // Outside team editing, a tag marks deck cards, or else partner cards, using
                // different word-table entries.
                GameObject TagSp = obj.transform.FindChild("Btn/Sprite").gameObject;
                UILabel Taglabel = obj.transform.FindChild("Btn/Sprite/Label").GetComponent<UILabel>();
                if (PlayerModel.I.CardIsInDeck(card.CfgCard.entry))
                {
                    TagSp.SetActive(true);
                    Taglabel.text = ConfigManager.I.GetWord(10325);
                }
                else if (PlayerModel.I.CardIsInPartner(card.CfgCard.entry))
                {
                    TagSp.SetActive(true);
                    Taglabel.text = ConfigManager.I.GetWord(10924);
                }
                else
                {
                    TagSp.SetActive(false);
                }
            }
            // The card is stored on the item and on each button, so every click handler can read
            // it back with GUIDataHolder.getData.
            GUIDataHolder.setData(obj, card);

            UIEventListener.Get(obj).onPress = OnPressBagList;
            UIEventListener.Get(obj).onClick = OnCLickBagItem;
            UIEventListener.Get(btn1).onClick = OnClickBagListIcon;
            UIEventListener.Get(btn2).onClick = OnClickRestBtn;
            UIEventListener.Get(btn3).onClick = OnClickChangeBtn;

            BagListBuffer.Add(obj);

            GUIDataHolder.setData(btn1, card);
            GUIDataHolder.setData(btn2, card);
            GUIDataHolder.setData(btn3, card);
            // Select mode turns on the toggle and re-checks cards already in mSelectDatas, so
            // choices survive paging.
            if (SelectModel)
            {
    
                UIToggle toggle = obj.GetComponent<UIToggle>();
                toggle.enabled = true;

                if (mSelectDatas.Contains(card.NetCard.cardid))
                {
                    obj.GetComponent<UIToggle>().value = true;
                }
            }

            // BloodFight shows fatigue and an hp bar. HpVal -1 means a full bar; otherwise current
            // hp is MaxHp - HpVal. For example, MaxHp 1000 and HpVal 250 give 750 and a bar of
            // 0.75, and hp at 0 or below shows the mask.
            if (mOpenType == PanelOpenType.BloodFight)
            {
                GameObject StateObj = obj.transform.FindChild("State").gameObject;
                StateObj.SetActive(true);
                UILabel TiredLabel = StateObj.transform.FindChild("Tired/Label").GetComponent<UILabel>();
                UISlider HpSlider = StateObj.transform.FindChild("Hp/HP").GetComponent<UISlider>();

                int HpVal, TriedVal;
                PlayerModel.I.GetBloodCardSlotData(card.NetCard.cardid, out HpVal, out TriedVal);
                TiredLabel.text = TriedVal.ToString();

                if (HpVal == -1)
                {
                    HpSlider.value = 1f;
                }
                else
                {
                    int CurHp = card.MaxHp - HpVal;
                    float Sval = (float)CurHp / (float)card.MaxHp;

                    HpSlider.value = Sval;
                    if (CurHp <= 0)
                    {
                        obj.transform.FindChild("Mask").gameObject.SetActive(true);
                    }
                }
            }
            yield return new WaitForSeconds(0.01f);
            Grid.repositionNow = true;

            index++;
            AllIndex++;
        }
        // Reached only when the loop ends normally; an early yield break leaves CanBtnMove as it
        // was.
        CanBtnMove = true;
        yield return null;
    }

    /// <summary>
    /// True when a manager singleton is missing, UIManager no longer has this panel, or either grid
    /// cannot be found; builders then stop without touching objects.
    /// </summary>
    private bool IsBreakGame()
    {
        if (UIManager.I == null)
        {
            return true;
        }
        if (PlayerModel.I == null)
        {
            return true;
        }
        if (CommonFunc.I == null)
        {
            return true;
        }
        HeroBagPanel panel = UIManager.I.GetPanel<HeroBagPanel>();
        if (panel == null)
        {
            return true;
        }
        if (Grid == null)
        {
            return true;
        }
        if (ChipGrid == null)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Chip counterpart of CreateBagList: three chips per row with rows 220 apart and x = -200, 0
    /// and 200. It re-checks ChipGrid after each wait because the panel may close during it.
    /// </summary>
    private IEnumerator InitChipItemList()
    {
        ChipListBuffer.Clear();
        if (IsBreakGame())
        {
            yield break;
        }
        int index = 0;
        int Count = 0;

        GameObject CurRoot = null;

        CommonFunc.I.DeleteChildItem(ChipGrid.transform);

        var data = ItemDict[CardPage];
        foreach (var item in data)
        {
            if (IsBreakGame())
            {
                yield break;
            }
            if (ChipGrid == null)
            {
                yield break;
            }
            GameObject NewRoot = CommonFunc.I.CreateRowObject(ChipGrid.transform, ref index, ref Count, 3, 220);
            if (NewRoot != null)
            {
                CurRoot = NewRoot;
            }

            GameObject obj = CommonFunc.I.CreateNewObject(ItemPerfab, CurRoot.transform);

            obj.transform.localPosition = new Vector3(-200 + index * 200, 0, 0);
            ChipListBuffer.Add(obj);

            GUIDataHolder.setData(obj, item);
            // In chip select mode the toggle is enabled, but unlike card pages it is not
            // re-checked from mSelectDatas.
            if (ChipSelect)
            {
                obj.GetComponent<UIToggle>().enabled = true;
            }
            UIEventListener.Get(obj).onClick += OnClickChipItem;
            CommonFunc.I.UpdateBagItemData(obj, item);
            yield return new WaitForSeconds(0.01f);
            if (ChipGrid == null)
            {
                yield break;
            }
            ChipGrid.repositionNow = true;

            index++;
        }
        CanBtnMove = true;
    }

    private void ShowSort(bool _show)
    {
        transform.FindChild("Top/Sort").gameObject.SetActive(_show);
    }

    /// <summary>
    /// Refreshes the dot and rebuilds the chip tab at the current page, which GetChipLocalData
    /// clamps if the chip count shrank.
    /// </summary>
    public void UpdateChipSocket()
    {
        UpdateDot();
        StopAllCoroutines();
        CommonFunc.I.DeleteChildItem(Grid.transform);
        UpdateChipData(CardPage);
    }

    /// <summary>
    /// Puts the toggles back on the card tab after a refused chip-tab click.
    /// </summary>
    private void CheckToggleState()
    {
        Toggle1.value = true;
        Toggle2.value = false;
    }

    /// <summary>
    /// Enters select mode. It shows OK, shows the chip tab only when _showChip is true, hides
    /// sorting and rebuilds the card tab from page 0. mSelectDatas is not cleared here.
    /// </summary>
    public void UpdateSelectData(int _maxCount = PageCount, PanelOpenType type = PanelOpenType.Normal, int _LevFilter = 0, bool _showChip = false, List<int> _filterIds = null)
    {
        mOpenType = type;
        LevFilter = _LevFilter;
        MaxSelectCount = _maxCount;
        FilterIds = _filterIds;
        SelectModel = true;

        transform.FindChild("ButtonOK").gameObject.SetActive(true);
        transform.FindChild("Tab/Toggle1").gameObject.SetActive(_showChip);
        transform.FindChild("Top/Sort").gameObject.SetActive(false);

        UpdateData(0);
    }

    private List<int> FilterIds;
    /// <summary>
    /// With nothing selected, it shows a tip and stays open. Otherwise it passes the ids to
    /// MythShopPanel if that panel exists and to OnOKAct if set, and then closes.
    /// </summary>
    private void OnClickOk(GameObject obj)
    {
        if (mSelectDatas.Count == 0)
        {
            TipsDlg.I.SetText(624);
            return;
        }
        var mythpanel = UIManager.I.GetPanel<MythShopPanel>();
        if (mythpanel != null)
        {
			if (!ChipSelect)
			{
				mythpanel.UpdateSelectCards(mSelectDatas);
			}
			else
			{
				mythpanel.UpdateSelectChipCard(mSelectDatas);
			}
        }
        if (OnOKAct != null)
        {
            OnOKAct(mSelectDatas);
        }
        UIManager.I.ClosePanel<HeroBagPanel>();

    }

    /// <summary>
    /// Ignored when already on the card tab; otherwise it drops chip selections, stops the chip
    /// builder and rebuilds cards from page 0.
    /// </summary>
    private void OnClickHeroTab(GameObject obj)
    {
        if (HeroPage) return;

        HeroPage = true;
        if (SelectModel)
        {
            ChipSelect = false;
            ButtonOk.SetActive(true);
        }

        mSelectDatas.Clear();

        StopAllCoroutines();

        CommonFunc.I.DeleteChildItem(ChipGrid.transform);
        UpdateData(0);
        ShowSort(true);
    }

    private void OnClickChipTab(GameObject obj)
    {
        // At player level 4 or lower the chip tab is refused and the toggles are reset to the card
        // tab.
        if (PlayerModel.I.Level <= 4)
        {
            CheckToggleState();
            return;
        }

        // ChipSelect is set before the early return below, so pressing the already active chip tab
        // still sets it.
        if (SelectModel)
        {
            ChipSelect = true;
            ButtonOk.SetActive(true);
        }
        if (!HeroPage) return;

        mSelectDatas.Clear();

        HeroPage = false;

        StopAllCoroutines();
        CommonFunc.I.DeleteChildItem(Grid.transform);
        UpdateChipData(0);
        ShowSort(false);
    }

    private void OnPressBagList(GameObject obj, bool state)
    {
    }

    /// <summary>
    /// Asks the server to put this card in mTeamSlot.
    /// </summary>
    private void OnClickBagListIcon(GameObject obj)
    {
        var data = (CardModel)GUIDataHolder.getData(obj);
        SocketMgr.I.RequestSetSingleDeckSlot(data.NetCard.cardid, mTeamSlot);
    }

    /// <summary>
    /// In select mode, a toggle value of true is handled as a new check. The check is refused at
    /// MaxSelectCount, and in BloodFight for a card with no hp left or no fatigue left; HpVal -1
    /// skips both tests. Outside select mode it hides this panel, saves the page for OnEnable and
    /// opens the card's AttributePanel.
    /// </summary>
    private void OnCLickBagItem(GameObject obj)
    {
        var data = (CardModel)GUIDataHolder.getData(obj);
        if (SelectModel)
        {
            var toggle = obj.transform.GetComponent<UIToggle>();
            if (toggle.value)
            {
                if (mSelectDatas.Count >= MaxSelectCount)
                {
                    toggle.value = false;
                    TipsDlg.I.SetText(623);
                    return;
                }

                if (mSelectDatas.Contains(data.NetCard.cardid))
                {
                    Debug.LogWarning("State Is Error!");
                    return;
                }

                if (mOpenType == PanelOpenType.BloodFight)
                {
                    int HpVal, TriedVal;
                    PlayerModel.I.GetBloodCardSlotData(data.NetCard.cardid, out HpVal, out TriedVal);
                    if (HpVal >= 0 && data.MaxHp - HpVal <= 0)
                    {
                        toggle.value = false;
                        TipsDlg.I.SetText(11105);
                        return;
                    }
                    if (HpVal >= 0 && TriedVal <= 0)
                    {
                        toggle.value = false;
                        TipsDlg.I.SetText(11106);
                        return;
                    }
                }

                mSelectDatas.Add(data.NetCard.cardid);
            }
            else
            {
                if (mSelectDatas.Contains(data.NetCard.cardid))
                {
                    mSelectDatas.Remove(data.NetCard.cardid);
                }
                else
                {
                    Debug.LogWarning("un State is Error!");
                }
            }
        }
        else
        {

            gameObject.SetActive(false);
            PlayerModel.I.mCurCardPage = CardPage;
            UIManager.I.CreatePanel<AttributePanel>().InitPanel(false, data);
        }
    }

    /// <summary>
    /// Sending -1 as the card id asks the server to empty mTeamSlot.
    /// </summary>
    private void OnClickRestBtn(GameObject obj)
    {
        SocketMgr.I.RequestSetSingleDeckSlot(-1, mTeamSlot);
    }

    /// <summary>
    /// Swaps SelectCard and the clicked card between their deck slots and sends the whole deck.
    /// Slot indices 0 to 3 map to slot1 to slot4; for example, SelectCard at 0 and the clicked card
    /// at 2 set slot1 to the clicked card and slot3 to SelectCard. Any other index leaves the slots
    /// unchanged.
    /// </summary>
    private void OnClickChangeBtn(GameObject obj)
    {
        var data = (CardModel)GUIDataHolder.getData(obj);
        Net.Deck deck = PlayerModel.I.currentDeck.mDeck;
        int slot1 = PlayerModel.I.currentDeck.GetSlotByCard(SelectCard);
        int slot2 = PlayerModel.I.currentDeck.GetSlotByCard(data);

        if (slot1 == 0)
        {
            deck.slot1 = data.NetCard.cardid;
        }
        else if (slot1 == 1)
        {
            deck.slot2 = data.NetCard.cardid;
        }
        else if (slot1 == 2)
        {
            deck.slot3 = data.NetCard.cardid;
        }
        else if (slot1 == 3)
        {
            deck.slot4 = data.NetCard.cardid;
        }

        if (slot2 == 0)
        {
            deck.slot1 = SelectCard.NetCard.cardid;
        }
        else if (slot2 == 1)
        {
            deck.slot2 = SelectCard.NetCard.cardid;
        }
        else if (slot2 == 2)
        {
            deck.slot3 = SelectCard.NetCard.cardid;
        }
        else if (slot2 == 3)
        {
            deck.slot4 = SelectCard.NetCard.cardid;
        }

        SocketMgr.I.RequestSetDeckSlot(deck);
    }

    /// <summary>
    /// Resets the saved page so the next open starts at page 0, then closes and brings TeamPanel
    /// back.
    /// </summary>
    private void OnClickClose(GameObject obj)
    {
        if (OnCancelAct != null)
        {
            OnCancelAct();
        }

        PlayerModel.I.mCurCardPage = 0;
        UIManager.I.ClosePanel<HeroBagPanel>();
        UIManager.I.ShowPanel<TeamPanel>(true);
    }

    /// <summary>
    /// The right button moves to the next page, like a left swipe.
    /// </summary>
    private void OnClickRightBtn(GameObject obj)
    {
        MoveList(true);
    }

    private void OnClickLeftBtn(GameObject obj)
    {
        MoveList(false);
    }

    /// <summary>
    /// Opens FilterPanel preset with the current weapon, sort and order.
    /// </summary>
    private void OnClickSortBtn(GameObject obj)
    {
        UIManager.I.CreatePanel<FilterPanel>().InitSelect(JobFilter, sType, lSort);
    }

    /// <summary>
    /// Outside select mode it opens the chip's info panel. In select mode it keeps the same add and
    /// remove rules as card selection, using item ids and the same MaxSelectCount limit.
    /// </summary>
    private void OnClickChipItem(GameObject obj)
    {
        var item = (ItemModel)GUIDataHolder.getData(obj);
        if (!SelectModel)
        {
            UIManager.I.CreatePanel<HeroInfoPanel>().UpdateCardChipData(item);
        }
        else
        {
            var toggle = obj.transform.GetComponent<UIToggle>();
            if (toggle.value)
            {
                if (mSelectDatas.Count >= MaxSelectCount)
                {
                    toggle.value = false;
                    TipsDlg.I.SetText(623);
                    return;
                }

                if (mSelectDatas.Contains(item.NetItem.itemid))
                {
                    Debug.LogWarning("State Is Error!");
                    return;
                }

                mSelectDatas.Add(item.NetItem.itemid);
            }
            else
            {
                if (mSelectDatas.Contains(item.NetItem.itemid))
                {
                    mSelectDatas.Remove(item.NetItem.itemid);
                }
                else
                {
                    Debug.LogWarning("un State is Error!");
                }
            }
        }

    }
}
