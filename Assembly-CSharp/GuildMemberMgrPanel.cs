/*
 * Lists guild members in a grid, grouped by job and ordered by battle point, adding rows one at a
 * time in the InitList coroutine. onStart and UpdateList both read members from PlayerModel, sort
 * them, and start the coroutine by name. Starting it by name lets UpdateList stop a fill that is
 * still running before it starts a new one. Clicking a row opens GuildMemberOperPanel for that
 * member.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Net;
using Cfg;

public class GuildMemberMgrPanel : UI_Panel 
{
    public GameObject GuildMemberPerfab;
    private UIGrid mgrid;
    private List<Net.GuildMember> Members = new List<Net.GuildMember>();

    public override void onStart()
    {
        GameObject CancelBtn = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(CancelBtn).onClick = OnClickCancel;

        mgrid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        Members = PlayerModel.I.guildInfo.members;
        SortList();
        StartCoroutine("InitList");
        base.onStart();
    }

    /// <summary>
    /// Clears the grid before refilling. StopCoroutine with a string works here because InitList is
    /// always started with a string.
    /// </summary>
    public void UpdateList()
    {
        CommonFunc.I.DeleteChildItem(mgrid.transform);
        Members = PlayerModel.I.guildInfo.members;
        SortList();
        StopCoroutine("InitList");
        StartCoroutine("InitList");
    }

    /// <summary>
    /// Sorts by battle point, highest first, then copies members into job groups in the order 0, 2,
    /// 1, keeping the sorted order within each group. Members with any other job value are dropped
    /// from the list.
    /// </summary>
    private void SortList()
    {
        List<GuildMember> NewList = new List<GuildMember>();

        Members.Sort(SortMember);

        foreach (var member in Members)
        {
            if (member.job == 0)
                NewList.Add(member);
        }

        foreach (var member in Members)
        {
            if (member.job == 2)
                NewList.Add(member);
        }

        foreach (var member in Members)
        {
            if (member.job == 1)
                NewList.Add(member);
        }

        Members = NewList;
    }

    /// <summary>
    /// Sorts by battle_point, highest first. For example, 500 against 800 gives 800 − 500 = 300, a
    /// positive result, so the 800 player comes first.
    /// </summary>
    private static int SortMember(GuildMember member1, GuildMember member2)
    {
        return member2.player.battle_point - member1.player.battle_point;
    }

    /// <summary>
    /// index is each row's displayed rank, starting at 1 and following the sorted order.
    /// </summary>
    private IEnumerator InitList()
    {
        int index = 1;
        foreach (var member in Members)
        {
            GameObject obj = CommonFunc.I.CreateNewObject(GuildMemberPerfab, mgrid.transform);
            UpdateItemData(member, obj, index);
            CommonFunc.I.PlayListItemAnim(obj);
            index++;
            mgrid.repositionNow = true;

            yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
        }

        yield return null;
    }

    /// <summary>
    /// Picks a phrase from the seconds since the member was last seen: over 30 days; over 3 days
    /// (counted in days); over 2 days; over 1 day; over an hour (in hours); over 10 minutes (in
    /// minutes); otherwise word 732. For example, 7,200 s gives 2 hours.
    /// </summary>
    private string GetOnlineState(int _LastTime)
    {
        int delta = TimeManager.I.ServerStampTime - _LastTime;

        if (delta > 2592000)
            return ConfigManager.I.GetWord(738);

        if (delta > 259200)
        {
            // Whole days, rounded down; for example, 300,000 s gives 3.
            int day = delta / 86400;
            return string.Format(ConfigManager.I.GetWord(737), day);
        }

        if (delta > 172800)
            return ConfigManager.I.GetWord(736);

        if (delta > 86400)
            return ConfigManager.I.GetWord(735);

        if (delta > 3600)
        {
            int hour = delta / 3600;
            return string.Format(ConfigManager.I.GetWord(734), hour);
        }

        if (delta > 600)
        {
            // Whole minutes, so anything from 601 s to 3,600 s shows 10 to 60.
            int minite = delta / 60;
            return string.Format(ConfigManager.I.GetWord(733), minite);
        }

        return ConfigManager.I.GetWord(732);
    }

    private void UpdateItemData(GuildMember data, GameObject obj, int index)
    {
        UISprite icon = obj.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        UILabel rankLable = obj.transform.FindChild("Rank/Label").GetComponent<UILabel>();
        UILabel nameLable = obj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UILabel pointLable = obj.transform.FindChild("Point/Label").GetComponent<UILabel>();
        UILabel conLable = obj.transform.FindChild("Con/Label").GetComponent<UILabel>();
        UILabel jobLable = obj.transform.FindChild("Job/Label").GetComponent<UILabel>();
        UILabel stateLable = obj.transform.FindChild("State").GetComponent<UILabel>();
        UILabel lvLable = obj.transform.FindChild("Lev/Label").GetComponent<UILabel>();

        stateLable.text = GetOnlineState(data.player.lastTime);

        GUIDataHolder.setData(obj, data);
        UIEventListener.Get(obj).onClick += OnCliCkOperation;

        // The portrait sprite comes from the card config entry for the player's card.
        CardModel cardData = new CardModel(data.player.card);
        icon.spriteName = cardData.CfgCard.icon;

        rankLable.text = index.ToString();

        nameLable.text = data.player.name;
        pointLable.text = data.player.battle_point.ToString();
        conLable.text = data.buildpoint.ToString();
        jobLable.text = CommonFunc.I.GetGuildJob(data.job);
        lvLable.text = data.player.level.ToString();
    }

    private void OnCliCkOperation(GameObject obj)
    {
        Net.GuildMember GuildMemberData = (Net.GuildMember)GUIDataHolder.getData(obj);
        var panel = Singleton<UIManager>.I.CreatePanel<GuildMemberOperPanel>();
        panel.UpdatePanel(GuildMemberData);
    }

    /// <summary>
    /// Switches GuildMainPanel back to its info view before closing, undoing the ShowRes(true) made
    /// when this panel was opened.
    /// </summary>
    private void OnClickCancel(GameObject obj)
    {
        GuildMainPanel mainPanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
        if (mainPanel != null)
        {
            mainPanel.ShowRes(false);
        }
        Singleton<UIManager>.I.ClosePanel<GuildMemberMgrPanel>();
    }


}
