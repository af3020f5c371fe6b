/*
 * Shows the diamond amount put in and returned for the player's current MoonLight event entry, a
 * countdown to the event's end, and a button that asks the server for the reward. onStart wires
 * the button, caches the labels and fills them through UpdateDiamondInfo, which loads CfgData and
 * then calls UpdateVIPLev. FixedUpdate refreshes the countdown whenever mDeltaTimer ticks. After a
 * purchase, UpdateData clears CfgData and runs StartAnim, which plays effects, reloads the config
 * and shows the amount gained. CanClick blocks the button for that whole sequence.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class DiamondReturnPanel : UI_Panel {
    
    public GameObject TX_BKPanel_02;
    public GameObject TX_BKPanel_03;
    public GameObject TX_BKPanel_04;

    UILabel timeLabel;
    UILabel PutInDiamond;
    UILabel ReturnDiamond;
    UILabel VIPLevLabel;

    /// <summary>
    /// Config row for the event's current entry. It is null when there is no matching row and while
    /// StartAnim runs, and OnClickBtn refuses to act while it is null.
    /// </summary>
    Cfg.MoonLight CfgData;


    /// <summary>
    /// Gates the countdown refresh in FixedUpdate so the label is not rebuilt on every physics
    /// step; built with an interval of 1f.
    /// </summary>
    DeltaTimer mDeltaTimer = new DeltaTimer(1f);

    //可以点击
    bool CanClick = true;
    
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Btn").gameObject).onClick = OnClickBtn;
        timeLabel = transform.FindChild("Time/Label").GetComponent<UILabel>();
        PutInDiamond = transform.FindChild("GetTips/PutIn/Label").GetComponent<UILabel>();
        ReturnDiamond = transform.FindChild("GetTips/Return/Label").GetComponent<UILabel>();
        VIPLevLabel = transform.FindChild("Tips/VipLev").GetComponent<UILabel>();
        // Must run after the label lookups above, because both the empty and the filled branches
        // write to those labels.
        UpdateDiamondInfo();
        base.onStart();
    }

    //更新钻石信息
    void UpdateDiamondInfo()
    {
        // With no event, the labels are zeroed or blanked and CfgData keeps whatever it held
        // before.
        if (Singleton<PlayerModel>.I.MoonLightEvent == null)
        {
            PutInDiamond.text = "0";
            ReturnDiamond.text = "0";
            VIPLevLabel.text = string.Empty;
            return;
        }
        // Looks up the row by the event's current entry; its buyDianmond is the cost that
        // OnClickBtn checks.
        CfgData = ConfigManager.I.getByEntry<Cfg.MoonLight>(Singleton<PlayerModel>.I.MoonLightEvent.current_entry);
        if (CfgData == null)
        {
            PutInDiamond.text = "0";
            ReturnDiamond.text = "0";
            VIPLevLabel.text = string.Empty;
            return;
        }
        PutInDiamond.text = CfgData.buyDianmond.ToString();
        ReturnDiamond.text = CfgData.getDiamond.ToString();
        UpdateVIPLev();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    void UpdateVIPLev()
    {
        if (CfgData == null)
        {
            VIPLevLabel.text = string.Empty;
            return;
        }
        if (CfgData.vipLevel > 0)
        {
            // Fills word 10865 with the required VIP level; OnClickBtn shows the same text as a
            // tip when the player's level is too low.
            VIPLevLabel.text = string.Format(ConfigManager.I.GetWord(10865), CfgData.vipLevel);
        }
        else
        {
            VIPLevLabel.text = string.Empty;
        }
    }


    void FixedUpdate()
    {
        // On a tick the label shows the time left until end_time, or word 10810 when there is no
        // event or the time string comes back empty.
        if (mDeltaTimer.Tick(Time.fixedDeltaTime))
        {
            if (timeLabel == null)
            {
                return;
            }
            if (Singleton<PlayerModel>.I.MoonLightEvent == null)
            {
                timeLabel.text = ConfigManager.I.GetWord(10810);
                return;
            }
            string tempStr = Singleton<TimeManager>.I.GetTimeByZhCn(Singleton<PlayerModel>.I.MoonLightEvent.end_time);
            if (string.IsNullOrEmpty(tempStr))
            {
                timeLabel.text = ConfigManager.I.GetWord(10810);
            }
            else
            {
                timeLabel.text = tempStr;
            }
        }
    }


    public void UpdateData(int AddDiamond)
    {
        // Clearing CfgData makes OnClickBtn refuse clicks even before the coroutine clears
        // CanClick; UpdateDiamondInfo at the end of StartAnim reloads it.
        CfgData = null;
        StartCoroutine(StartAnim(AddDiamond));
    }

    IEnumerator StartAnim(int _Add)
    {
        CanClick = false;
        CommonFunc.I.PlayGUIEffect(TX_BKPanel_02, transform, 2f, null);
        yield return new WaitForSeconds(1f);
        CommonFunc.I.PlayGUIEffect(TX_BKPanel_03, transform, 3.5f, null);
        CommonFunc.I.PlayGUIEffect(TX_BKPanel_03, transform, 3.5f, null);
        // Amounts above 1000 get a longer final effect and the code waits for it. For example,
        // _Add 1500 waits 1 + 0.3 + 4.3 = 5.6 s before the refresh, while _Add 500 waits only 1 s.
        if (_Add > 1000)
        {
            yield return new WaitForSeconds(0.3f);
            CommonFunc.I.PlayGUIEffect(TX_BKPanel_04, transform, 4.5f, null);
            yield return new WaitForSeconds(4.3f);
        }
        else
        {
            CommonFunc.I.PlayGUIEffect(TX_BKPanel_04, transform, 3.7f, null);
        }
        UpdateDiamondInfo();
        TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(10834), _Add));
        // Waits one more frame before clicks are allowed again.
        yield return null;
        CanClick = true;
    }

    //点击活动
    void OnClickBtn(GameObject obj)
    {
        if (!CanClick)
        {
            return;
        }

        // Checks run in this order: config present, VIP level high enough, enough diamonds. A
        // balance equal to buyDianmond passes. Only then are the sound and the request sent.
        if (CfgData == null)
        {
            TipsDlg.I.SetText(10867);
            return;
        }
        if (CfgData.vipLevel > Singleton<PlayerModel>.I.VIPLevel)
        {
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(10865), CfgData.vipLevel));
            return;
        }
        if (Singleton<PlayerModel>.I.Diamond < CfgData.buyDianmond)
        {
            TipsDlg.I.SetText(TipCode.No_Diamond);
            return;
        }
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.MoonLightWav);
        Singleton<SocketMgr>.I.RequestMoonLightTaken();
    }

}
