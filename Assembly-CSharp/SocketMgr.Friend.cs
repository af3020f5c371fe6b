/*
 * Sends the friend requests (list, recommend, apply, answer, remove, blacklist, stamina) and
 * applies each reply to FriendsPanel. Only ReceiveFriendGetList creates the panel and fills it.
 * Every other handler uses GetPanel and leaves the lists alone when the panel is closed, though
 * PlayerModel fields such as PromptDot and Stamina are still written. Handlers change the panel's
 * data first (delete, add, mark) and then call its Update method once to redraw. A reply whose
 * errorCode fails CheckErrorCode is ignored.
 */
using System.Collections.Generic;
using UnityEngine;
using Net;

public partial class SocketMgr : Singleton<SocketMgr>
{
    #region Friend

    // 好友列表
    public void RequestFriendGetList()
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_GET_LIST);
        // The request has no fields.
        C2S_FriendGetList req = new C2S_FriendGetList();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_GET_LIST, typeof(S2C_FriendGetList))]
    public void ReceiveFriendGetList(Packet pak)
    {
        S2C_FriendGetList pak_content = (S2C_FriendGetList)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            // The panel keeps the three lists of the reply; later replies change them in place.
            FriendsPanel panel = Singleton<UIManager>.I.CreatePanel<FriendsPanel>();
            if (panel != null)
            {
                panel.InitPanel(pak_content);
            }
        }
    }

    // 推荐好友
    public void RequestFriendGetRecommend()
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_GET_RECOMMEND);
        C2S_FriendGetRecommend req = new C2S_FriendGetRecommend();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_GET_RECOMMEND, typeof(S2C_FriendGetRecommend))]
    public void ReceiveFriendGetRecommend(Packet pak)
    {
        S2C_FriendGetRecommend pak_content = (S2C_FriendGetRecommend)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                // A reply that arrives after the panel is closed is dropped.
                panel.UpdateRecommendFriends(pak_content.friends);
            }
        }
    }

    // 申请好友
    public void RequestFriendApply(int _playerId, string _name)
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_APPLY);
        C2S_FriendApply req = new C2S_FriendApply();
        req.playerid = _playerId;
        req.name = _name;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_APPLY, typeof(S2C_FriendApply))]
    public void ReceiveFriendApply(Packet pak)
    {
        S2C_FriendApply pak_content = (S2C_FriendApply)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            // The clicked row of the recommend list turns its button into the "applied" label.
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                // false marks a single apply; the auto apply passes true.
                panel.UpdateAddFriendSocket(false);
            }
            PlayerOperatePanel oper = Singleton<UIManager>.I.GetPanel<PlayerOperatePanel>();
            // The operate panel closes only when it was opened to add a friend, so replies to
            // other uses leave it open.
            if (oper != null && oper.CurClickType == PlayerOperatePanel.ClickType.AddFriend)
            {
                Singleton<UIManager>.I.ClosePanel<PlayerOperatePanel>();
            }
        }
    }

    // 自动添加好友
    public void RequestFriendApplyAuto(List<int> _playerIds)
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_APPLY_AUTO);
        C2S_FriendApplyAuto req = new C2S_FriendApplyAuto();
        // Ids are copied in the caller's order; an empty list sends a request with no ids.
        foreach (int id in _playerIds)
        {
            req.playerids.Add(id);
        }
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_APPLY_AUTO, typeof(S2C_FriendApplyAuto))]
    public void ReceiveFriendApplyAuto(Packet pak)
    {
        S2C_FriendApplyAuto pak_content = (S2C_FriendApplyAuto)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                panel.UpdateAddFriendSocket(true);
            }
        }
    }

    // 处理好友申请
    public void RequestFriendAgreement(int _playerId, bool _agree)
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_AGREEMENT);
        C2S_FriendAgreement req = new C2S_FriendAgreement();
        req.playerid = _playerId;
        req.agree = _agree;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_AGREEMENT, typeof(S2C_FriendAgreement))]
    public void ReceiveFriendAgreement(Packet pak)
    {
        S2C_FriendAgreement pak_content = (S2C_FriendAgreement)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            // The prompt dot is updated even when the panel is closed.
            Singleton<PlayerModel>.I.PromptDot = pak_content.prompt_dot;
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                // The applicant is removed whether accepted or refused, and the list is redrawn
                // only after every change.
                panel.DeleteApplyListData(pak_content.player_id);
                // Only an accepted request carries the new friend.
                if (pak_content.friend_player != null)
                {
                    panel.AddFriend(pak_content.friend_player);
                }
                panel.UpdateApplyList();
            }
        }
    }

    // 处理所有好友申请
    public void RequestFriendAgreementAll(bool _agree)
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_AGREEMENT_ALL);
        C2S_FriendAgreementAll req = new C2S_FriendAgreementAll();
        req.agree = _agree;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_AGREEMENT_ALL, typeof(S2C_FriendAgreementAll))]
    public void ReceiveFriendAgreementAll(Packet pak)
    {
        S2C_FriendAgreementAll pak_content = (S2C_FriendAgreementAll)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            Singleton<PlayerModel>.I.PromptDot = pak_content.prompt_dot;
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                // All handled ids are removed first, then all new friends are added, then one
                // redraw covers the whole batch.
                foreach (int id in pak_content.player_ids)
                {
                    panel.DeleteApplyListData(id);
                }
                foreach (FriendPlayer friend in pak_content.friend_players)
                {
                    panel.AddFriend(friend);
                }
                panel.UpdateApplyList();
            }
        }
    }

    // 删除好友
    public void RequestFriendRemoveFriend(int _playerId)
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_REMOVE_FRIEND);
        C2S_FriendRemoveFriend req = new C2S_FriendRemoveFriend();
        req.playerid = _playerId;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_REMOVE_FRIEND, typeof(S2C_FriendRemoveFriend))]
    public void ReceiveFriendRemoveFriend(Packet pak)
    {
        S2C_FriendRemoveFriend pak_content = (S2C_FriendRemoveFriend)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                panel.DeleteFriendData(pak_content.player_id);
                panel.UpdateFriend();
            }
        }
    }

    // 加入黑名单
    public void RequestFriendAddBadguy(int _playerId)
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_ADD_BADGUY);
        C2S_FriendAddBadguy req = new C2S_FriendAddBadguy();
        req.playerid = _playerId;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_ADD_BADGUY, typeof(S2C_FriendAddBadguy))]
    public void ReceiveFriendAddBadguy(Packet pak)
    {
        S2C_FriendAddBadguy pak_content = (S2C_FriendAddBadguy)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            // A null badguy skips the panel changes, but the operate panel below still closes.
            if (panel != null && pak_content.badguy != null)
            {
                // A blocked player is no longer a friend nor an applicant.
                panel.DeleteFriendData(pak_content.badguy.playerid);
                panel.DeleteApplyListData(pak_content.badguy.playerid);
                panel.AddBadGuy(pak_content.badguy);
                panel.UpdateFriend();
            }
            // Closes whatever the panel's click type, unlike the apply reply.
            Singleton<UIManager>.I.ClosePanel<PlayerOperatePanel>();
        }
    }

    // 移出黑名单
    public void RequestFriendRemoveBadguy(int _playerId)
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_REMOVE_BADGUY);
        C2S_FriendRemoveBadguy req = new C2S_FriendRemoveBadguy();
        req.playerid = _playerId;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_REMOVE_BADGUY, typeof(S2C_FriendRemoveBadguy))]
    public void ReceiveFriendRemoveBadguy(Packet pak)
    {
        S2C_FriendRemoveBadguy pak_content = (S2C_FriendRemoveBadguy)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                // The entry is deleted first, then the blacklist is redrawn.
                panel.DeleteBadguyData(pak_content.player_id);
                panel.UpdateBadGuyList();
            }
        }
    }

    // 赠送体力
    public void RequestFriendGiveEnergy(int _playerId)
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_GIVE_ENERGY);
        C2S_FriendGiveEnergy req = new C2S_FriendGiveEnergy();
        req.playerid = _playerId;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_GIVE_ENERGY, typeof(S2C_FriendGiveEnergy))]
    public void ReceiveFriendGiveEnergy(Packet pak)
    {
        S2C_FriendGiveEnergy pak_content = (S2C_FriendGiveEnergy)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            Singleton<PlayerModel>.I.PromptDot = pak_content.prompt_dot;
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                // Marks the friend as given to; unlike taking energy, no UpdateFriend call follows
                // here.
                panel.SetFriendGive(pak_content.player_id);
            }
        }
    }

    // 领取体力
    public void RequestFriendTakenEnergy(int _playerId)
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_TAKEN_ENERGY);
        C2S_FriendTakenEnergy req = new C2S_FriendTakenEnergy();
        req.playerid = _playerId;
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_TAKEN_ENERGY, typeof(S2C_FriendTakenEnergy))]
    public void ReceiveFriendTakenEnergy(Packet pak)
    {
        S2C_FriendTakenEnergy pak_content = (S2C_FriendTakenEnergy)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            if (pak_content.staminainfo != null)
            {
                // Stamina is replaced only when the reply carries it, so a null keeps the old
                // value.
                Singleton<PlayerModel>.I.Stamina = pak_content.staminainfo;
            }
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                // SetFriendTaken refreshes nothing itself, so the list is rebuilt here.
                panel.SetFriendTaken(pak_content.player_id);
                panel.UpdateFriend();
            }
        }
    }

    // 一键领取体力
    public void RequestFriendTakenEnergyAuto()
    {
        Packet pak = new Packet(OpcodeType.C2S_FRIEND_TAKEN_ENERGY_AUTO);
        C2S_FriendTakenEnergyAuto req = new C2S_FriendTakenEnergyAuto();
        pak.PacketObject = req;
        Send(pak);
    }

    [PacketHandler(OpcodeType.S2C_FRIEND_TAKEN_ENERGY_AUTO, typeof(S2C_FriendTakenEnergyAuto))]
    public void ReceiveFriendTakenEnergyAuto(Packet pak)
    {
        S2C_FriendTakenEnergyAuto pak_content = (S2C_FriendTakenEnergyAuto)pak.PacketObject;
        if (CheckErrorCode(pak_content.errorCode))
        {
            if (pak_content.staminainfo != null)
            {
                Singleton<PlayerModel>.I.Stamina = pak_content.staminainfo;
            }
            FriendsPanel panel = Singleton<UIManager>.I.GetPanel<FriendsPanel>();
            if (panel != null)
            {
                // Every friend in the reply is marked, then one UpdateFriend redraws the list for
                // the whole batch.
                foreach (int id in pak_content.player_ids)
                {
                    panel.SetFriendTaken(id);
                }
                panel.UpdateFriend();
            }
        }
    }
    #endregion
}
