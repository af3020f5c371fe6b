/*
 * Shows the guild hall: up to three donation options from the GuildDonation config, the guild's
 * level, experience and today's activity, and the activity reward boxes. onStart reads the guild
 * from PlayerModel and fills all three areas. UpdateInfo(true) is the refresh path: it re-reads
 * the guild, disables donating and plays an effect at the clicked option's icon. Buttons carry
 * their config rows through GUIDataHolder, and the click handlers read them back to send donation
 * or box requests through SocketMgr.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Cfg;
using Holoville.HOTween;

public class GuildHallPanel : UI_Panel 
{
    /// <summary>
    /// Effect prefab played over the donated option's icon when a socket refresh follows a
    /// donation.
    /// </summary>
    public GameObject TX_GuildHallPanel_Contribute_1_Icon;

    /// <summary>
    /// Slots filled in config order by UpdateActivityBox. It needs at least as many entries as
    /// there are GuildActivityBox rows, because each row indexes this list directly.
    /// </summary>
    public List<GameObject> BoxObjList = new List<GameObject>();
    private Net.Guild guildInfo;
    /// <summary>
    /// The donate button last clicked. It is set by onClickDonation and read by UpdateInfo(true) to
    /// find where to play the effect.
    /// </summary>
    private GameObject ClickObj;
    private GuildSceneCtrl gsc;

    /// <summary>
    /// Setter only. onStart overwrites guildInfo from PlayerModel, so a value set before onStart
    /// does not survive it.
    /// </summary>
    public Net.Guild Guild_Info { set { this.guildInfo = value; } }

    public override void onStart()
    {
        guildInfo = PlayerModel.I.guildInfo;

        GameObject BackBtn = transform.FindChild("Button").gameObject;
        UIEventListener.Get(BackBtn).onClick = OnClickClose;

        gsc = GameObject.FindObjectOfType<GuildSceneCtrl>();

        UpdateDonation();
        UpdateInfo();
        UpdateActivityBox();

        base.onStart();
    }

    private void UpdateDonation()
    {
        GameObject obj = transform.FindChild("Contribute").gameObject;

        // Only the first three config rows are shown. They are matched in order to children named
        // "1", "2" and "3", and a fourth row ends the method.
        ArrayList donationList = ConfigManager.I.getList<GuildDonation>();
        int entry = 1;
        foreach (GuildDonation Data in donationList)
        {
            if (entry > 3)
                return;

            GameObject item = obj.transform.FindChild(entry.ToString()).gameObject;

            UpdateDanationData(item, Data);

            entry++;
        }
    }

    /// <summary>
    /// Enables or disables all three donate buttons together, because the daily donation limit
    /// applies to the player, not to a single option.
    /// </summary>
    private void EnableBtn(bool EnableBtn)
    {
        GameObject obj = transform.FindChild("Contribute").gameObject;
        UIButton btn1 = obj.transform.FindChild("1/Btn").GetComponent<UIButton>();
        UIButton btn2 = obj.transform.FindChild("2/Btn").GetComponent<UIButton>();
        UIButton btn3 = obj.transform.FindChild("3/Btn").GetComponent<UIButton>();

        btn1.isEnabled = EnableBtn;
        btn2.isEnabled = EnableBtn;
        btn3.isEnabled = EnableBtn;
    }

    private void UpdateDanationData(GameObject obj, GuildDonation Data)
    {
        UILabel CostNumber = obj.transform.FindChild("Cost/Label").GetComponent<UILabel>();
        UILabel AddExp = obj.transform.FindChild("Add1/Label").GetComponent<UILabel>();
        UILabel AddCon = obj.transform.FindChild("Add2/Label").GetComponent<UILabel>();
        UILabel AddAct = obj.transform.FindChild("Add3/Label").GetComponent<UILabel>();

        UISprite CostSprite = obj.transform.FindChild("Cost/Sprite").GetComponent<UISprite>();

        // An option costs money when money is above zero; otherwise its diamond price is shown.
        // For example, money 0 and diamond 50 shows 50 with the diamond icon.
        if (Data.money > 0)
        {
            CostNumber.text = Data.money.ToString();
            CostSprite.spriteName = ClientDefine.MoneyIcon;
        }
        else
        {
            CostNumber.text = Data.diamond.ToString();
            CostSprite.spriteName = ClientDefine.Diamond;
        }
        AddExp.text = Data.exp.ToString();
        AddCon.text = Data.buildpoint.ToString();
        AddAct.text = Data.addActivity.ToString();


        GameObject DonateBtn = obj.transform.FindChild("Btn").gameObject;
        GUIDataHolder.setData(DonateBtn, Data);
        UIEventListener.Get(DonateBtn).onClick += onClickDonation;

        // A guild_donate count above zero means today's donation is used up, so every button is
        // disabled. This runs once per option and gives the same result each time.
        if (Singleton<PlayerModel>.I.DayLimit.guild_donate > 0)
            EnableBtn(false);
        else
            EnableBtn(true);
    }

    /// <summary>
    /// With _SocketRefresh true, it re-reads the guild, locks donating because one was just made,
    /// plays the effect, and tweens the experience bar over 0.3 s instead of setting it directly.
    /// </summary>
    public void UpdateInfo(bool _SocketRefresh = false)
    {
        if (_SocketRefresh)
        {
            guildInfo = PlayerModel.I.guildInfo;

            EnableBtn(false);

            if (ClickObj != null)
            {
                // The effect is anchored at the "Icon" sibling of the clicked button, inside the
                // same donation option.
                Transform objTransform = ClickObj.transform.parent.FindChild("Icon").transform;
                CommonFunc.I.PlayGUIEffect(TX_GuildHallPanel_Contribute_1_Icon, transform, 3f, objTransform);
            }
        }
            

        UILabel Level = transform.FindChild("Info/Lev/Label").GetComponent<UILabel>();
        UILabel Exp = transform.FindChild("Info/Exp/Label").GetComponent<UILabel>();

        UISlider ExpProgress = transform.FindChild("Info/Progress Bar").GetComponent<UISlider>();
        UILabel ExpProgressLabel = ExpProgress.transform.FindChild("Label").GetComponent<UILabel>();

        Level.text = guildInfo.level.ToString();

        Cfg.GuildUpgrade GuildUpgradeData = ConfigManager.I.getByEntry<Cfg.GuildUpgrade>(guildInfo.level);
        // Without an upgrade row for the current level, only the level label changes; the
        // experience and activity displays keep their old values.
        if (GuildUpgradeData == null)
            return;

        int currentExp = guildInfo.exp;
        Exp.text = currentExp.ToString();
        // For example, 450 exp of the 1000 needed gives 0.45; the float casts keep the fraction.
        float expRatio = (float)guildInfo.exp / (float)GuildUpgradeData.exp;
        ExpProgressLabel.text = guildInfo.exp + "/" + GuildUpgradeData.exp;
        if (_SocketRefresh)
        {
            HOTween.To(ExpProgress, 0.3f, "value", expRatio);
        }
        else
        {
            ExpProgress.value = expRatio;
        }


        UILabel todayActivity = transform.FindChild("Info/ActivityToday/Label").GetComponent<UILabel>();
        UISlider todayActivityProgress = transform.FindChild("Info/ActivityToday/Progress Bar").GetComponent<UISlider>();

        todayActivity.text = guildInfo.activity.ToString();
        int ActivityMax = 0;
        // Each row overwrites ActivityMax, so the bar's maximum comes from the last
        // GuildActivityBox row: its coefficient times the level's maxPlayer. For example, 20 × 30
        // = 600, so 300 activity fills half the bar.
        foreach (GuildActivityBox BoxData in ConfigManager.I.getList<GuildActivityBox>())
        {
            ActivityMax = BoxData.activityTakenCoff * GuildUpgradeData.maxPlayer;
        }
        float activityRatio = (float)guildInfo.activity / (float)ActivityMax;
        todayActivityProgress.value = activityRatio;

    }

    /// <summary>
    /// Each config row maps to the BoxObjList slot at the same index. A taken box shows the opened
    /// sprite. Any other box shows a green claim prompt once activity reaches coefficient ×
    /// maxPlayer, or the required amount if it hasn't.
    /// </summary>
    public void UpdateActivityBox()
    {
        if (guildInfo == null)
            return;

        int index = 0;
        foreach (GuildActivityBox BoxData in ConfigManager.I.getList<GuildActivityBox>())
        {
            GameObject BtnObj = BoxObjList[index];
            BtnObj.SetActive(true);

            GameObject BoxBtn = BtnObj.transform.FindChild("Button").gameObject;
            UISprite BtnBackground = BoxBtn.transform.FindChild("Background").GetComponent<UISprite>();
            UILabel BtnLable = BoxBtn.transform.FindChild("Label").GetComponent<UILabel>();
            UIEventListener.Get(BoxBtn).onClick = OnClickPickActivityBox;
            GUIDataHolder.setData(BoxBtn, BoxData);

            if (guildInfo.taken_activity_box_entries.Contains(BoxData.entry))
            {
                //已领取
                BtnBackground.spriteName = "Jj_baoxiang2";
                BtnLable.text = ConfigManager.I.GetWord(10140);
                BtnLable.color = Color.white;
            }
            else
            {
                BtnBackground.spriteName = "Jj_baoxiang";
                Cfg.GuildUpgrade GuildUpgradeData = ConfigManager.I.getByEntry<Cfg.GuildUpgrade>(guildInfo.level);
                // A missing upgrade row ends the method here, leaving this slot's label and all
                // later slots unchanged.
                if (GuildUpgradeData == null)
                    return;

                int takenActivity = BoxData.activityTakenCoff * GuildUpgradeData.maxPlayer;
                if (guildInfo.activity >= takenActivity)
                {
                    BtnLable.text = ConfigManager.I.GetWord(603);
                    BtnLable.color = Color.green;
                }
                else
                {
                    BtnLable.text = string.Format(ConfigManager.I.GetWord(10919), takenActivity);
                    BtnLable.color = ClientDefine.FontColorRarity4;
                }
            }

            index++;
            
        }
    }

    /// <summary>
    /// Checks that the player can afford the selected cost before sending. A row with neither a
    /// money nor a diamond cost only logs a warning and still sends the request.
    /// </summary>
    private void onClickDonation(GameObject obj)
    {
        GuildDonation Data = (GuildDonation)GUIDataHolder.getData(obj);
        if (Data.money > 0)
        {
            if (PlayerModel.I.Money < Data.money)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(46));
                return;
            }
        }
        else if (Data.diamond > 0)
        {
            if (PlayerModel.I.Diamond < Data.diamond)
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(45));
                return;
            }
        }
        else
        {
            Debug.LogWarning("Cfg Error!");
        }

        // Stored so the refresh after the donation can place the effect at this option.
        ClickObj = obj;
        Singleton<SocketMgr>.I.RequestGuildDonation(Data.entry);
    }

    /// <summary>
    /// A box already taken does nothing. A box whose activity threshold isn't reached opens a
    /// RewardPanel listing its drops instead of requesting it.
    /// </summary>
    private void OnClickPickActivityBox(GameObject obj)
    {
        if (guildInfo == null)
            return;

        Cfg.GuildUpgrade GuildUpgradeData = ConfigManager.I.getByEntry<Cfg.GuildUpgrade>(guildInfo.level);
        if (GuildUpgradeData == null)
            return;

        GuildActivityBox Data = (GuildActivityBox)GUIDataHolder.getData(obj);
        if (!guildInfo.taken_activity_box_entries.Contains(Data.entry))
        {
            int takenActivity = Data.activityTakenCoff * GuildUpgradeData.maxPlayer;
            if (guildInfo.activity >= takenActivity)
            {
                Singleton<SocketMgr>.I.RequestGuildTakenActivityBox(Data.entry);
            }
            else
            {
                var dropTable = ConfigManager.I.GetDropTables(Data.dropTemplate, false);
                Singleton<UIManager>.I.CreatePanel<RewardPanel>().UpdateDropTableView(dropTable);
            }
        }

    }

    /// <summary>
    /// Resets the guild camera and switches GuildMainPanel from its resource view back to its info
    /// view, then closes this panel.
    /// </summary>
    private void OnClickClose(GameObject obj)
    {
        gsc.ResetCamera(0);
        var guildMain = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
        if (guildMain != null)
        {
            guildMain.ShowRes(false);
        }

        Singleton<UIManager>.I.ClosePanel<GuildHallPanel>();
    }

}
