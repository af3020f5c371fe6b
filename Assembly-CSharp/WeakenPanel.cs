/*
 * Drives the daily weaken stage screen from the player's Net.Weaken record. onStart wires the
 * buttons, picks the team, and fills in the quest name, the three sub-mission slots with their
 * rewards, and the fight button state. The team lives in EditorTeam, which the quick-formation
 * dialog can replace and which OnClickFight hands to StageManager. UpdateSubMission stores
 * QuestEntry, so it has to run before any fight can start. The main UI top bar is hidden on start
 * and restored on close.
 */
using UnityEngine;
using System.Collections.Generic;

public class WeakenPanel : UI_Panel {

    public GameObject EffectObj;

    private Net.Weaken mWeaken;
    private int QuestEntry;

    private bool AllPassToday;
    /// <summary>
    /// Reads straight from mWeaken, so it is only valid after onStart has assigned mWeaken.
    /// </summary>
    private bool TodayComplete{ get{ return mWeaken.today_finish; }}
    /// <summary>
    /// Team that will be sent into battle. It starts as the cached edited team or the current deck,
    /// and the quick-formation callback replaces it.
    /// </summary>
    private List<CardModel> EditorTeam;

    public override void onStart()
    {
        GameObject btnCancel = transform.FindChild("ButtonCancel").gameObject;
        UIEventListener.Get(btnCancel).onClick = OnClickCancel;
        GameObject btnFight = transform.FindChild("ButtonFight").gameObject;
        UIEventListener.Get(btnFight).onClick = OnClickFight;
        GameObject quickForamtion = transform.FindChild("QuickFormation").gameObject;
        UIEventListener.Get(quickForamtion).onClick = OnClickQuickTeam;

        UILabel consumption = transform.FindChild("Cost/Label").GetComponent<UILabel>();
        // Fixed cost shown to the player; it matches the stamina threshold of 5 checked in
        // OnClickFight.
        consumption.text = 5 + string.Empty;

        // Must be set before UpdateSubMission and the Tips check below, because both read it.
        mWeaken = Singleton<PlayerModel>.I.mWeaken;

        // A non-empty edit cache wins; an empty cache falls back to the current deck's card list.
        if (Singleton<PlayerModel>.I.GetEditorTeamCache().Count > 0)
        {
            EditorTeam = Singleton<PlayerModel>.I.GetEditorTeamCache();
        }
        else
        {
            EditorTeam = Singleton<PlayerModel>.I.currentDeck.CardList;
        }
        UpdateTeamView(EditorTeam);

        UpdateSubMission();
        UpdateAllPassPanel();

        GameObject Tips = transform.FindChild("Tips").gameObject;
        // Tips is hidden only when stage_index equals 2 and is shown for every other value.
        if(mWeaken.stage_index == 2)
        {
            Tips.SetActive(false);
        }
        else
        {
            Tips.SetActive(true);
        }

        // Paired with the ChangeMainUITop(true) call in OnClose.
        CommonFunc.I.ChangeMainUITop(false);

        base.onStart();
    }

    public override void OnClose ()
    {
        CommonFunc.I.ChangeMainUITop(true);
        base.OnClose();
    }

    void UpdateAllPassPanel()
    {
        UIButton fightButton = transform.FindChild("ButtonFight").GetComponent<UIButton>();
        // Fight is disabled while AllPassToday is true and enabled otherwise.
        if(AllPassToday)
        {
            fightButton.isEnabled = false;
        }
        else
        {
            fightButton.isEnabled = true;
        }
    }

    void UpdateLabelColor(UILabel _label, bool _finish)
    {
        // Finished sub-missions get the shared green font color; unfinished ones get plain white.
        if(_finish)
        {
            _label.color = ClientDefine.FontGreenColor;
        }
        else
        {
            _label.color = Color.white;
        }
    }

    void UpdateSubMission()
    {
        // Description
        UILabel Name = transform.FindChild("Quest/Name/Label").GetComponent<UILabel>();
        UILabel Desc = transform.FindChild("Quest/Name/Desc").GetComponent<UILabel>();
        // Sub Mission Item
        GameObject Container1 = transform.FindChild("Quest/SubMission/1").gameObject;
        GameObject Container2 = transform.FindChild("Quest/SubMission/2").gameObject;
        GameObject Container3 = transform.FindChild("Quest/SubMission/3").gameObject;

        UILabel Item1 = Container1.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel Item2 = Container2.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel Item3 = Container3.transform.FindChild("Label").GetComponent<UILabel>();

        UILabel IconLabel1 = Container1.transform.FindChild("Icon/Gift").GetComponent<UILabel>();
        UILabel IconLabel2 = Container2.transform.FindChild("Icon/Gift").GetComponent<UILabel>();
        UILabel IconLabel3 = Container3.transform.FindChild("Icon/Gift").GetComponent<UILabel>();

        UISprite IconImage1 = Container1.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        UISprite IconImage2 = Container2.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();
        UISprite IconImage3 = Container3.transform.FindChild("Icon/Sprite").GetComponent<UISprite>();

        GameObject IconContainer1 = Container1.transform.FindChild("Icon").gameObject;
        GameObject IconContainer2 = Container2.transform.FindChild("Icon").gameObject;
        GameObject IconContainer3 = Container3.transform.FindChild("Icon").gameObject;

        GameObject GetTips1 = Container1.transform.FindChild("Get").gameObject;
        GameObject GetTips2 = Container2.transform.FindChild("Get").gameObject;
        GameObject GetTips3 = Container3.transform.FindChild("Get").gameObject;

        UISprite ContainerBG1 = Container1.transform.FindChild("Sprite").GetComponent<UISprite>();
        UISprite ContainerBG2 = Container2.transform.FindChild("Sprite").GetComponent<UISprite>();
        UISprite ContainerBG3 = Container3.transform.FindChild("Sprite").GetComponent<UISprite>();

        // The stage config supplies the quest entry, and QuestEntry is cached here for
        // OnClickFight to use.
        Cfg.WeakenStage Stage = ConfigManager.I.getByEntry<Cfg.WeakenStage>(mWeaken.stage_entry);
        Cfg.Quest Quest =  ConfigManager.I.getByEntry<Cfg.Quest>(Stage.questEntry);
        
        Name.text = Quest.name;
        Desc.text = Quest.desc;
        QuestEntry = Quest.entry;

        GameObject[] Containers = {Container1, Container2, Container3 };
        GameObject[] GetTips =  { GetTips1, GetTips2, GetTips3 };
        GameObject[] IconContainers =  { IconContainer1, IconContainer2, IconContainer3 };
        UISprite[] ContainerBGs =  { ContainerBG1, ContainerBG2, ContainerBG3 };
        UILabel[] ItemLabels =  { Item1, Item2, Item3 };

        // Exactly three slots are filled, so mWeaken.missions and submission_status are read at
        // indexes 0 to 2. A mission entry with no config hides its slot.
        for (int i = 0; i < 3; i++)
        {
            Cfg.SubMission SubMission = ConfigManager.I.getByEntry<Cfg.SubMission>(mWeaken.missions[i]);
            if (SubMission != null)
            {
                Containers[i].SetActive(true);

                UpdateLabelColor(ItemLabels[i], mWeaken.submission_status[i]);
                ItemLabels[i].text = SubMission.name;

                // A finished slot shows its Get mark, swaps its background to "Ui_Stars1" and
                // hides the reward icon. An unfinished slot uses "Ui_Stars" and shows the icon.
                if (mWeaken.submission_status[i]) 
                {
                    GetTips[i].SetActive(true);
                    ContainerBGs[i].spriteName = "Ui_Stars1";
                    IconContainers[i].SetActive(false);

                    bool isPlayed = false;
                    // A flag of 1 in WeakenSubAnim plays the completion effect over this slot
                    // once. The flag is then cleared to 0, so reopening the panel does not replay
                    // the effect.
                    if(Singleton<PlayerModel>.I.WeakenSubAnim[i] == 1)
                    {
                        isPlayed = true;
                    }

                    if (isPlayed) 
                    {
                        CommonFunc.I.PlayGUIEffect(EffectObj, transform, 2f, Containers[i].transform);
                        Singleton<PlayerModel>.I.WeakenSubAnim[i] = 0;
                    }
                }
                else
                {
                    GetTips[i].SetActive(false);
                    ContainerBGs[i].spriteName = "Ui_Stars";
                    IconContainers[i].SetActive(true);
                }

            }
            else
            {
                Containers[i].SetActive(false);
            }
        } 

        // Rewards are filled in for all three slots, even when a slot was hidden above.
        Cfg.DropTable Drop1 = ConfigManager.I.getDropByTemplate(Stage.sub1dropTemplate);
        Cfg.DropTable Drop2 = ConfigManager.I.getDropByTemplate(Stage.sub2dropTemplate);
        Cfg.DropTable Drop3 = ConfigManager.I.getDropByTemplate(Stage.sub3dropTemplate);

        UpdateDropItem(Drop1, IconLabel1, IconImage1);
        UpdateDropItem(Drop2, IconLabel2, IconImage2);
        UpdateDropItem(Drop3, IconLabel3, IconImage3);

    }

    void UpdateDropItem(Cfg.DropTable Data, UILabel label, UISprite icon)
    {
        // Only MONEY, ITEM and STONE are handled; any other drop type leaves the label and icon as
        // they were. For ITEM the text is the item name followed by "*" and the count, so a name
        // Herb with count 3 gives "Herb*3".
        switch (Data.dropType)
        {            
                case Cfg.DropType.MONEY:
                icon.spriteName = ClientDefine.MoneyIcon;
                        label.text = Data.dropCount.ToString();
                        break;
                case Cfg.DropType.ITEM:
                    Cfg.Item _item = ConfigManager.I.getByEntry<Cfg.Item>(Data.itemEntry);
                    icon.spriteName = _item.icon;
                    label.text = _item.name + "*" + Data.dropCount;
                        break;
                case Cfg.DropType.STONE:
                icon.spriteName = ClientDefine.StoneIcon;
                   label.text = Data.dropCount.ToString();
                        break;
            }
    }

    //记录玩家编辑的队伍 首次进界面会拿队伍缓存覆盖默认队伍
    void UpdateTeamView(List<CardModel> _List) {
        // Returns quietly when the Team child has no TeamQuickViewJs, so the team is simply not
        // drawn.
        TeamQuickViewJs teamQuickViewJs = transform.FindChild("Team").GetComponent<TeamQuickViewJs>();
        if(teamQuickViewJs == null)
        {
            return;
        }

        teamQuickViewJs.UpdateTeam(_List);
    }

    //临时更改当前队伍
    void OnClickQuickTeam(GameObject obj)
    {
		// The dialog receives the current EditorTeam. Its callback swaps in the new list and
		// redraws it, so the next fight uses the edited team.
		Singleton<UIManager>.I.CreatePanel<QuickTeamPanel>().UpdateData(EditorTeam, (List<CardModel> _newData) => {
            EditorTeam = _newData;
            UpdateTeamView(_newData);
        });
    }

    /// <summary>
    /// Opens the PVE activity list first, then closes this panel.
    /// </summary>
    void OnClickCancel(GameObject obj)
    {
        // Open PVE Panel
		Singleton<UIManager>.I.CreatePanel<PVEActivityListPanel> ();

        // Close Panel
		Singleton<UIManager>.I.ClosePanel<WeakenPanel>();

    }

	void OnClickFight(GameObject obj)
	{

        // With too little stamina, the purchase flow opens and the method stops without touching
        // any quest state.
        if (Singleton<PlayerModel>.I.Stamina.generateVal < 5)
        {
            CommonFunc.I.BuyTili();
            return;
        }

        // check last quest state 
        if (TodayComplete)
        {
            // When today's run is already finished, a tip is shown and no battle starts.
            TipsDlg.I.SetText(ConfigManager.I.GetWord(138));
            return;
        }

        // Category and entry must be set and temporary battle data reset before StageManager.Setup
        // runs. BeginQuest is then given mCurQuestEntry, read back from PlayerModel.
        Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.WEAKEN;
        Singleton<PlayerModel>.I.mCurQuestEntry = QuestEntry;
        Singleton<PlayerModel>.I.ResetBattleTmpData();
        Singleton<StageManager>.I.Setup();
        // begin quest:
        Singleton<StageManager>.I.BeginQuest(Singleton<PlayerModel>.I.mCurQuestEntry, EditorTeam);
    }


}
