/*
 * Runs the guild main screen. It creates the player character and virtual stick, hides the main
 * UI's top bar, and fills the guild name, notice, member count and resources from PlayerModel.
 * When a GuildSceneCtrl exists, it also places member characters and the top donor. ShowRes
 * switches between a resource-only view, used while sub-panels are open, and the normal info and
 * button view; GuildHallPanel and GuildMemberMgrPanel switch it back when they close.
 */
using UnityEngine;
using System;
using Cfg;
using Net;


public class GuildMainPanel : UI_Panel 
{
    private Guild GuildInfo;
    public Player mPlayer;
    /// <summary>
    /// Red dot on the management button. It is shown only to members with guild permissions while
    /// applications are waiting.
    /// </summary>
    private GameObject ApplyDot;

    public override void onStart()
    {
        ApplyDot = transform.FindChild("BtnGroup/Btn3/Dot").gameObject;

        VirtualStick.CreateInstance();
        mPlayer = Singleton<GuildManager>.I.createPlayer();
        VirtualStick.I.SetVisible(true);
        mPlayer.ShowHeadName(PlayerModel.I.UserInfo.mUserInfo.name, true);
        mPlayer.HpBar.setTitleName(PlayerModel.I.CurTitleEntry);

        GameObject Btn1 = transform.FindChild("BtnGroup/Btn1").gameObject;
        GameObject Btn2 = transform.FindChild("BtnGroup/Btn2").gameObject;
        GameObject Btn3 = transform.FindChild("BtnGroup/Btn3").gameObject;

        UIEventListener.Get(Btn1).onClick = OnClickMebmer;
        UIEventListener.Get(Btn2).onClick = OnClickDynamic;
        UIEventListener.Get(Btn3).onClick = OnClickGuildMgr;

        MainUI MainPanel = Singleton<UIManager>.I.GetPanel<MainUI>();

        if (MainPanel != null)
            MainPanel.showTop(false);


        InitData();
        base.onStart();
    }

    /// <summary>
    /// Re-reads the guild from PlayerModel. With no guild it returns early, leaving labels and
    /// scene characters as they were.
    /// </summary>
    public void InitData()
    {
        GuildInfo = PlayerModel.I.guildInfo;

        if (GuildInfo == null)
            return;

        UpdateGuildInfo();
        UpdateGuildRes();
        UpdateDonatePlayer();

        GuildSceneCtrl gsc = GameObject.FindObjectOfType<GuildSceneCtrl>();
        if (gsc != null)
            gsc.CreatePlay(GuildInfo.members);

        UpdateDot();
    }

    /// <summary>
    /// Checks in order for no guild, no permission and no applys list, each of which hides the dot.
    /// Otherwise the dot shows only when at least one application exists.
    /// </summary>
    public void UpdateDot()
    {
        GuildInfo = PlayerModel.I.guildInfo;

        if (GuildInfo == null)
            return;

        if (!PlayerModel.I.isHaveGuildLimits())
        {
            ApplyDot.SetActive(false);
            return;
        }

        if (GuildInfo.applys == null)
        {
            ApplyDot.SetActive(false);
            return;
        }

        if (GuildInfo.applys.Count > 0)
            ApplyDot.SetActive(true);
        else
            ApplyDot.SetActive(false);
    }

    /// <summary>
    /// Removes both the local player and all member characters in the scene.
    /// </summary>
    public void CloseAllPlayer()
    {
        Singleton<GuildManager>.I.destroyPlayer();

        GuildSceneCtrl gsc = GameObject.FindObjectOfType<GuildSceneCtrl>();
        if (gsc != null)
            gsc.DestoryAllPlayer();
    }

    public void ShowRes(bool show)
    {
        GameObject ResObj = transform.FindChild("Res").gameObject;
        GameObject InfoObj = transform.FindChild("Info").gameObject;
        GameObject NoticeObj = transform.FindChild("Notice").gameObject;
        GameObject BtnGroupObj = transform.FindChild("BtnGroup").gameObject;
        if (show)
        {
            ResObj.SetActive(true);
            InfoObj.SetActive(false);
            NoticeObj.SetActive(false);
            BtnGroupObj.SetActive(false);
        }
        else
        {
            ResObj.SetActive(false);
            InfoObj.SetActive(true);
            NoticeObj.SetActive(true);
            BtnGroupObj.SetActive(true);
        }
    }

    /// <summary>
    /// Refreshes labels only. It does not re-read GuildInfo, so it shows whichever guild InitData
    /// or UpdateDot last loaded.
    /// </summary>
    public void UpdateData()
    {
        UpdateGuildRes();
        UpdateGuildInfo();
    }

    private void UpdateDonatePlayer()
    {
        GuildMember topGuildMemberInfo = PlayerModel.I.GetTopGuildMember();

        GuildSceneCtrl gsc = GameObject.FindObjectOfType<GuildSceneCtrl>();
        if (gsc != null)
            gsc.CreateDonatePlayer(topGuildMemberInfo);
    }

    private void UpdateGuildRes()
    {
        UILabel LabelRes1 = transform.FindChild("Res/Res1/Label").GetComponent<UILabel>();
		UILabel LabelRes2 = transform.FindChild("Res/Res2/Label").GetComponent<UILabel>();
		UILabel LabelRes3 = transform.FindChild("Res/Res3/Label").GetComponent<UILabel>();

		GuildMember myGuildInfo = PlayerModel.I.GetMyGuildMemberInfo();
		LabelRes1.text = myGuildInfo.buildpoint.ToString();

		// Amounts above 9,999,999 are shown in units of ten thousand with a coloured W marker in
		// NGUI colour tags. For example, 12,345,678 shows 1234 followed by the marker, because
		// integer division drops the remainder.
		if (PlayerModel.I.Money > 9999999L) {
			var money = PlayerModel.I.Money / 10000L;
			LabelRes2.text = money + "[FDEA5E]W[-]";
		} else {
			LabelRes2.text = PlayerModel.I.Money.ToString();
		}

		if (PlayerModel.I.Diamond > 9999999) {
			var money = PlayerModel.I.Diamond / 10000;
			LabelRes3.text = money + "[FDEA5E]W[-]";
		} else {
			LabelRes3.text = PlayerModel.I.Diamond.ToString();
		}
    }

    private void UpdateGuildInfo()
    {
        UILabel NoticeLabel = transform.FindChild("Notice/ScrollView/Label").GetComponent<UILabel>();
        UILabel NameLabel = transform.FindChild("Info/Name/Name").GetComponent<UILabel>();
        UILabel GuildLevel = transform.FindChild("Info/Name/Lv").GetComponent<UILabel>();
        UILabel MemberCount = transform.FindChild("Info/Count/Label").GetComponent<UILabel>();
        UILabel PointLabel = transform.FindChild("Info/Point/Label").GetComponent<UILabel>();

        // Line breaks are stripped from the notice before display.
        NoticeLabel.text = GuildInfo.notice.Replace("\n", string.Empty);
        NameLabel.text = GuildInfo.name;
        GuildLevel.text = "Lv" + GuildInfo.level.ToString();
        MemberCount.text = GuildInfo.members.Count.ToString();
        PointLabel.text = PlayerModel.I.GetMyGuildMemberInfo().buildpoint.ToString();
    }

    /// <summary>
    /// Destroys the player created in onStart and shows the main UI's top bar again.
    /// </summary>
    public override void OnClose()
    {
        Singleton<GuildManager>.I.destroyPlayer();
        MainUI MainPanel = Singleton<UIManager>.I.GetPanel<MainUI>();
        if (MainPanel != null)
            MainPanel.showTop(true);
    }

	private void OnClickMebmer(GameObject obj)
	{
        // The members and dynamic panels switch this panel to its resource view first; the
        // management panel leaves the view unchanged.
        ShowRes(true);
        Singleton<UIManager>.I.CreatePanel<GuildMemberMgrPanel>();
	}

	private void OnClickDynamic(GameObject obj)
	{
        ShowRes(true);
        Singleton<UIManager>.I.CreatePanel<GuildDynamicPanel>();
	}

	private void OnClickGuildMgr(GameObject obj)
	{
        Singleton<UIManager>.I.CreatePanel<GuildMgrPanel>();
	}

}
