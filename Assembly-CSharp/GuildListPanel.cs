/*
 * Lists guilds over a blurred background, filling the grid one item at a time in a coroutine.
 * InitGuildList stores a full list, FindGuild shows a single guild, and the list button redisplays
 * the stored list. Other buttons open guild creation or send apply, search and refresh requests
 * through SocketMgr. Clicking a guild item applies to join it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Cfg;

public class GuildListPanel : UI_Panel 
{
	public GameObject GuildItemPerfab;
	private UIInput input;
	private UIGrid mgrid;
	/// <summary>
	/// The last full list received. It is kept so the list button can restore it after a search has
	/// replaced the grid.
	/// </summary>
	private List<Net.Guild> GuildList = new List<Net.Guild>();
	
	public override void onStart()
	{
		Singleton<TransitionManager>.I.BlurScreen(0.5f);

		GameObject CreateGuildBtn = transform.FindChild("ButtonCreate").gameObject;
		UIEventListener.Get (CreateGuildBtn).onClick += OnClickCreateGuild;

		GameObject GuildListBtn = transform.FindChild("ButtonList").gameObject;
		UIEventListener.Get(GuildListBtn).onClick += OnClickList;

		GameObject FindByIDBtn = transform.FindChild("ButtonFind1").gameObject;
		UIEventListener.Get(FindByIDBtn).onClick += OnClickFindByID;

		GameObject FindByNameBtn = transform.FindChild("ButtonFind2").gameObject;
		UIEventListener.Get(FindByNameBtn).onClick += OnClickFindByName;

		GameObject RefushBtn = transform.FindChild("BtnRefrush").gameObject;
		UIEventListener.Get(RefushBtn).onClick = OnClickRefush;

		input = transform.FindChild("Input").GetComponent<UIInput>();
		mgrid = transform.FindChild ("Scroll View/Grid").GetComponent<UIGrid> ();

		base.onStart();
	}

	public override void OnClose()
	{
		Singleton<TransitionManager>.I.EndBlurScreen();
		base.OnClose();
	}

	public void InitGuildList(List<Net.Guild> guilds)
	{
		GuildList = guilds;
		// Stopping first keeps an earlier fill from adding its items into the new list.
		StopAllCoroutines();
		StartCoroutine (UpdateList(guilds));
	}

	public void FindGuild(Net.Guild data)
	{
		// StopCoroutine with a string only stops coroutines started by name. UpdateList is started
		// from an IEnumerator, so all coroutines are stopped to end a fill that is still running.
		StopAllCoroutines();
		CommonFunc.I.DeleteChildItem (mgrid.transform);
		
		List<Net.Guild> guilds = new List<Net.Guild> ();
		guilds.Add (data);
		StartCoroutine (UpdateList (guilds));
	}

	private void UpdateGuildList()
	{
		StopAllCoroutines();
		CommonFunc.I.DeleteChildItem (mgrid.transform);
		StartCoroutine (UpdateList (GuildList));
	}

	/// <summary>
	/// Clears the grid, then adds one item per guild. Each item is repositioned and animated, with
	/// a wait of LIST_ITEM_INTERVAL before the next, so the items appear in sequence.
	/// </summary>
	private IEnumerator UpdateList(List<Net.Guild> guilds)
	{
		CommonFunc.I.DeleteChildItem (mgrid.transform);
		
		foreach(var guild in guilds)
		{
			GameObject obj = CommonFunc.I.CreateNewObject (GuildItemPerfab, mgrid.transform);
			UpdateGuildData (guild, obj);
			mgrid.repositionNow = true;
			
			CommonFunc.I.PlayListItemAnim (obj);
			yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
		}
		yield return null;
	}

	/// <summary>
	/// The member with job 0 is taken as the leader; the result is an empty string when no member
	/// matches.
	/// </summary>
	private string GetLeaderName(List<Net.GuildMember> list)
	{
		foreach (var member in list) {
			if(member.job == 0)
			{
				return member.player.name;
			}
		}

		return string.Empty;
	}

	private void UpdateGuildData(Net.Guild Data, GameObject obj)
	{
		UILabel Name 	= obj.transform.FindChild("Name/Label").GetComponent<UILabel> ();
		UILabel Notice 	= obj.transform.FindChild("Notice/Label").GetComponent<UILabel> ();
		UILabel ID 		= obj.transform.FindChild("ID/Label").GetComponent<UILabel> ();
		UILabel MemberCnt = obj.transform.FindChild("MemberCnt/Label").GetComponent<UILabel> ();
		UILabel Leader 	= obj.transform.FindChild("Leader/Label").GetComponent<UILabel> ();
		UILabel Lev 	= obj.transform.FindChild("Lev/Label").GetComponent<UILabel> ();
		
		GUIDataHolder.setData(obj, Data);
		UIEventListener.Get(obj).onClick = OnClickApplyGuild;
		
		Lev.text = "LV." + Data.level; 
		Name.text = Data.name + "  ID:" + Data.guildid;

		// An empty notice shows a default text (word 10949) instead.
		if(Data.notice.Length == 0)
			Notice.text = ConfigManager.I.GetWord(10949);
		else
			Notice.text = Data.notice;

		ID.text = Data.guildid.ToString();
		MemberCnt.text = Data.member_count.ToString();
		Leader.text = GetLeaderName (Data.members);
	}
	
	private void OnClickCreateGuild(GameObject obj)
	{
		Singleton<UIManager>.I.CreatePanel<GuildCreatePanel> ();
	}

	private void OnClickApplyGuild(GameObject obj)
	{
		Net.Guild Data = (Net.Guild)GUIDataHolder.getData(obj);
		Singleton<SocketMgr>.I.RequestApplyGuild (Data.guildid);
	}

	private void OnClickList(GameObject obj)
	{
		UpdateGuildList ();
	}

	/// <summary>
	/// Input containing any non-digit is sent as a name search, and all-digit input is parsed as an
	/// ID. For example, "123" searches for ID 123, while "12a" searches for the name "12a". Empty
	/// input sends nothing.
	/// </summary>
	private void OnClickFindByID(GameObject obj)
	{
		bool HasLetter = false;

		if (input.value == string.Empty)
			return;
		
		foreach(char b in input.value)
		{
			if(!Char.IsNumber(b))
			{
				HasLetter = true;
				break;
			}
		}

		if (HasLetter)
		{
			Singleton<SocketMgr>.I.RequestGuildFindByName(input.value);
		}
		else
		{
			int id = Convert.ToInt32(input.value);
			Singleton<SocketMgr>.I.RequestGuildFindByID(id);
		}
	}

	private void OnClickFindByName(GameObject obj)
	{
		Singleton<SocketMgr>.I.RequestGuildFindByName (input.value);
	}
	
	private void OnClickRefush(GameObject obj)
	{
		Singleton<SocketMgr>.I.RequestGetGuildList();
	}
}
