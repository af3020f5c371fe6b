/*
 * Shows the player's profile: identity, level and experience, currencies, and two regenerating
 * pools labelled TiLi and JingLi, each with countdown labels. onStart caches the pool labels,
 * wires the VIP and close buttons, then fills the static fields once through UpdateData, which is
 * private and called only from onStart. FixedUpdate feeds a DeltaTimer with the fixed timestep
 * and, whenever it fires, rewrites only the four countdown labels from PlayerModel's
 * remaining-seconds values, so it depends on the references cached in onStart. All values are read
 * from the PlayerModel singleton; the panel keeps only label references and the timer.
 */
using UnityEngine;
using System;
using Net;
using Cfg;

public class PlayerInfoPanel : UI_Panel
{
    /// <summary>
    /// Root for every lookup in UpdateData; it must be assigned in onStart before UpdateData runs.
    /// </summary>
    GameObject infoObj = null;
    UILabel TiLiLabel = null;
    UILabel TiLiTimeLabel = null;
    UILabel TiLiFullTimeLabel = null;
    UILabel JingLiLabel = null;
    UILabel JingLiTimeLabel = null;
    UILabel JingLiFullTimeLable = null;
    /// <summary>
    /// FixedUpdate passes Time.fixedDeltaTime to this timer (built with 1f) and rewrites the
    /// countdowns only when Tick returns true, not on every physics step.
    /// </summary>
    DeltaTimer deltaTimer = new DeltaTimer(1f);

    public override void onStart()
    {
        // FindChild returns null for a missing path, so a prefab without "Info" fails here with a
        // NullReferenceException.
        infoObj = transform.FindChild("Info").gameObject;

        TiLiLabel = infoObj.transform.FindChild("TiLi/Label").GetComponent<UILabel>();
        TiLiTimeLabel = infoObj.transform.FindChild("TiLi/Time/Label").GetComponent<UILabel>();
        TiLiFullTimeLabel = infoObj.transform.FindChild("TiLi/FullTime/Label").GetComponent<UILabel>();

        JingLiLabel = infoObj.transform.FindChild("JingLi/Label").GetComponent<UILabel>();
        JingLiTimeLabel = infoObj.transform.FindChild("JingLi/Time/Label").GetComponent<UILabel>();
        JingLiFullTimeLable = infoObj.transform.FindChild("JingLi/FullTime/Label").GetComponent<UILabel>();

        UIEventListener.Get(transform.FindChild("Info/Vip").gameObject).onClick = OnClickVipView;
        UIEventListener.Get(transform.FindChild("ButtonClose").gameObject).onClick = onClickClose;

        // Runs before base.onStart, after infoObj and the pool labels are assigned, because
        // UpdateData writes TiLiLabel and JingLiLabel.
        UpdateData();
        base.onStart();
    }
    /// <summary>
    /// Looks up the labels on every call rather than caching them. The two early returns on a
    /// missing RankUp row or zero costExp also skip the currency, guild and pool fields, which then
    /// keep the prefab's text.
    /// </summary>
    void UpdateData()
    {
        UISprite iconSprite = infoObj.transform.FindChild("Icon/Icon").GetComponent<UISprite>();
        UILabel name = infoObj.transform.FindChild("Name/Label").GetComponent<UILabel>();
        UILabel vip = infoObj.transform.FindChild("Vip/Label").GetComponent<UILabel>();
        UILabel power = infoObj.transform.FindChild("Power/Label").GetComponent<UILabel>();
        UILabel lv = infoObj.transform.FindChild("Lev/Label").GetComponent<UILabel>();
        UILabel exp = infoObj.transform.FindChild("Expbar/Label").GetComponent<UILabel>();
        UISlider expBar = infoObj.transform.FindChild("Expbar").GetComponent<UISlider>();
        UILabel diamond = infoObj.transform.FindChild("Diamond/Label").GetComponent<UILabel>();
        UILabel gold = infoObj.transform.FindChild("Gold/Label").GetComponent<UILabel>();
        UILabel wenzhang = infoObj.transform.FindChild("WenZhang/Label").GetComponent<UILabel>();
        UILabel shengwang = infoObj.transform.FindChild("ShengWang/Label").GetComponent<UILabel>();
        UILabel dust = infoObj.transform.FindChild("Dust/Label").GetComponent<UILabel>();
        UILabel guildpoint = infoObj.transform.FindChild("Guild/Label").GetComponent<UILabel>();
        UILabel id_label = infoObj.transform.FindChild("ID/Label").GetComponent<UILabel>();
        id_label.text = Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid.ToString();

        // The icon is set only when a deck with a leader exists; otherwise the sprite keeps its
        // prefab name.
        if (Singleton<PlayerModel>.I.currentDeck != null && Singleton<PlayerModel>.I.currentDeck.GetLeader() != null)
        {
            iconSprite.spriteName = Singleton<PlayerModel>.I.currentDeck.GetLeader().CfgCard.icon;
        }
        name.text = Singleton<PlayerModel>.I.UserInfo.mUserInfo.name;
        vip.text = Singleton<PlayerModel>.I.VIPLevel.ToString();
        power.text = Singleton<PlayerModel>.I.GetBattlePoint().ToString();
        lv.text = Singleton<PlayerModel>.I.Level.ToString();

        int nowLev = Singleton<PlayerModel>.I.UserInfo.mUserInfo.level;
        // The RankUp row for the current level supplies costExp, the denominator of the experience
        // bar.
        RankUp cfg = ConfigManager.I.getByEntry<RankUp>(nowLev);
        if (null == cfg)
        {
            Debug.LogWarning(" Error !! Rank is :" + nowLev);
            return;
        }
        // Guards the division below; it returns rather than continuing, so the remaining fields
        // are also left unset.
        if (cfg.costExp == 0)
        {
            Debug.LogWarning("Cost Exp Is Zero!!");
            return;
        }
        int nowExp = Singleton<PlayerModel>.I.UserInfo.mUserInfo.exp;
        // Example: exp 450 with costExp 1000 gives 0.45 for the slider.
        float expper = (float)nowExp / (float)cfg.costExp;
        // At level 80 and above, the bar is emptied and a configured word replaces the "exp/cost"
        // text, although expper has already been computed.
        if (nowLev >= 80)
        {
            expBar.value = 0f;
            exp.text = ConfigManager.I.GetWord(10586); 
        }
        else
        {
            expBar.value = expper;
            exp.text = nowExp + "/" + cfg.costExp;
        }

        diamond.text = Singleton<PlayerModel>.I.Diamond.ToString();
        gold.text = Singleton<PlayerModel>.I.Money.ToString();
        wenzhang.text = Singleton<PlayerModel>.I.Stone.ToString();
        shengwang.text = Singleton<PlayerModel>.I.Prestige.ToString();
        dust.text = Singleton<PlayerModel>.I.Dust.ToString();
        // Guild points are read only when guildInfo exists; otherwise "0" is shown.
        if (null != Singleton<PlayerModel>.I.guildInfo)
        {
            guildpoint.text = Singleton<PlayerModel>.I.GetGuildPoint().ToString();
        }
        else
        {
            guildpoint.text = "0";
        }

        // Shown as "current/max", for example "85/120".
        int nowStaminaVal = Singleton<PlayerModel>.I.Stamina.generateVal;
        TiLiLabel.text = nowStaminaVal + "/" + Singleton<PlayerModel>.I.Stamina.max_generateVal;

        int nowEnergyVal = Singleton<PlayerModel>.I.Energy.generateVal;
        JingLiLabel.text = nowEnergyVal + "/" + Singleton<PlayerModel>.I.Energy.max_generateVal;
    }
    private void FixedUpdate()
    {
        // Countdowns are refreshed only here, not in UpdateData, so they stay blank until the
        // timer first fires.
        if (deltaTimer.Tick(Time.fixedDeltaTime))
        {
            // -1 is the sentinel for no countdown; both labels then show the same configured word.
            if (Singleton<PlayerModel>.I.StaminaNeedSecond == -1)
            {
                TiLiTimeLabel.text = ConfigManager.I.GetWord(156);
                TiLiFullTimeLabel.text = ConfigManager.I.GetWord(156);
            }
            else
            {
                TimeSpan timespan = new TimeSpan(0, 0, Singleton<PlayerModel>.I.StaminaNeedSecond);
                // Uses only the Minutes and Seconds components of the TimeSpan, so any whole hours
                // are not shown in this label.
                TiLiTimeLabel.text = string.Format("{0:00}:{1:00}", timespan.Minutes, timespan.Seconds);
                // Remaining points after the one in progress, times 360, plus the seconds left on
                // the current point. Example: max 120, current 100, need 200 gives
                // (120-101)*360+200 = 7040 seconds, shown as 01:57:20.
                int _Val = (Singleton<PlayerModel>.I.Stamina.max_generateVal - (Singleton<PlayerModel>.I.Stamina.generateVal + 1)) * 360 + Singleton<PlayerModel>.I.StaminaNeedSecond;
                TimeSpan fulltimespan = new TimeSpan(0, 0, _Val);
                TiLiFullTimeLabel.text = string.Format("{0:00}:{1:00}:{2:00}", fulltimespan.Hours, fulltimespan.Minutes, fulltimespan.Seconds);
            }

            if (Singleton<PlayerModel>.I.EnergyNeedSecond == -1)
            {
                JingLiTimeLabel.text = ConfigManager.I.GetWord(156);
                JingLiFullTimeLable.text = ConfigManager.I.GetWord(156);
            }
            else
            {
                // Same computation as the stamina branch, using the Energy values.
                TimeSpan timepsan = new TimeSpan(0, 0, Singleton<PlayerModel>.I.EnergyNeedSecond);
                JingLiTimeLabel.text = string.Format("{0:00}:{1:00}", timepsan.Minutes, timepsan.Seconds);
                int _Val = (Singleton<PlayerModel>.I.Energy.max_generateVal - (Singleton<PlayerModel>.I.Energy.generateVal + 1)) * 360 + Singleton<PlayerModel>.I.EnergyNeedSecond;
                TimeSpan fulltimespan = new TimeSpan(0, 0, _Val);
                JingLiFullTimeLable.text = string.Format("{0:00}:{1:00}:{2:00}", fulltimespan.Hours, fulltimespan.Minutes, fulltimespan.Seconds);
            }
        }
    }
    void OnClickVipView(GameObject obj)
    {
        // Only sends the request; this panel stays open.
        Singleton<SocketMgr>.I.RequestVipMallList();
    }
    void onClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<PlayerInfoPanel>();
    }
}
