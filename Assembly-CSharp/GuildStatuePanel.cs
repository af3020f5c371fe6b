/*
 * Shows the guild statue screen: the admire cost and gold reward, the guild level and remaining
 * admires, the top member, and the donor's notice. onStart gathers its state from PlayerModel and
 * disables the admire button when the daily admire count is above zero. It shows the edit button
 * only to the player whose id matches donate_player_id. UpdatePanel refreshes guildInfo and the
 * labels after an admire, plays the effect and disables the button again. remainCnt, set by
 * UpdateInfo, gates OnClickAdmire.
 */
using UnityEngine;

public class GuildStatuePanel : UI_Panel 
{
    public UILabel NoticeLabel;
    private Net.Guild guildInfo;
    private int remainCnt = 0;
    private GuildSceneCtrl gsc;
    private GameObject EditorBtn;
    private UIButton AdmireBtn;


    public override void onStart()
    {
        gsc = UnityEngine.Object.FindObjectOfType<GuildSceneCtrl>();
        guildInfo = Singleton<PlayerModel>.I.guildInfo;
        GameObject btnClose = transform.FindChild("BtnClose").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickClose;

        GameObject AdmireBtnObj = transform.FindChild("Statue/Btn").gameObject;
        EditorBtn = transform.FindChild("Statue/BtnEditor").gameObject;

        UIEventListener.Get(AdmireBtnObj).onClick = OnClickAdmire;
        UIEventListener.Get(EditorBtn).onClick = OnClickEditor;
        AdmireBtn = AdmireBtnObj.GetComponent<UIButton>();

        if(Singleton<PlayerModel>.I.DayLimit.guild_admire > 0)
        {
            AdmireBtn.isEnabled = false;
        }

        if (guildInfo.donate_player_id == Singleton<PlayerModel>.I.UserInfo.mUserInfo.playerid)
        {
            EditorBtn.SetActive(true);
        }
        else
        {
            EditorBtn.SetActive(false);
        }
        
        UpdateAdmireInfo();
        UpdateInfo();
        UpdateTopPlayer();
        UpdateNotice(guildInfo.donate_notice);
        base.onStart();
    }

    public void UpdateNotice(string notice)
    {
        // A null or empty notice shows a default word instead of a blank label.
        if (string.IsNullOrEmpty(notice))
        {
            NoticeLabel.text = ConfigManager.I.GetWord(10299);
        }
        else
        {
            NoticeLabel.text = notice;
        }
    }
    void UpdateTopPlayer()
    {
        UILabel name = transform.FindChild("PlayerInfo/name").GetComponent<UILabel>();
        UILabel BattlePoint = transform.FindChild("PlayerInfo/Point").GetComponent<UILabel>();
        // The returned member is read without a check, so it must exist.
        Net.GuildMember topP = Singleton<PlayerModel>.I.GetTopGuildMember();
        name.text = topP.player.name + " Lv " + topP.player.level;
        BattlePoint.text = topP.player.battle_point.ToString();
    }

    public void UpdatePanel()
    {
        gsc.ShowTX_MoBai();
        TipsDlg.I.SetText(ConfigManager.I.GetWord(321));
        guildInfo = Singleton<PlayerModel>.I.guildInfo;
        UpdateAdmireInfo();
        UpdateInfo();
        AdmireBtn.isEnabled = false;
    }
    
    void UpdateAdmireInfo()
    {
        UILabel Cost = transform.FindChild("Statue/Cost/Label").GetComponent<UILabel>();
        UILabel Add1 = transform.FindChild("Statue/Add1/Label").GetComponent<UILabel>();
        UILabel Add2 = transform.FindChild("Statue/Add2/Label").GetComponent<UILabel>();

        // The admire config is looked up by the player's own level, not the guild's.
        Cfg.GuildAdmire cfg = ConfigManager.I.getByEntry<Cfg.GuildAdmire>(Singleton<PlayerModel>.I.Level);
        Cost.text = cfg.buildPoint.ToString();

        // The bonus is gainMoney times admire_percent, cast to int. If the result is 100, the
        // label shows the base gold in green and "+100" in yellow; a result that casts to 0 shows
        // only the base amount.
        int percentGold = (int)(cfg.gainMoney * guildInfo.admire_percent);

        if(percentGold > 0)
            Add1.text = "[00ff00]" + cfg.gainMoney + "[-]" + " +" + ClientDefine.FontYellowColorStr + percentGold + "[-]";
        else
            Add1.text = "[00ff00]" + cfg.gainMoney + "[-]"; 

        Add2.text = string.Empty;
    }

    void UpdateInfo()
    {
        UILabel Lev = transform.FindChild("Info/Lev/Label").GetComponent<UILabel>();
        UILabel Count = transform.FindChild("Info/Count/Label").GetComponent<UILabel>();
        
        Cfg.GuildUpgrade cfg = ConfigManager.I.getByEntry<Cfg.GuildUpgrade>(guildInfo.level);
        // Remaining admires are the guild level's admire_times minus the admire_time already used,
        // for example 10 - 3 = 7. This value is cached for OnClickAdmire.
        remainCnt = (cfg.admire_times - guildInfo.admire_time);

        Lev.text = guildInfo.level.ToString();
        Count.text = remainCnt.ToString();

    }

    void OnClickAdmire(GameObject obj)
    {

        // Only the guild-wide remaining count is checked here; the daily limit is enforced by
        // disabling the button.
        if(remainCnt <= 0)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(318));
            return;
        }
        Singleton<SocketMgr>.I.RequestGuildAdmire();
    }

    void OnClickEditor(GameObject obj)
    {
        MessageBox mgui = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        mgui.SetInputMsgBox(delegate { 
            // InputVal is read when the box is confirmed, so it sends what the player typed.
            Singleton<SocketMgr>.I.RequestSetGuildDonateNotice(mgui.InputVal);
        },ConfigManager.I.GetWord(10596),false,32);
    }

    void OnClickClose(GameObject obj)
    {
        gsc.ResetCamera(1);
        GuildMainPanel mainpanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
        if (mainpanel != null)
            mainpanel.ShowRes(false);
        Singleton<UIManager>.I.ClosePanel<GuildStatuePanel>();
    }
}
