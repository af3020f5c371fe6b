/*
 * Shows a three-channel chat window (world, private, guild). Each channel has its own list of item
 * objects, built from the message lists held by PlayerModel. Changing the channel switches the
 * visible page and tab, then starts a coroutine. The coroutine adds only messages whose msg_id is
 * not already shown, lays the items out in rows, scrolls, and removes the oldest items beyond
 * MaxChatCount. A shared Initing flag makes these coroutines run one at a time. A shared CanSend
 * flag, reset in FixedUpdate, makes every send button wait SendInterfal seconds after any send.
 */
using Card = Cfg.Card;
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Net;
using Cfg;


public class ChatPanel : UI_Panel
{
    /// <summary>
    /// Count is not a real channel; it gives the length of ChannelObjs, so the other values must
    /// stay in the same order as the page objects in that array.
    /// </summary>
    public enum Channel
    {
        World,
        Private,
        Guild,
        Count
    }

    /// <summary>
    /// Row pitch of a chat item, in grid units: item i is placed at y = -i * ItemHeight.
    /// </summary>
    const float ItemHeight = 90f;
    /// <summary>
    /// Base offset added to the grid root when it is scrolled so the newest items stay visible;
    /// used together with ResetCachePosition's limit of 7 visible items.
    /// </summary>
    const float GridHeight = 470f;
    public GameObject ChatItemPerfab;
    /// <summary>
    /// Cooldown in seconds between sends; CanSend and SendTime are shared by all three channels, so
    /// sending in one channel also blocks the others.
    /// </summary>
    const float SendInterfal = 2.0f;

    private float SendTime = 0.0f;

    private bool CanSend = true;
	/// <summary>
	/// When true, ResetCachePosition calls ResetScrollView.ClickEvent before laying out items. Tab
	/// clicks set it to true, while UpdateGotyeMessage sets it to the value passed in.
	/// </summary>
	private bool mResetPosition = true;

    private int MaxChatCount = Formula.MaxChatCount;
    /// <summary>
    /// Set while a CreateChatList coroutine is adding items; coroutines started meanwhile wait in a
    /// loop until it clears.
    /// </summary>
    private bool Initing = false;

    public GameObject[] ChannelObjs = new GameObject[(int)Channel.Count];

    private Channel CurChannl;
    /// <summary>
    /// The setter always shows exactly one page and checks exactly one tab, then calls RefrushData,
    /// even when the value equals the current channel. Callers that want to skip a reload, such as
    /// the tab handlers, test CurChannl first.
    /// </summary>
    public Channel mChannl
    {
        set
        {
            CurChannl = value;
            if (CurChannl == Channel.World)
            {
                ChannelObjs[(int)Channel.World].SetActive(true);
                ChannelObjs[(int)Channel.Private].SetActive(false);
                ChannelObjs[(int)Channel.Guild].SetActive(false);

                WorldTab.value = true;
                PrivateTab.value = false;
                GuildTab.value = false;
            }
            else if (CurChannl == Channel.Private)
            {
                ChannelObjs[(int)Channel.World].SetActive(false);
                ChannelObjs[(int)Channel.Private].SetActive(true);
                ChannelObjs[(int)Channel.Guild].SetActive(false);

                WorldTab.value = false;
                PrivateTab.value = true;
                GuildTab.value = false;
            }
            else if (CurChannl == Channel.Guild)
            {
                ChannelObjs[(int)Channel.World].SetActive(false);
                ChannelObjs[(int)Channel.Private].SetActive(false);
                ChannelObjs[(int)Channel.Guild].SetActive(true);

                WorldTab.value = false;
                PrivateTab.value = false;
                GuildTab.value = true;
            }
            RefrushData();
        }
        get
        {
            return CurChannl;
        }
    }

    private UIGrid WorldGrid;
    private UIGrid PrivateGrid;
    private UIGrid GuildGrid;

    private UIInput WorldInput;
    private UIInput PrivateInput;
    private UIInput GuildInput;

    private UIToggle WorldTab;
    private UIToggle PrivateTab;
    private UIToggle GuildTab;

    private GameObject PrivateDot;
    private GameObject GuildDot;

    private UILabel toPlayerlabel;

    /// <summary>
    /// Count of live items per channel. It goes up on each enqueue in CreateChatList and down on
    /// each dequeue in DeleteCache, so it tracks the size of the matching cache queue.
    /// </summary>
    private int WorldIndex = 0;
    private int PrivateIndex = 0;
    private int GuildIndex = 0;

    /// <summary>
    /// Item objects per channel, oldest first; each one carries its ChatMsg through GUIDataHolder
    /// so ChatIsExist can compare msg_id values.
    /// </summary>
    private Queue<GameObject> WorldCache = new Queue<GameObject>();
    private Queue<GameObject> PrivateCache = new Queue<GameObject>();
    private Queue<GameObject> GuildCache = new Queue<GameObject>();

    private Friend PrivateFriend;
    /// <summary>
    /// Resolves every child widget by path and wires the click handlers. The lookups use
    /// ChannelObjs, so that array must be filled with one page per channel before this runs, and
    /// base.onStart is called last.
    /// </summary>
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = OnClickClose;

        WorldTab = transform.FindChild("Tab/Toggle1").GetComponent<UIToggle>();
        PrivateTab = transform.FindChild("Tab/Toggle2").GetComponent<UIToggle>();
        GuildTab = transform.FindChild("Tab/Toggle3").GetComponent<UIToggle>();

        UIEventListener.Get(WorldTab.gameObject).onClick = OnClickWorldTab;
        UIEventListener.Get(PrivateTab.gameObject).onClick = OnClickPrivateTab;
        UIEventListener.Get(GuildTab.gameObject).onClick = OnClickGuildTab;

        UIEventListener.Get(ChannelObjs[(int)Channel.World].transform.FindChild("Input/BtnSend").gameObject).onClick = OnSendWorld;
        UIEventListener.Get(ChannelObjs[(int)Channel.Private].transform.FindChild("Input/BtnSend").gameObject).onClick = OnSendPrivate;
        UIEventListener.Get(ChannelObjs[(int)Channel.Guild].transform.FindChild("Input/BtnSend").gameObject).onClick = OnSendGuild;

        WorldGrid = ChannelObjs[(int)Channel.World].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        PrivateGrid = ChannelObjs[(int)Channel.Private].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        GuildGrid = ChannelObjs[(int)Channel.Guild].transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        WorldInput = ChannelObjs[(int)Channel.World].transform.FindChild("Input/Input").GetComponent<UIInput>();
        PrivateInput = ChannelObjs[(int)Channel.Private].transform.FindChild("Input/Input").GetComponent<UIInput>();
        GuildInput = ChannelObjs[(int)Channel.Guild].transform.FindChild("Input/Input").GetComponent<UIInput>();

        toPlayerlabel = ChannelObjs[(int)Channel.Private].transform.FindChild("To/Input/Label").GetComponent<UILabel>();

        PrivateDot = transform.FindChild("Tab/Toggle2/Dot").gameObject;

        GuildDot = transform.FindChild("Tab/Toggle3/Dot").gameObject;

        base.onStart();
    }

    public override void OnClose()
	{
        // Lets the town panel, if it is open, recompute its icon dot after chat messages may have
        // been read.
        TownUI townPanel = Singleton<UIManager>.I.GetPanel<TownUI>();
        if (townPanel != null)
        {
            townPanel.CheckIconDot();
        }
		base.OnClose ();
	}

	/// <summary>
	/// Always returns false here, so UpdateDot hides both dots whenever it runs.
	/// </summary>
	private bool NewDotMsg(ChatType _type)
	{
		return false;
	}

	private void UpdateDot()
	{
		bool PrivateNewDot = NewDotMsg (ChatType.FRIEND);

		if (PrivateNewDot) 
		{
			PrivateDot.SetActive (true);
		} 
		else 
		{
			PrivateDot.SetActive (false);
		}

		bool GuildNewDot = NewDotMsg (ChatType.GROUP);

		if (GuildNewDot) 
		{
			GuildDot.SetActive (true);
		} 
		else 
		{
			GuildDot.SetActive (false);
		}
	}

	/// <summary>
	/// Runs the send cooldown: once a send clears CanSend, the elapsed time adds up until it
	/// reaches SendInterfal. At that point the counter resets and sending is allowed again. Unity
	/// returns the fixed step for Time.deltaTime inside FixedUpdate.
	/// </summary>
	void FixedUpdate()
	{
        if (!CanSend)
        {
            SendTime += Time.deltaTime;
            if (SendTime >= SendInterfal)
            {
                SendTime = 0f;
                CanSend = true;
            }
        }
	}

    public void InitData()
    {
        UpdateDot();
        UpdateWorldData();
    }

	/// <summary>
	/// Stores the friend and sets the label before switching channels, so the refresh started by
	/// the mChannl setter already sees the private target.
	/// </summary>
	public void OpenPrivate(Friend _data)
	{
        SetPrivateData(_data);
        mChannl = Channel.Private;
	}

	/// <summary>
	/// Reloads only the channel now shown; the other channels add their new messages when they are
	/// next selected.
	/// </summary>
	public void RefrushData()
	{
        if (CurChannl == Channel.World)
        {
            UpdateWorldData();
        }
        else if (CurChannl == Channel.Private)
        {
            UpdatePrivateData();
        }
        else if (CurChannl == Channel.Guild)
        {
            UpdateGuildData();
        }
        UpdateDot();
	}

    /// <summary>
    /// Linear search by msg_id over the items already shown; every cached object must hold a
    /// ChatMsg, or the cast fails.
    /// </summary>
    private bool ChatIsExist(ChatMsg Data, Queue<GameObject> _CachaData)
	{
        foreach (GameObject obj in _CachaData)
        {
            ChatMsg d = (ChatMsg)GUIDataHolder.getData(obj);
            if (d.msg_id == Data.msg_id)
            {
                return true;
            }
        }
        return false;
	}

    /// <summary>
    /// Returns the messages from the PlayerModel list for this type that have no item yet, in list
    /// order. Any other type gives an empty list. With n stored messages and m items, the check
    /// costs about n*m comparisons.
    /// </summary>
    private List<ChatMsg> GetNewMsg(ChatType _type)
    {
        List<ChatMsg> lstChat = new List<ChatMsg>();
        if (_type == ChatType.WORLD)
        {
            foreach (ChatMsg _msg in Singleton<PlayerModel>.I.WorldChatMsg)
            {
                if (!ChatIsExist(_msg, WorldCache))
                {
                    lstChat.Add(_msg);
                }
            }
        }
        else if (_type == ChatType.FRIEND)
        {
            foreach (ChatMsg _msg in Singleton<PlayerModel>.I.PrivateChatMsg)
            {
                if (!ChatIsExist(_msg, PrivateCache))
                {
                    lstChat.Add(_msg);
                }
            }
        }
        else if (_type == ChatType.GROUP)
        {
            foreach (ChatMsg _msg in Singleton<PlayerModel>.I.GuildChatMsg)
            {
                if (!ChatIsExist(_msg, GuildCache))
                {
                    lstChat.Add(_msg);
                }
            }
        }
        return lstChat;
    }

    /// <summary>
    /// Trims the queue from the oldest end down to MaxChatCount and destroys those objects. For
    /// example, with a limit of 50 and 53 items, count is 3 and the three oldest are removed. With
    /// 40 items, count is -10 and nothing happens.
    /// </summary>
    private void DeleteCache(ChatType _type)
    {
        if (_type == ChatType.WORLD)
        {
            int count = WorldCache.Count - MaxChatCount;
            for(int i = 0;i<count;i++)
            {
                GameObject obj = WorldCache.Dequeue();
                WorldIndex--;
                Destroy(obj);
            }
        }
        else if (_type == ChatType.FRIEND)
        {
            int count = PrivateCache.Count - MaxChatCount;
            for (int i = 0; i < count; i++)
            {
                GameObject obj = PrivateCache.Dequeue();
                PrivateIndex--;
                Destroy(obj);
            }
        }
        else if (_type == ChatType.GROUP)
        {
            int count = GuildCache.Count - MaxChatCount;
            for (int i = 0; i < count; i++)
            {
                GameObject obj = GuildCache.Dequeue();
                GuildIndex--;
                Destroy(obj);
            }
        }
    }

    /// <summary>
    /// Places each cached item one row below the last, from y = 0 downward. It scrolls the grid
    /// root once the channel has more than 7 items. For example, with 10 items the root moves to y
    /// = 470 + 3 * 90 = 740, and with 7 or fewer the root is left where it is.
    /// </summary>
    private void ResetCachePosition(ChatType _type, Transform _root)
    {
        if (mResetPosition)
        {
            // Expects the grid's parent (the scroll view) to carry a ResetScrollView component.
            _root.parent.GetComponent<ResetScrollView>().ClickEvent();
        }
        int ShowItemMaxCount = 7;
        if (_type == ChatType.WORLD)
        {
            int index = 0;
            foreach (GameObject obj in WorldCache)
            {
                obj.transform.localPosition = new Vector3(0, -index * ItemHeight, 0);
                index++;
            }

            if (WorldIndex > ShowItemMaxCount)
            {
                _root.localPosition = new Vector3(0, GridHeight + (index-ShowItemMaxCount) * ItemHeight, 0);
            }
        }
        else if (_type == ChatType.FRIEND)
        {
            int index = 0;
            foreach (GameObject obj in PrivateCache)
            {
                obj.transform.localPosition = new Vector3(0, -index * ItemHeight, 0);
                index++;
            }

            if (PrivateIndex > ShowItemMaxCount)
            {
                _root.localPosition = new Vector3(0, GridHeight + (index - ShowItemMaxCount) * ItemHeight, 0);
            }
        }
        else if (_type == ChatType.GROUP)
        {
            int index = 0;
            foreach (GameObject obj in GuildCache)
            {
                obj.transform.localPosition = new Vector3(0, -index * ItemHeight, 0);
                index++;
            }

            if (GuildIndex > ShowItemMaxCount)
            {
                _root.localPosition = new Vector3(0, GridHeight + (index - ShowItemMaxCount) * ItemHeight, 0);
            }
        }
    }

    /// <summary>
    /// Builds the new items for one channel. The messages are read only after any earlier run has
    /// finished, so they are compared against the current cache. Unknown types exit before Initing
    /// is set, so they never block later runs.
    /// </summary>
    IEnumerator CreateChatList(ChatType _type)
    {
        while (Initing)
        {
            yield return null;
        }

        List<ChatMsg> ChatList = new List<ChatMsg>();
        UIGrid Grid = null;
        ChatList = GetNewMsg(_type);
        float waitTime = 0f;
        if (_type == ChatType.WORLD)
        {
            Grid = WorldGrid;
        }
        else if (_type == ChatType.FRIEND)
        {
            Grid = PrivateGrid;
        }
        else if (_type == ChatType.GROUP)
        {
            Grid = GuildGrid;
        }
        else
        {
            yield break;
        }

        // Set only after the list and grid are known; this coroutine clears it at its end, after
        // the trim and one more yield.
        Initing = true;
        foreach (ChatMsg msg in ChatList)
        {
            GameObject Obj = CommonFunc.I.CreateNewObject(ChatItemPerfab, Grid.transform);
            GUIDataHolder.setData(Obj, msg);

            if (_type == ChatType.WORLD)
            {
                WorldCache.Enqueue(Obj);
                WorldIndex++;
            }
            else if (_type == ChatType.FRIEND)
            {
                PrivateIndex++;
                PrivateCache.Enqueue(Obj);
                // Records in PlayerModel which private message ids now have an item; the guild
                // branch below does the same for guild messages.
                if (!Singleton<PlayerModel>.I.PrivateMsgCache.Contains(msg.msg_id))
                {
                    Singleton<PlayerModel>.I.PrivateMsgCache.Add(msg.msg_id);
                }
            }
            else if (_type == ChatType.GROUP)
            {
                GuildIndex++;
                GuildCache.Enqueue(Obj);
                if (!Singleton<PlayerModel>.I.GuildMsgCache.Contains(msg.msg_id))
                {
                    Singleton<PlayerModel>.I.GuildMsgCache.Add(msg.msg_id);
                }
            }
            // Layout runs after every item, so while the loop runs the queue can hold more than
            // MaxChatCount items until DeleteCache trims it.
            ResetCachePosition(_type, Grid.transform);

            UpdateChatData(Obj, msg);

            // Yields after each item, so a long backlog is added over several frames instead of in
            // one frame.
            yield return new WaitForSeconds(waitTime);
        }

        // The trim happens after layout, so the positions set above still include items that are
        // about to be destroyed.
        DeleteCache(_type);
        yield return null;

        Initing = false;
    }

    private void SetPrivateData(Friend data)
    {
        PrivateFriend = data;
        toPlayerlabel.text = data.name;
    }

    /// <summary>
    /// Fills one chat item. Messages from the local player use the Me layout. Other senders use the
    /// Other layout, whose head stores the ChatUser and opens PlayerOperatePanel when clicked. Both
    /// layouts have the same child paths, so the lookups below work on whichever one is active.
    /// </summary>
    private void UpdateChatData(GameObject obj, ChatMsg msg)
    {
        GameObject Me = obj.transform.FindChild("Me").gameObject;
        GameObject Other = obj.transform.FindChild("Other").gameObject;
        GameObject cur = null;
        ChatUser SenderInfo = msg.sender;
        ChatUser recverInfo = null;

        // A receiver is read only when msg_type is 2; for any other type, recverInfo stays null
        // and the plain text branch is used.
        if (msg.msg_type == 2)
        {
            recverInfo = msg.recver;
        }

        if (SenderInfo.pid == Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid)
        {
            Me.SetActive(true);
            Other.SetActive(false);
            cur = Me;
        }
        else
        {
            Me.SetActive(false);
            Other.SetActive(true);

            GameObject HeadGrid = Other.transform.FindChild("Head").gameObject;
            GUIDataHolder.setData(HeadGrid, SenderInfo);
            UIEventListener.Get(HeadGrid).onClick = OnClickPlayerHead;
            cur = Other;
        }
        UISprite icon = cur.transform.FindChild("Head/icon").GetComponent<UISprite>();
        UISprite headRankSprite = cur.transform.FindChild("Head/Sprite").GetComponent<UISprite>();
        GameObject vipRank = cur.transform.FindChild("Head/VIP").gameObject;
        UILabel vipLabel = vipRank.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel nameLabel = cur.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UILabel descLabel = cur.transform.FindChild("Desc/Label").GetComponent<UILabel>();

        // The icon changes only when a card config exists for the sender's card_entry; otherwise
        // the prefab's sprite stays as it is.
        Card card_data = ConfigManager.I.getByEntry<Card>(SenderInfo.card_entry);
        if (card_data != null)
        {
            icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
            icon.spriteName = card_data.icon;
        }

        // A VIP level above zero switches the head frame sprite and shows the level badge; zero or
        // less hides the badge.
        int rank = SenderInfo.vip_lv;
        if (rank > 0)
        {
            headRankSprite.spriteName = "Lt_kuang1";
            vipRank.SetActive(true);
            vipLabel.text = rank.ToString();
        }
        else
        {
            headRankSprite.spriteName = "Lt_kuang";
            vipRank.SetActive(false);
        }

        nameLabel.text = SenderInfo.player_name;
        Color nameColor = new Color32((byte)88, (byte)70, (byte)42, (byte)255);
        if (recverInfo == null)
        {
            descLabel.text = msg.msg;
            descLabel.color = nameColor;
        }
        else
        {
            // The receiver's name is added, using word 10803 as a format with the name and message
            // text, only when the local player sent the message and the receiver is in
            // QueryPlayerDetailCache. In every other case the plain message text is shown in
            // nameColor.
            if (SenderInfo.pid == Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid)
            {
                Friend info = null;
                Singleton<PlayerModel>.I.QueryPlayerDetailCache.TryGetValue(recverInfo.pid, out info);
                if (info != null)
                {
                    descLabel.text = string.Format(ConfigManager.I.GetWord(10803), info.name, msg.msg);
                    descLabel.color = Color.white;
                }
                else
                {
                    descLabel.text = msg.msg;
                    descLabel.color = nameColor;
                }
            }
            else
            {
                descLabel.text = msg.msg;
                descLabel.color = nameColor;
            }
        }
    }

    /// <summary>
    /// Clears the current channel's input and sets its label back to word 10078; called right after
    /// a successful send.
    /// </summary>
    public void ResetInputVal()
    {
        if (CurChannl == Channel.World)
        {
            WorldInput.value = string.Empty;
            WorldInput.transform.FindChild("Label").GetComponent<UILabel>().text = ConfigManager.I.GetWord(10078);
        }
        else if (CurChannl == Channel.Private)
        {
            PrivateInput.value = string.Empty;
            PrivateInput.transform.FindChild("Label").GetComponent<UILabel>().text = ConfigManager.I.GetWord(10078);
        }
        else if (CurChannl == Channel.Guild)
        {
            GuildInput.value = string.Empty;
            GuildInput.transform.FindChild("Label").GetComponent<UILabel>().text = ConfigManager.I.GetWord(10078);
        }
    }

    /// <summary>
    /// Sets the tab toggles to match CurChannl without reloading anything; used to undo a tab click
    /// that was refused.
    /// </summary>
    private void UpdateCheckState()
    {
        if (CurChannl == Channel.World)
        {
            WorldTab.value = true;
            PrivateTab.value = false;
            GuildTab.value = false;
        }
        else if (CurChannl == Channel.Private)
        {
            WorldTab.value = false;
            PrivateTab.value = true;
            GuildTab.value = false;
        }
        else if (CurChannl == Channel.Guild)
        {
            WorldTab.value = false;
            PrivateTab.value = false;
            GuildTab.value = true;
        }
    }

	/// <summary>
	/// Sets the scroll-reset flag before refreshing, so this call decides whether the scroll view
	/// jumps back during layout.
	/// </summary>
	public void UpdateGotyeMessage(bool ResetPos)
	{
		mResetPosition = ResetPos;
		RefrushData ();
	}

    /// <summary>
    /// Each call starts a separate coroutine; when calls overlap they queue on Initing instead of
    /// adding items at the same time.
    /// </summary>
    private void UpdateWorldData()
    {
        StartCoroutine(CreateChatList(ChatType.WORLD));
    }

    private void UpdatePrivateData()
    {
        StartCoroutine(CreateChatList(ChatType.FRIEND));
    }

    private void UpdateGuildData()
    {
        StartCoroutine(CreateChatList(ChatType.GROUP));
    }

    private void OnClickClose(GameObject obj)
    {
        CommonFunc.I.CheckTownIconDot();
        Singleton<UIManager>.I.ClosePanel<ChatPanel>();
    }

    /// <summary>
    /// Sets the scroll reset even when this tab is already active; only the reload is skipped in
    /// that case.
    /// </summary>
    private void OnClickWorldTab(GameObject obj)
    {
		mResetPosition = true;
        if (CurChannl == Channel.World)
        {
            return;
        }
        mChannl = Channel.World;
    }

    private void OnClickPrivateTab(GameObject obj)
    {
		mResetPosition = true;
        if (CurChannl == Channel.Private)
        {
            return;
        }
        mChannl = Channel.Private;
		PrivateDot.SetActive (false);
    }

    private void OnClickGuildTab(GameObject obj)
    {
        // Without a guild the click is refused, and UpdateCheckState sets the toggles back to the
        // current channel.
        if (Singleton<PlayerModel>.I.guildInfo == null)
        {
            TipsDlg.I.SetText(449);
            UpdateCheckState();
            return;
        }
		mResetPosition = true;
        if (CurChannl == Channel.Guild)
        {
            return;
        }
        mChannl = Channel.Guild;
		GuildDot.SetActive (false);
    }

    /// <summary>
    /// Empty input is ignored silently; while the cooldown runs, tip 440 is shown and the text
    /// stays in the input.
    /// </summary>
    private void OnSendWorld(GameObject obj)
    {
        if (WorldInput.value.Length > 0)
        {
            if (CanSend)
            {
                CanSend = false;

                Singleton<GotyeMonoBehaviour>.I.sendMessageToRoom(WorldInput.value);
                ResetInputVal();
            }
            else
            {
                TipsDlg.I.SetText(440);
            }
        }
    }

    /// <summary>
    /// Checks in this order: a non-empty target label, non-empty input, a chosen friend, a friend
    /// who is not the local player, then the cooldown. Only when all pass is the message sent to
    /// PrivateFriend.playerid.
    /// </summary>
    private void OnSendPrivate(GameObject obj)
    {
        if (toPlayerlabel.text.Length <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(201));
            return;
        }
        if (PrivateInput.value.Length > 0)
        {
            if (PrivateFriend != null)
            {
                if (PrivateFriend.playerid == Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid)
                {
                    TipsDlg.I.SetText(629);
                    return;
                }
                if (CanSend)
                {
                    CanSend = false;

                    Singleton<GotyeMonoBehaviour>.I.sendMessagePrivate(PrivateFriend.playerid, PrivateInput.value);
                    ResetInputVal();
                }
                else
                {
                    TipsDlg.I.SetText(440);
                }
            }
            else
            {
                TipsDlg.I.SetText(1330);
            }
        }
    }

    private void OnSendGuild(GameObject obj)
    {
        if (Singleton<PlayerModel>.I.guildInfo == null)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(202));
            return;
        }
        if (GuildInput.value.Length > 0)
        {
            if (CanSend)
            {
                // Here the cooldown starts after the send call and the input reset, while the
                // other channels clear CanSend first.
                Singleton<GotyeMonoBehaviour>.I.sendMessageGroup(GuildInput.value);
                ResetInputVal();
                CanSend = false;
            }
            else
            {
                TipsDlg.I.SetText(440);
            }
        }
    }

    /// <summary>
    /// Reads the ChatUser stored on the head object by UpdateChatData and opens the player panel
    /// for that pid.
    /// </summary>
    private void OnClickPlayerHead(GameObject obj)
    {
        ChatUser _data = (ChatUser)GUIDataHolder.getData(obj);

        Singleton<UIManager>.I.CreatePanel<PlayerOperatePanel>().UpdateData(_data.pid);
    }

    /// <summary>
    /// Switches channels before storing the friend, so the refresh started by the setter runs while
    /// the previous PrivateFriend and label are still set.
    /// </summary>
    public void UpdatePrivateData(Friend _data)
	{
        mChannl = Channel.Private;
        SetPrivateData(_data);
    }
}
