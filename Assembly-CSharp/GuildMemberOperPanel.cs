/*
 * Shows the action popup for one guild member: view their info, send a friend request, open a
 * private chat, and, depending on the viewer's own guild job, either kick or promote the member or
 * quit the guild. onStart wires the buttons once. UpdatePanel must then be called to store the
 * target member and pick which button group is visible, since every handler reads the stored
 * member. Actions aimed at the viewer's own player id are stopped with a tip before any request is
 * sent. Kick and quit go through a confirmation box and send their socket request only when it is
 * confirmed.
 */
using UnityEngine;

public class GuildMemberOperPanel : UI_Panel 
{
    GameObject LeaderObj;
    GameObject NormalObj;

    Net.GuildMember Guildmember;
    public override void onStart()
    {
        LeaderObj = transform.FindChild("Leader").gameObject;
        NormalObj = transform.FindChild("Normal").gameObject;

        GameObject btn_query = transform.FindChild("ViewBtn").gameObject;
        GameObject btn_friend = transform.FindChild("AddBtn").gameObject;
        GameObject btn_chat = transform.FindChild("ChatBtn").gameObject;

        // Btn1 exists under both groups. The Leader one kicks the member and the Normal one quits
        // the guild, so which one the player sees depends on UpdatePanel.
        GameObject btn_tapmember = LeaderObj.transform.FindChild("Btn1").gameObject;
        GameObject btn_quitmember = NormalObj.transform.FindChild("Btn1").gameObject;
        GameObject btn_viceleader = LeaderObj.transform.FindChild("Btn2").gameObject;
        GameObject btnClose = transform.FindChild("BtnClose").gameObject;

        UIEventListener.Get(btn_query).onClick = OnClickView;
        UIEventListener.Get(btn_friend).onClick = OnClickAddFriend;
        UIEventListener.Get(btn_chat).onClick = OnClickChat;
        UIEventListener.Get(btn_tapmember).onClick = OnClickTapGuild;
        UIEventListener.Get(btn_quitmember).onClick = OnClickQuitGuild;
        UIEventListener.Get(btn_viceleader).onClick = OnClickViceBtn;
        UIEventListener.Get(btnClose).onClick = OnClickClose;


        base.onStart();
    }

    public void UpdatePanel(Net.GuildMember member)
    {
        Guildmember = member;
        //根据职位进行初始化panel。
        int job = Singleton<PlayerModel>.I.GetMyGuildMemberInfo().job;

        // Job 0 or 2 shows the Leader group with the kick and vice leader buttons; every other job
        // value shows the Normal group with the quit button.
        if (job == 0 || job == 2)
        {
            LeaderObj.SetActive(true);
            NormalObj.SetActive(false);
        }
        else
        {
            LeaderObj.SetActive(false);
            NormalObj.SetActive(true);
        }
    }

    void OnClickView(GameObject obj)
    {
        ArenaPlayerInfoPanel panel = Singleton<UIManager>.I.CreatePanel<ArenaPlayerInfoPanel>();
        panel.UpdateData(Guildmember.player.name, Guildmember.player.level, Guildmember.player.deck);
    }

    void OnClickAddFriend(GameObject obj)
    {
        // Compares the target with the viewer's own player id, so a player can't send a friend
        // request to themselves.
        if (Guildmember.player.playerid == Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid)
        {
            TipsDlg.I.SetText(306);
            return;
        }
        
        Singleton<SocketMgr>.I.RequestFriendApply(Guildmember.player.playerid, string.Empty);
    }

    void OnClickQuitGuild(GameObject obj)
    {
        MessageBox mbox = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        mbox.SetMsgDialog(ConfigManager.I.GetWord(305), delegate {
            Singleton<SocketMgr>.I.RequestQuitGuild();
        }, false);
    }

    void OnClickTapGuild(GameObject obj)
    {
        if (Guildmember.player.playerid == Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(306));
            return;
        }

        MessageBox mbox = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        mbox.SetMsgDialog(ConfigManager.I.GetWord(304), delegate {
            // The delegate reads Guildmember when the box is confirmed, not when it is built.
            Singleton<SocketMgr>.I.RequestKickUser(Guildmember.player.playerid);
        }, false);



	}
	
	void OnClickClose(GameObject obj)
	{
		Singleton<UIManager>.I.ClosePanel<GuildMemberOperPanel>();
    }

    void OnClickChat(GameObject obj)
    {
        if (Guildmember.player.playerid == Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid)
        {
            TipsDlg.I.SetText(10750);
            return;
        }


        // Guildmember is still read after the close call, because this method keeps running and
        // passes the stored player to the chat panel.
        Singleton<UIManager>.I.ClosePanel<GuildMemberOperPanel>();
        Singleton<UIManager>.I.CreatePanel<ChatPanel>().OpenPrivate(Guildmember.player);
    }

    void OnClickViceBtn(GameObject obj)
    {
        int job = Singleton<PlayerModel>.I.GetMyGuildMemberInfo().job;
		// The Vice button is visible to jobs 0 and 2, but only job 0 may send the request; job 2
		// gets a tip instead.
		if(job == 0)
        {
            
            if (Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid == Guildmember.player.playerid)
            {
                TipsDlg.I.SetText(306);
                return;
            }

            Singleton<SocketMgr>.I.RequestGuildSetViceLeader(Guildmember.player.playerid);
           
        }
        else
        {
            TipsDlg.I.SetText(10960);
        }
    }




}
