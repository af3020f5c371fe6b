/*
 * Settings panel that binds one toggle per SettingType row to saved options: music, sound,
 * effects, field-of-view players and power saving. It also has buttons for account switching,
 * account management, the billboard and a language picker. Each toggle's "on" value means the
 * feature is enabled, while most saved flags mean muted or disabled, so values are inverted on
 * load and on click. The field-of-view flag is snapshotted on open, and OnClose creates or
 * destroys town players only if that flag changed.
 */
using UnityEngine;

public class SettingPanel : UI_Panel 
{
    /// <summary>
    /// Indexes SetList; Count sizes the array, so new settings must be added before Count and get a
    /// matching element in the inspector.
    /// </summary>
    enum SettingType
    {
        Music = 0,
        Sound,
        Effect,
        HandChange,
        Fov,
        BillBoard,
        AccountMgr,
        PowerSaving,

        Count,
    }

    public GameObject[] SetList = new GameObject[(int)SettingType.Count];
    /// <summary>
    /// Field-of-view setting when the panel opened, compared in OnClose to decide whether town
    /// players must be rebuilt.
    /// </summary>
    bool backFovState;
    /// <summary>
    /// Guards the language list so its items are added only once per panel instance, even if the
    /// language panel is opened repeatedly.
    /// </summary>
    bool InitLang = false;

    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ChangeLang").gameObject).onClick = this.OnClickChangeLang;
        UIEventListener.Get(transform.FindChild("LangPanel/Btn1").gameObject).onClick = this.OnClickLangOk;
        UIEventListener.Get(transform.FindChild("LangPanel/Btn2").gameObject).onClick = this.OnCLickLangCancel;
        UIEventListener.Get(transform.FindChild("ChangeBtn").gameObject).onClick = this.OnClickChangeAccount;
        UIEventListener.Get(transform.FindChild("CloseBtn").gameObject).onClick = this.OnClickClose;

        UIEventListener.Get(SetList[(int)SettingType.Music].transform.FindChild("Toggle").gameObject).onClick = this.OnClickMusic;
        UIEventListener.Get(SetList[(int)SettingType.Sound].transform.FindChild("Toggle").gameObject).onClick = this.OnClickSound;
        UIEventListener.Get(SetList[(int)SettingType.Effect].transform.FindChild("Toggle").gameObject).onClick = this.OnClickEffect;
        UIEventListener.Get(SetList[(int)SettingType.HandChange].transform.FindChild("Toggle").gameObject).onClick = this.OnClickChangeHand;
        UIEventListener.Get(SetList[(int)SettingType.Fov].transform.FindChild("Toggle").gameObject).onClick = this.OnClickFov;
        UIEventListener.Get(SetList[(int)SettingType.BillBoard].transform.FindChild("Toggle").gameObject).onClick = this.OnClickBillBoard;
        UIEventListener.Get(SetList[(int)SettingType.PowerSaving].transform.FindChild("Toggle").gameObject).onClick = this.OnClickPowerSaving;

        GameObject Obj = SetList[(int)SettingType.AccountMgr];
        // The account-manager row is shown and wired only when the payment manager reports support
        // for it.
        if (PayMgr.I.has_account_manager)
        {
            Obj.SetActive(true);
            UIEventListener.Get(Obj.transform.FindChild("Toggle").gameObject).onClick = this.OnClickAccountMgr;
        }
        else
        {
            Obj.SetActive(false);
        }

        InitState();
        // Snapshotted after InitState, so it holds the saved value from before any click on this
        // panel.
        backFovState = SaveDataManager.I.disableFov;
        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();

        // With no TownSceneCtrl in the scene, nothing is rebuilt; otherwise re-enabling spawns
        // players and disabling destroys them.
        if (backFovState != SaveDataManager.I.disableFov)
        {
            TownSceneCtrl ctrl = (TownSceneCtrl)FindObjectOfType(typeof(TownSceneCtrl));
            if (ctrl == null)
            {
                return;
            }
            if (!SaveDataManager.I.disableFov)
            {
                ctrl.CreateTownPlayer();
            }
            else
            {
                ctrl.DestoryAllPlayer();
            }
        }
    }

    void InitState()
    {
        UpdateInitState(SettingType.Music, SaveDataManager.I.bgmMute);
        UpdateInitState(SettingType.Sound, SaveDataManager.I.sfxMute);
        UpdateInitState(SettingType.Effect, SaveDataManager.I.effectMute);
        UpdateInitState(SettingType.Fov, SaveDataManager.I.disableFov);
        // Passed negated because Check means "off": save mode on gives Check false, so the toggle
        // shows as on.
        UpdateInitState(SettingType.PowerSaving, !GameManager.isSaveMode());
    }


    /// <summary>
    /// Check true means the option is muted or disabled, so the toggle is set off and its
    /// Background shown; false sets it on and hides the Background.
    /// </summary>
    void UpdateInitState(SettingType setting_type, bool Check)
    {
        UIToggle toggle = SetList[(int)setting_type].transform.FindChild("Toggle").GetComponent<UIToggle>();
        GameObject BackGroundObj = toggle.transform.FindChild("Background").gameObject;
        if (!Check)
        {
            toggle.value = true;
            BackGroundObj.SetActive(false);
        }
        else
        {
            toggle.value = false;
            BackGroundObj.SetActive(true);
        }
    }

    /// <summary>
    /// Same Background rule as UpdateInitState, but driven by the toggle's current value after a
    /// click.
    /// </summary>
    void UpdateBtnState(GameObject obj)
    {
        UIToggle toggle = obj.GetComponent<UIToggle>();
        GameObject BackGroundObj = obj.transform.FindChild("Background").gameObject;
        if (toggle.value)
        {
            BackGroundObj.SetActive(false);
        }
        else
        {
            BackGroundObj.SetActive(true);
        }
    }

    void ShowLangPanel(bool Show)
    {
       GameObject obj = transform.FindChild("LangPanel").gameObject;
       obj.SetActive(Show);
       if (Show)
       {
           UpdateLangSetting();
       }     
    }

    /// <summary>
    /// Maps a language code to its display word from config; codes not listed give an empty string.
    /// </summary>
    string GetLangWord(string str)
    {
        switch (str)
        {
            case "zh-CN":
                return ConfigManager.I.GetWord(10964);
            case "zh-TW":
                return ConfigManager.I.GetWord(10965);
            case "en":
                return ConfigManager.I.GetWord(10964);
        }

        return string.Empty;
    }

    /// <summary>
    /// Reverse of GetLangWord: compares the selected display word against config words and returns
    /// a code, or empty if none match.
    /// </summary>
    string GetLangCode(string str)
    {
        if (str == ConfigManager.I.GetWord(10964))
        {
            return "zh-CN";
        }
        else if (str == ConfigManager.I.GetWord(10965))
        {
            return "zh-TW";
        }
        else if (str == ConfigManager.I.GetWord(10966))
        {
            return "zh-CN";
        }

        return string.Empty;
    }

    void UpdateLangSetting()
    {
        UIPopupList LangList = transform.FindChild("LangPanel/LangList").GetComponent<UIPopupList>();

        if (!InitLang)
        {
            LangList.items.Add(ConfigManager.I.GetWord(10964));
            // The second language option is left out on the UC and XM platforms.
            if (PayMgr.I.payment.getPlatfromType() != Net.PlatformType.UC && PayMgr.I.payment.getPlatfromType() != Net.PlatformType.XM)
            {
                LangList.items.Add(ConfigManager.I.GetWord(10965));
            }
            InitLang = true;
        }
        // Selects the entry for the current language each time the panel is shown.
        LangList.value = GetLangWord(ConfigManager.lang);
    }



    // Start Of Click
    void OnClickMusic(GameObject obj)
    {
        UIToggle toggle = obj.GetComponent<UIToggle>();
        // The toggle has already flipped when the click arrives, so its new value is read here: on
        // means not muted, which gives volume 1.
        SaveDataManager.I.bgmMute = !toggle.value;
        SoundManager.I.BGMVolume = SaveDataManager.I.bgmMute ? 0 : 1;
        UpdateBtnState(obj);
    }

    void OnClickSound(GameObject obj)
    {
        UIToggle toggle = obj.GetComponent<UIToggle>();
        SaveDataManager.I.sfxMute = !toggle.value;
        SoundManager.I.SFXVolume = SaveDataManager.I.sfxMute ? 0 : 1;
        UpdateBtnState(obj);
    }

    void OnClickEffect(GameObject obj)
    {
        UIToggle toggle = obj.GetComponent<UIToggle>();
        SaveDataManager.I.effectMute = !toggle.value;
        EffManager.I.HiddenOtherMute = SaveDataManager.I.effectMute;
        UpdateBtnState(obj);
    }

    void OnClickChangeAccount(GameObject obj)
    {
        PayMgr.I.Logout();
    }
    
    void OnClickChangeHand(GameObject obj)
    {
        Debug.LogWarning("To Do ....");
    }

    void OnClickFov(GameObject obj)
    {
        UIToggle toggle = obj.GetComponent<UIToggle>();
        // Stores "disabled" as the inverse of the toggle; players are only spawned or removed
        // later in OnClose.
        SaveDataManager.I.disableFov = !toggle.value;
        UpdateBtnState(obj);
    }

    void OnClickBillBoard(GameObject obj)
    {
        // Closes this panel before opening the billboard, so the billboard does not stack on top
        // of settings.
        UIManager.I.ClosePanel<SettingPanel>();
        UIManager.I.CreatePanel<BillboardPanel>();
    }

    void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel<SettingPanel>();
    }

    void OnClickAccountMgr(GameObject obj)
    {
        PayMgr.I.AccountManager();
    }

    void OnClickPowerSaving(GameObject obj)
    {
        UIToggle toggle = obj.GetComponent<UIToggle>();
        // Unlike the other toggles, the value is passed as-is, because on means save mode is on.
        GameManager.setSaveMode(toggle.value);
        UpdateBtnState(obj);
    }

    // Start Of Lang Panel
    void OnClickChangeLang(GameObject obj)
    {
        ShowLangPanel(true);
    }

    void OnClickLangOk(GameObject obj)
    {
        UIPopupList LangList = transform.FindChild("LangPanel/LangList").GetComponent<UIPopupList>();
        string Code = GetLangCode(LangList.value);

        // An unrecognised selection gives an empty code, leaves the language unchanged and logs a
        // warning; the language panel closes either way.
        if (!string.IsNullOrEmpty(Code))
        {
            ConfigManager.lang = Code;
            TipsDlg.I.SetText(10969);
        }
        else
            Debug.LogWarning("Lang Error!");

        ShowLangPanel(false);
    }

    void OnCLickLangCancel(GameObject obj)
    {
        ShowLangPanel(false);
    }



}
