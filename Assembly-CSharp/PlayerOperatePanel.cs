/*
 * Pop-up of actions on one player: view details, private chat, friend request and blacklist.
 * UpdateFriendData stores a full record and caches it in PlayerModel.QueryPlayerDetailCache, while
 * UpdateData stores only an id. View and chat use the stored record, else a cached record for the
 * id, else send RequestQueryPlayerDetail and leave the panel open.
 */
using UnityEngine;

public class PlayerOperatePanel : UI_Panel
{

	private int PlayerId;
	private Net.Friend FriendData;
	/// <summary>
	/// ArenaFight shares View's value 0, so both names compare equal.
	/// </summary>
	public enum ClickType { View, Chat, AddFriend, AddBad, ArenaFight = View };
	public ClickType CurClickType;

	GameObject AddFriendObj;

	public override void onStart()
	{

		AddFriendObj = transform.FindChild("AddFriend").gameObject;
		UIEventListener.Get(transform.FindChild("Cancel").gameObject).onClick = OnClickClose;
		UIEventListener.Get(transform.FindChild("Info").gameObject).onClick = OnClickView;
		UIEventListener.Get(transform.FindChild("Chat").gameObject).onClick = OnClickChat;
		UIEventListener.Get(AddFriendObj).onClick = OnClickAddFriend;
		UIEventListener.Get(transform.FindChild("AddBadList").gameObject).onClick = OnClickAddBadList;

		base.onStart();
	}

	public override void OnClose()
	{
		base.OnClose();
	}

	public void UpdateData(int _id)
	{
		PlayerId = _id;
	}

	/// <summary>
	/// Only the first record cached for a playerid is kept; later calls store the new record on the
	/// panel but leave the cache entry. _isFriend hides the add-friend button.
	/// </summary>
	public void UpdateFriendData(Net.Friend _data, bool _isFriend = false)
	{
		//local 快取詢問過的玩家資料
		if (!Singleton<PlayerModel>.I.QueryPlayerDetailCache.ContainsKey(_data.playerid))
		{
			Singleton<PlayerModel>.I.QueryPlayerDetailCache.Add(_data.playerid, _data);
		}
		if (_isFriend)
		{
			AddFriendObj.SetActive(false);
		}
		else
		{
			AddFriendObj.SetActive(true);
		}

		PlayerId = _data.playerid;
		FriendData = _data;
	}

	void OnClickClose(GameObject obj)
	{
		Singleton<UIManager>.I.ClosePanel<PlayerOperatePanel>();
	}

	void OnClickView(GameObject obj)
	{
		CurClickType = ClickType.View;

		if (FriendData == null)
		{
			if (Singleton<PlayerModel>.I.QueryPlayerDetailCache.ContainsKey(PlayerId))
			{
				Net.Friend data = new Net.Friend();
				Singleton<PlayerModel>.I.QueryPlayerDetailCache.TryGetValue(PlayerId, out data);
				Singleton<UIManager>.I.CreatePanel<ArenaPlayerInfoPanel>().UpdateData(data.name, data.level, data.deck);
				OnClickClose(null);
				return;
			}

			Singleton<SocketMgr>.I.RequestQueryPlayerDetail(PlayerId);
		}
		else
		{
			// Unlike the cached path, this path leaves the panel open.
			Singleton<UIManager>.I.CreatePanel<ArenaPlayerInfoPanel>().UpdateData(FriendData.name, FriendData.level, FriendData.deck);
		}
	}

	void OnClickChat(GameObject obj)
	{
		CurClickType = ClickType.Chat;
		if (FriendData == null)
		{
			if (Singleton<PlayerModel>.I.QueryPlayerDetailCache.ContainsKey(PlayerId))
			{
				Net.Friend data = new Net.Friend();
				Singleton<PlayerModel>.I.QueryPlayerDetailCache.TryGetValue(PlayerId, out data);
				Singleton<UIManager>.I.CreatePanel<ChatPanel>().OpenPrivate(data);
				OnClickClose(null);
				return;
			}

			Singleton<SocketMgr>.I.RequestQueryPlayerDetail(PlayerId);
		}
		else
		{
			// The panel closes first. An open ChatPanel only switches its private target;
			// otherwise the friends panel is closed and a new chat is opened.
			OnClickClose(null);
			ChatPanel CP = Singleton<UIManager>.I.GetPanel<ChatPanel>();
			if (CP != null)
			{
				CP.UpdatePrivateData(FriendData);
			}
			else
			{
				Singleton<UIManager>.I.ClosePanel<FriendsPanel>();
				Singleton<UIManager>.I.CreatePanel<ChatPanel>().OpenPrivate(FriendData);
			}
		}
	}

	void OnClickAddFriend(GameObject obj)
	{
		CurClickType = ClickType.AddFriend;
		// Uses the id alone, so it works after either UpdateData or UpdateFriendData.
		Singleton<SocketMgr>.I.RequestFriendApply(PlayerId, string.Empty);
	}

	void OnClickAddBadList(GameObject obj)
	{
		CurClickType = ClickType.AddBad;
		Singleton<SocketMgr>.I.RequestFriendAddBadguy(PlayerId);
	}
}
