/*
 * Fills one row of a friend list, either from a real friend record or from a recommended player,
 * and shows the button group that fits. OnSetItemData first resets the reused row, then hands off
 * to UpdateFriend or UpdateRecommendFriends. Both of those call UpdatePerfabData to fill the
 * shared labels and the icon. When a FriendsPanel is open, the row reads that panel's state and
 * registers itself in one of its lists. Each button gets its record attached through
 * GUIDataHolder, and the click handlers read it back to send a socket request or open another
 * panel.
 */
using System.Collections.Generic;
using Cfg;
using Net;
using UnityEngine;

public class FriendItem : BaseListItem 
{
    /// <summary>
    /// The row's current item, cast from the object passed to OnSetItemData and replaced each time
    /// the row is reused.
    /// </summary>
    FriendItemData data;

    /// <summary>
    /// Decides the group UpdateFriend shows: true shows Type/Nomal (give, remove, block, talk) and
    /// false shows Type/PickTL. GetState refreshes it before each use.
    /// </summary>
    private bool FriendState = true;
	
	void Start () 
    {
	}

    /// <summary>
    /// Copies the open FriendsPanel's IsNormalState into FriendState and falls back to true when no
    /// such panel exists.
    /// </summary>
    void GetState()
    {
        FriendsPanel mp = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
        if (null != mp)
        {
            FriendState = mp.IsNormalState;
        }
        else
        {
            FriendState = true;
        }
    }

    /// <summary>
    /// Every child path looked up here must exist under obj, because GetComponent is called
    /// straight on the result of FindChild.
    /// </summary>
    void UpdatePerfabData(GameObject obj, Net.Friend data)
    {
        UILabel GuildName = obj.transform.FindChild("Guild/Label").GetComponent<UILabel>();
        UILabel Name = obj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UILabel Lev = obj.transform.FindChild("Lv/Label").GetComponent<UILabel>();
        UILabel Power = obj.transform.FindChild("Power/Label").GetComponent<UILabel>();
        UILabel State = obj.transform.FindChild("State/Label").GetComponent<UILabel>();
        UISprite Icon = obj.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();

        if (data.guildname == string.Empty)
            GuildName.text = ConfigManager.I.GetWord(423);
        else
            GuildName.text = data.guildname;

        Name.text = data.name;
        Lev.text = "LV." + data.level;
        Power.text = data.battle_point.ToString();

        // Counts the seconds since the friend was last seen. The buckets are tested from largest
        // to smallest with strict ">", so the first match wins. For example, a diff of 90000
        // exceeds 86400 but not 172800, which gives word 735.
        int diff = Singleton<TimeManager>.I.ServerStampTime - data.lastTime;

        if (diff > 30 * 24 * 60 * 60)
        {
            State.text = ConfigManager.I.GetWord(738);
        }
        else if (diff > 3 * 24 * 60 * 60)
        {
            // Whole days by integer division: a diff of 300000 gives 300000 / 86400 = 3.
            int day = diff / (24 * 60 * 60);
            State.text = string.Format(ConfigManager.I.GetWord(737), day);
        }
        else if (diff > 2 * 24 * 60 * 60)
        {
            State.text = ConfigManager.I.GetWord(736);
        }
        else if (diff > 1 * 24 * 60 * 60)
        {
            State.text = ConfigManager.I.GetWord(735);
        }
        else if (diff > 1 * 60 * 60)
        {
            // A diff of exactly 86400 fails the one-day test and lands here as 86400 / 3600 = 24
            // hours.
            int hour = diff / (60 * 60);
            State.text = string.Format(ConfigManager.I.GetWord(734), hour);
        }
        else if (diff > 10 * 60)
        {
            // A diff of 700 gives 700 / 60 = 11 minutes. A diff of 600 or less, including a
            // negative one, falls through to word 732.
            int min = diff / (60);
            State.text = string.Format(ConfigManager.I.GetWord(733), min);
        }
        else
        {
            State.text = ConfigManager.I.GetWord(732);
        }

        Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
        // The portrait comes from the card entry carried on the friend record and is drawn from
        // the card atlas loaded just above.
        Cfg.Card card = ConfigManager.I.getByEntry<Cfg.Card>(data.card.card.entry);
        Icon.spriteName = card.icon;
    }

    /// <summary>
    /// Takes over a pooled row. The reset lines below must run before either update path so that
    /// only one button group stays visible.
    /// </summary>
    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);

        data = (FriendItemData)obj;

        // A reused row shows only the button group and click of its new data.
        UIEventListener.Get(gameObject).onClick = null;
        transform.FindChild("Type/Nomal").gameObject.SetActive(false);
        transform.FindChild("Type/PickTL").gameObject.SetActive(false);
        transform.FindChild("Type/Apply").gameObject.SetActive(false);

        if (data.UseFriendPlayerData)     // 用真正好友数据刷新
            UpdateFriend(data.Data);
        else                              // 用 ”推荐好友“ 列表刷新
            UpdateRecommendFriends(data.FriendData);
    }

    /// <summary>
    /// With no FriendsPanel open, the id list stays empty, so the apply button is always shown and
    /// the row is not registered with any panel.
    /// </summary>
    void UpdateRecommendFriends(Net.Friend friend)
    {
        transform.FindChild("Type/Apply").gameObject.SetActive(true);

        GameObject btnFriendApply = transform.FindChild("Type/Apply/Btn").gameObject;
        GameObject Label = transform.FindChild("Type/Apply/Label").gameObject;
        // The online-state label is hidden for recommendations, although UpdatePerfabData still
        // writes its text.
        transform.FindChild("State").gameObject.SetActive(false);

        // 对于已经点击添加好友的按钮 有如下表现
        List<int> ApplyedPlayerId = new List<int>();
        FriendsPanel mp = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
        if (null != mp)
        {
            ApplyedPlayerId = mp.ApplyedPlayerIdCache;
        }
        // A player already applied to shows the label in place of the button and stays out of
        // mRecommendFriendsObjs.
        if (ApplyedPlayerId.Contains(friend.playerid))
        {
            btnFriendApply.SetActive(false);
            Label.SetActive(true);
        }
        else
        {
            btnFriendApply.SetActive(true);
            Label.SetActive(false);

            // 当是 “推荐好友” 界面时，管理面板上的对象
            if (null != mp)
            {
                GUIDataHolder.setData(gameObject, friend);
                mp.mRecommendFriendsObjs.Add(gameObject);
            }
        }

        // 刷新界面数据
        UpdatePerfabData(gameObject, friend);

        // 加好友
        GUIDataHolder.setData(btnFriendApply, friend);
        // The friend record is attached to the button itself so that OnClickFriendApply can read
        // it back.
        UIEventListener.Get(btnFriendApply).onClick = OnClickFriendApply;
    }

    /// <summary>
    /// GetState has to run before the FriendState test below, because the test decides which button
    /// group is shown.
    /// </summary>
    void UpdateFriend(Net.FriendPlayer data)
    {
        GetState();

        UpdatePerfabData(gameObject, data.player);

        // 对象放入缓存管理器
        FriendsPanel mp = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
        if (null != mp)
        {
            GUIDataHolder.setData(gameObject, data);
            // The Contains check keeps a reused row from being added to the panel buffer twice.
            if (!mp.FriendListBuffer.Contains(gameObject))
                mp.FriendListBuffer.Add(gameObject);
        }
        // A click anywhere on the row opens the player-operation panel. It uses the FriendPlayer
        // attached to the row just above.
        UIEventListener.Get(gameObject).onClick = OnClickFriendOper;

        if (FriendState)
        {
            transform.FindChild("Type/Nomal").gameObject.SetActive(true);

            GameObject Remove = transform.FindChild("Type/Nomal/Remove").gameObject;
            GameObject GiveTL = transform.FindChild("Type/Nomal/GiveTL").gameObject;
            GameObject BadGuy = transform.FindChild("Type/Nomal/BadGuy").gameObject;
            GameObject Talk = transform.FindChild("Type/Nomal/Talk").gameObject;

            // GiveTL is hidden when can_give is false, but it still gets its data and click
            // handler.
            if (data.can_give)
            {
                GiveTL.SetActive(true);
            }
            else
            {
                GiveTL.SetActive(false);
            }

            GUIDataHolder.setData(GiveTL, data);
            UIEventListener.Get(GiveTL).onClick = OnClickGiveEnergy;

            GUIDataHolder.setData(Remove, data);
            UIEventListener.Get(Remove).onClick = OnClickRemoveFriend;

            GUIDataHolder.setData(BadGuy, data);
            UIEventListener.Get(BadGuy).onClick = OnClickAddBadguy;

            // Talk carries data.player, a Net.Friend, rather than the FriendPlayer, which matches
            // the cast in OnClickTalk.
            GUIDataHolder.setData(Talk, data.player);
            UIEventListener.Get(Talk).onClick = OnClickTalk;
        }
        else
        {
            transform.FindChild("Type/PickTL").gameObject.SetActive(true);

            GameObject Pick = transform.FindChild("Type/PickTL/Pick").gameObject;

            GUIDataHolder.setData(Pick, data);
            UIEventListener.Get(Pick).onClick = OnClickTakenEnergy;
        }

    }

    public override void OnStopedList()
    {
        base.OnStopedList();
    }

    /// <summary>
    /// Reads back the FriendPlayer that UpdateFriend attached to the row and passes its player with
    /// false to PlayerOperatePanel.
    /// </summary>
    void OnClickFriendOper(GameObject obj)
    {
        Net.FriendPlayer friend = (Net.FriendPlayer)GUIDataHolder.getData(obj);
        PlayerOperatePanel pp = Singleton<UIManager>.I.CreatePanel<PlayerOperatePanel>();
        pp.UpdateFriendData(friend.player, false);
    }

    /// <summary>
    /// Each energy, block and remove handler reads the FriendPlayer attached to its button and
    /// sends only player.playerid.
    /// </summary>
    void OnClickGiveEnergy(GameObject obj)
    {
        Net.FriendPlayer friend = (Net.FriendPlayer)GUIDataHolder.getData(obj);

        Singleton<SocketMgr>.I.RequestFriendGiveEnergy(friend.player.playerid);
    }

    void OnClickTakenEnergy(GameObject obj)
    {
        Net.FriendPlayer friend = (Net.FriendPlayer)GUIDataHolder.getData(obj);

        Singleton<SocketMgr>.I.RequestFriendTakenEnergy(friend.player.playerid);
    }

    void OnClickAddBadguy(GameObject obj)
    {
        Net.FriendPlayer friend = (Net.FriendPlayer)GUIDataHolder.getData(obj);

        Singleton<SocketMgr>.I.RequestFriendAddBadguy(friend.player.playerid);
    }

    void OnClickRemoveFriend(GameObject obj)
    {
        Net.FriendPlayer friend = (Net.FriendPlayer)GUIDataHolder.getData(obj);

        // No request is sent until the player confirms the dialog. The captured friend is used
        // inside the confirm delegate.
        MessageBox mb = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        mb.SetMsgDialog(ConfigManager.I.GetWord(10732), delegate() 
        {
            Singleton<SocketMgr>.I.RequestFriendRemoveFriend(friend.player.playerid);
        }, false);
    }

    void OnClickTalk(GameObject obj)
    {
        Net.Friend friend = (Net.Friend)GUIDataHolder.getData(obj);
        // FriendsPanel is closed before the private chat panel opens with the friend record.
        Singleton<UIManager>.I.ClosePanel<FriendsPanel>();
        Singleton<UIManager>.I.CreatePanel<ChatPanel>().OpenPrivate(friend);
    }

    void OnClickFriendApply(GameObject obj)
    {
        Net.Friend friend = (Net.Friend)GUIDataHolder.getData(obj);
        // 点击申请按钮, 那只有不是好友时
        FriendsPanel mp = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
        // The clicked button is stored on the panel as ClickApplyObj, and the request then sends
        // both the id and the name.
        mp.ClickApplyObj = obj;

        Singleton<SocketMgr>.I.RequestFriendApply(friend.playerid, friend.name);
    }

}
