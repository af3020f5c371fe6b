/*
 * Pause panel for a battle. Start finds its labels and buttons by child path, wires the sound,
 * quit and cancel buttons, draws the sound button, then fills the quest text through UpdateData.
 * The sound button flips the saved BGM mute flag, sets the volume to 0 or 1 and redraws itself.
 * Quit resets the time scale before reporting the battle as failed. Cancel closes the panel and
 * resumes the battle.
 */
using UnityEngine;

public class SuspendPanel : UI_Panel
{
    private UILabel subMisson1;
    private UILabel subMisson2;
    private UILabel subMisson3;
    private UILabel MainMisson;
    private UILabel Name1;
    private UILabel Name2;
    private GameObject BtnSound;

    public void Setup()
    {
    }

    private void Start()
    {
        // Each path must exist under this panel, because FindChild gives null for a missing child
        // and the following .gameObject or GetComponent call would then throw.
        var btnSet = transform.FindChild("BtnSet").gameObject;
        var btnQuit = transform.FindChild("BtnQuit").gameObject;
        var btnBack = transform.FindChild("BtnCancel").gameObject;

        subMisson1 = transform.FindChild("SubMisson/1/Label").GetComponent<UILabel>();
        subMisson2 = transform.FindChild("SubMisson/2/Label").GetComponent<UILabel>();
        subMisson3 = transform.FindChild("SubMisson/3/Label").GetComponent<UILabel>();
        MainMisson = transform.FindChild("MainMisson/Label").GetComponent<UILabel>();

        Name1 = transform.FindChild("Name/Label1").GetComponent<UILabel>();
        Name2 = transform.FindChild("Name/Label2").GetComponent<UILabel>();

        BtnSound = transform.FindChild("BtnSound").gameObject;
        // The sound button's handler is assigned with =, while the other three buttons use += and
        // add to whatever handlers their listeners already hold.
        UIEventListener.Get(BtnSound).onClick = OnClickSound;
        // Draws the button from the saved mute flag before any click, so it matches the current
        // setting when the panel opens.
        UpdateSound(BtnSound);

        UIEventListener.Get(btnSet).onClick += OnClickSetting;
        UIEventListener.Get(btnQuit).onClick += OnClickQuit;
        UIEventListener.Get(btnBack).onClick += OnClickCancel;

        // UpdateData writes to the label fields cached above, so it has to run after them.
        UpdateData();
    }

    private void UpdateSound(GameObject obj)
    {
        UISprite sprite = obj.transform.FindChild("Background").GetComponent<UISprite>();
        GameObject offObj = obj.transform.FindChild("LabelOff").gameObject;
        GameObject onObj = obj.transform.FindChild("LabelOn").gameObject;

        // Unmuted shows the "Fight_anniu1" sprite and LabelOn. Muted shows "Fight_anniu" and
        // LabelOff. Exactly one of the two labels is active at a time.
        if (!Singleton<SaveDataManager>.I.bgmMute)
        {
            sprite.spriteName = "Fight_anniu1";
            offObj.SetActive(false);
            onObj.SetActive(true);
        }
        else
        {
            sprite.spriteName = "Fight_anniu";
            offObj.SetActive(true);
            onObj.SetActive(false);
        }
    }

    private void UpdateData()
    {
        // Only main and difficult quests get the three sub-mission rows, the requirement text and
        // the quest name in Name1.
        if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.MAIN ||
            Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.DIFFICULT)
        {
            transform.FindChild("SubMisson").gameObject.SetActive(true);

            string option_0, option_1, option_2;

            // The three out strings fill rows 1, 2 and 3 in order, and the completion flags below
            // follow the same order.
            QuestFunc.I.GetSubMission(Singleton<PlayerModel>.I.mCurQuestEntry, out option_0, out option_1, out option_2);
            subMisson1.text = option_0;
            subMisson2.text = option_1;
            subMisson3.text = option_2;

            string str = string.Empty;

            str = CommonFunc.I.GetQuestRequirementStr();

            MainMisson.text = str;

            string name;

            QuestFunc.I.GetQuestName(out name);

            Name1.text = name;

            bool complete_0;
            bool complete_1;
            bool complete_2;

            // Each row's Check object is shown only when its matching flag is true.
            QuestFunc.I.SubMissionCompleted(Singleton<PlayerModel>.I.mCurQuestEntry, out complete_0, out complete_1, out complete_2);

            GameObject check1 = transform.FindChild("SubMisson/1/Toggle/Check").gameObject;
            GameObject check2 = transform.FindChild("SubMisson/2/Toggle/Check").gameObject;
            GameObject check3 = transform.FindChild("SubMisson/3/Toggle/Check").gameObject;

            ChangeCheck(check1, complete_0);
            ChangeCheck(check2, complete_1);
            ChangeCheck(check3, complete_2);



        }
        else //重填與挑戰要做的
        {
            // Other categories hide Name1 and show only the text from GetMythQuestName in
            // Name2; the sub-mission rows keep whatever state the prefab gives them.
            Name1.gameObject.SetActive(false);

            MainMisson.text = string.Empty;
            Name1.text = string.Empty;

            Name2.text = QuestFunc.I.GetMythQuestName();
        }
    }

    private void ChangeCheck(GameObject obj, bool val)
    {
        if (val)
        {
            obj.SetActive(true);
        }
        else
        {
            obj.SetActive(false);
        }
    }

    //關閉音樂
    private void OnClickSound(GameObject obj)
    {
        // The flag is toggled first, so the volume follows the new value: muted gives 0, unmuted
        // gives 1.
        Singleton<SaveDataManager>.I.bgmMute = !Singleton<SaveDataManager>.I.bgmMute;
        Singleton<SoundManager>.I.BGMVolume = Singleton<SaveDataManager>.I.bgmMute ? 0 : 1;
        UpdateSound(BtnSound);
    }

    private void OnClickSetting(GameObject obj)
    {
    }

    private void OnClickQuit(GameObject obj)
    {
        // Calls ResetTimeScaleFromStop and clears unableSetTimeScale before handing off to
        // QuestBattleFailed, the same call the defeat panel's button makes.
        Singleton<TimeManager>.I.ResetTimeScaleFromStop();
        Singleton<TimeManager>.I.unableSetTimeScale = false;

        CommonFunc.I.QuestBattleFailed();
    }

    private void OnClickCancel(GameObject obj)
    {
        // Closes this panel before StageManager.ContinueBattle resumes the fight.
        Singleton<UIManager>.I.ClosePanel<SuspendPanel>();
        StageManager.ContinueBattle();
    }
}
