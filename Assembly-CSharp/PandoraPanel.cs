/*
 * Runs a Pandora quest panel. onStart wires the buttons, loads localized button textures and takes
 * the Pandora data from PlayerModel. InitData then fills in the quest name, the difficulty
 * texture, three submission rows with their status and scaled reward, and the attempt counter. The
 * team that is shown and sent to battle comes from the editor-team cache when it is non-empty,
 * otherwise from the current deck, and the quick-team panel can replace it. Server replies reach
 * UpdateReceiveSocketData, which re-reads the data and redraws through InitData.
 */
using System.Collections.Generic;
using UnityEngine;
using Cfg;

public class PandoraPanel : UI_Panel
{
	/// <summary>
	/// Indexed by mission_level in UpdateDifficult, which rejects 5 and above, so five entries
	/// cover levels 0 to 4.
	/// </summary>
	public Texture[] LevTexture = new Texture[5];
	public GameObject EffectObj;

	private Net.Pandora PandoraData;
	private GameObject BtnRefresh;

	private UILabel CountLabel; 

	/// <summary>
	/// The team shown in the Team view and passed to BeginQuest; the quick-team callback replaces
	/// it.
	/// </summary>
	private List<CardModel> EditorTeam;


	private UITexture HuanZhenTex;
	private UITexture ShuaXinTex;
	private UITexture KaiZhanTex;

	public override void onStart()
	{
		HuanZhenTex = transform.FindChild("QuickFormat/font").GetComponent<UITexture>();
		ShuaXinTex = transform.FindChild("ButtonSkip/font").GetComponent<UITexture>();
		KaiZhanTex = transform.FindChild("ButtonFight/font").GetComponent<UITexture>();

		HuanZhenTex.mainTexture = ResourceManager.I.LoadLangTexture("wenzi_huanzhen");
		ShuaXinTex.mainTexture = ResourceManager.I.LoadLangTexture("wenzi_shuaxin");
		KaiZhanTex.mainTexture = ResourceManager.I.LoadLangTexture("Hz_kaizhan");

		GameObject CancelBtn = transform.FindChild("ButtonCancel").gameObject;
		UIEventListener.Get(CancelBtn).onClick = OnClickCancel;

		BtnRefresh = transform.FindChild("ButtonSkip").gameObject;
		UIEventListener.Get(BtnRefresh).onClick = OnClickSkipOrRefresh;

		UIEventListener.Get(transform.FindChild("QuickFormat").gameObject).onClick = OnClickQuickTeam;

		GameObject BtnFight = transform.FindChild("ButtonFight").gameObject;
		UIEventListener.Get(BtnFight).onClick = OnClickStartFight;

		CountLabel = transform.FindChild("Count/Label").GetComponent<UILabel>();

		UILabel MediLabel1 = transform.FindChild("Cost1/Label").GetComponent<UILabel>();
		// Fixed cost of 5, the same figure OnClickStartFight checks against stamina.
		MediLabel1.text = 5 + string.Empty;

		// Must be assigned before InitData, which reads it; BtnRefresh is also found earlier
		// because UpdateBtnLabel reads its child label.
		PandoraData = PlayerModel.I.PandoraData;
		InitData();
		if (PlayerModel.I.GetEditorTeamCache().Count > 0)
		{
			EditorTeam = PlayerModel.I.GetEditorTeamCache();
		}
		else
		{
			EditorTeam = PlayerModel.I.currentDeck.CardList;
		}
		UpdateTeamView(EditorTeam);

		// Checked only here; InitData never changes this button's visibility.
		if(!CanAtk ())
		{
			BtnRefresh.gameObject.SetActive(false);
		}

    CommonFunc.I.ChangeMainUITop(false);
        
		base.onStart();
	}

	public override void OnClose()
	{
    CommonFunc.I.ChangeMainUITop(true);

		base.OnClose();
	}

	/// <summary>
	/// Attempts left are 7 minus pandora_limit: a limit of 3 leaves 4 and returns true, while a
	/// limit of 7 leaves 0 and returns false.
	/// </summary>
	private bool CanAtk()
	{
		if (7 - PandoraData.pandora_limit <= 0)
		{
			return false;
		}

		return true;
	}

	private void UpdateCount()
	{
		// A pandora_limit of 2 shows "5/7".
		CountLabel.text = 7 - PandoraData.pandora_limit + "/" + 7;
	}

	private void InitData()
	{
		UpdateBtnLabel(BtnRefresh);

		UILabel QuestNameLabel = transform.FindChild("Quest/Name/Label").GetComponent<UILabel>();

		UILabel QuestLevelLabel = transform.FindChild("Quest/Name/Lev").GetComponent<UILabel>();

		GameObject Unit1 = transform.FindChild("Quest/SubMission/1").gameObject;
		GameObject Unit2 = transform.FindChild("Quest/SubMission/2").gameObject;
		GameObject Unit3 = transform.FindChild("Quest/SubMission/3").gameObject;
		UILabel Unit1Label = Unit1.transform.FindChild("Label").GetComponent<UILabel>();
		UILabel Unit2Label = Unit2.transform.FindChild("Label").GetComponent<UILabel>();
		UILabel Unit3Label = Unit3.transform.FindChild("Label").GetComponent<UILabel>();
		UILabel Unit1ExpLabel = Unit1.transform.FindChild("Gift").GetComponent<UILabel>();
		UILabel Unit2ExpLabel = Unit2.transform.FindChild("Gift").GetComponent<UILabel>();
		UILabel Unit3ExpLabel = Unit3.transform.FindChild("Gift").GetComponent<UILabel>();

		UILabel Unit1Tips = Unit1.transform.FindChild("Tips").GetComponent<UILabel>();
		UILabel Unit2Tips = Unit2.transform.FindChild("Tips").GetComponent<UILabel>();
		UILabel Unit3Tips = Unit3.transform.FindChild("Tips").GetComponent<UILabel>();
		UISprite Unit1StarSp = Unit1.transform.FindChild("Sprite").GetComponent<UISprite>();
		UISprite Unit2StarSp = Unit2.transform.FindChild("Sprite").GetComponent<UISprite>();
		UISprite Unit3StarSp = Unit3.transform.FindChild("Sprite").GetComponent<UISprite>();

		// Assumes missions, submission_status and drop_templates each hold at least three entries.
		Quest QuestBase = ConfigManager.I.getByEntry<Quest>(PandoraData.quest_entry);
		UpdateDifficult(PandoraData.mission_level);
		QuestLevelLabel.text = string.Empty;
		QuestNameLabel.text = QuestBase.name;

		SubMission sub1 = ConfigManager.I.getByEntry<SubMission>(PandoraData.missions[0]);
		SubMission sub2 = ConfigManager.I.getByEntry<SubMission>(PandoraData.missions[1]);
		SubMission sub3 = ConfigManager.I.getByEntry<SubMission>(PandoraData.missions[2]);

		Unit1Label.text = sub1.name;
		Unit2Label.text = sub2.name;
		Unit3Label.text = sub3.name;

		GameObject ex1 = Unit1.transform.FindChild("Icon").gameObject;
		GameObject ex2 = Unit2.transform.FindChild("Icon").gameObject;
		GameObject ex3 = Unit3.transform.FindChild("Icon").gameObject;

		UdpateState(PandoraData.submission_status[0], Unit1Label, Unit1Tips, Unit1ExpLabel, ex1, Unit1StarSp);
		UdpateState(PandoraData.submission_status[1], Unit2Label, Unit2Tips, Unit2ExpLabel, ex2, Unit2StarSp);
		UdpateState(PandoraData.submission_status[2], Unit3Label, Unit3Tips, Unit3ExpLabel, ex3, Unit3StarSp);

		UpdateGetExp(0, Unit1ExpLabel);
		UpdateGetExp(1, Unit2ExpLabel);
		UpdateGetExp(2, Unit3ExpLabel);

		UpdateCount();
	}

	/// <summary>
	/// Scales a drop count by difficulty, truncating toward zero. For example, 100 at level 2 gives
	/// 40, and 15 at level 3 gives 4. Any level outside 0 to 4 leaves per at 0 and yields 0.
	/// </summary>
	private int GetExp(int BaseVal)
	{
		int value = 0;
		float per = 0;
		if (PandoraData.mission_level == 0)
		{
			per = 1f;
		}
		else if (PandoraData.mission_level == 1)
		{
			per = 0.5f;
		}
		else if (PandoraData.mission_level == 2)
		{
			per = 0.4f;
		}
		else if (PandoraData.mission_level == 3)
		{
			per = 0.3f;
		}
		else if (PandoraData.mission_level == 4)
		{
			per = 0.1f;
		}
		float score = BaseVal*per;
		value = (int)score;
		return value;
	}

	private void UpdateGetExp(int index, UILabel _label)
	{
		Cfg.DropTable info = ConfigManager.I.getDropByTemplate(PandoraData.drop_templates[index]);

		// With no drop table the label keeps whatever text it already had.
		if (info == null)
		{
			return;
		}
		_label.text = GetExp(info.dropCount) + string.Empty;
	}

	private void UpdateDifficult(int Lev)
	{
		UITexture LevTex = transform.FindChild("QuestLev/Sprite").GetComponent<UITexture>();
		// Only the upper bound is checked; for level 5 or higher the texture is left unchanged.
		if (Lev >= 5)
		{
			Debug.LogWarning("Difficult Error!");
			return;
		}
		LevTex.mainTexture = LevTexture[Lev];
	}

	private void UdpateState(bool finished, UILabel label, UILabel Tips, UILabel _expLabel, GameObject expSP, UISprite StarSp)
	{
		// Each branch sets the visuals the other changes, so a redraw can switch a row either way.
		// The exp color is set only in the visible branch because the finished branch hides that
		// label.
		if (finished)
		{
			label.color = ClientDefine.FontGreenColor;
			Tips.text = "(" + ConfigManager.I.GetWord(85) + ")";
			Tips.color = ClientDefine.FontGreenColor;
			_expLabel.gameObject.SetActive(false);
			expSP.SetActive(false);
			StarSp.spriteName = "Ui_Stars1"; 
		}
		else
		{
			StarSp.spriteName = "Ui_Stars";
			label.color = Color.white;
			Tips.text = "(" + ConfigManager.I.GetWord(84) + ")";
			Tips.color = Color.white;
			_expLabel.color = Color.white;
			_expLabel.gameObject.SetActive(true);
			expSP.SetActive(true);
		}
	}

	public void UpdateReceiveSocketData()
	{
		// Re-reads PlayerModel.I.PandoraData instead of relying on the stored reference, then
		// redraws everything.
		CommonFunc.I.PlayGUIEffect(EffectObj, transform, 3.0f);
		PandoraData = PlayerModel.I.PandoraData;
		InitData();
	}

	private void UpdateBtnLabel(GameObject obj)
	{
		UILabel Label = obj.transform.FindChild("Label").GetComponent<UILabel>();
		// Mirrors the branch in OnClickSkipOrRefresh. When fight_count is 0 or less the button
		// shows word 114 along with a refresh cost; otherwise it shows word 83 with no cost.
		if (PandoraData.fight_count <= 0)
		{
			showCost(true);
			Label.text = ConfigManager.I.GetWord(114);
		}
		else
		{
			showCost(false);
			Label.text = ConfigManager.I.GetWord(83);
		}
	}

	private void showCost(bool _show)
	{
		GameObject Cost2 = transform.FindChild("Cost2").gameObject;
		UILabel Cost2Label = Cost2.transform.FindChild("Label").GetComponent<UILabel>();
		UISprite Cost2Sp = Cost2.transform.FindChild("Background").GetComponent<UISprite>();
		// Cost2 is shown with its cost text and icon only when a refresh is offered.
		if (_show)
		{
			Cost2.SetActive(true);
			// A money price takes precedence; the diamond price shows only when refresh_money is 0
			// or less.
			if (PandoraData.refresh_money > 0)
			{
				Cost2Label.text = PandoraData.refresh_money + string.Empty;
				Cost2Sp.spriteName = ClientDefine.MoneyIcon;
			}
			else
			{
				Cost2Sp.spriteName = ClientDefine.Diamond;
				Cost2Label.text = PandoraData.refresh_diamond + string.Empty;
			}
		}
		else
		{
			Cost2.SetActive(false);
		}
	}

	private void UpdateTeamView(List<CardModel> _List)
	{
		TeamQuickViewJs quickview = transform.FindChild("Team").GetComponent<TeamQuickViewJs>();
		// Without a TeamQuickViewJs the view is skipped, but callers still keep the updated
		// EditorTeam.
		if (quickview == null)
		{
			return;
		}
		quickview.UpdateTeam(_List);
	}
	private void OnClickSkipOrRefresh(GameObject obj)
	{
		// The same test as CanAtk; tip 10670 shows when no attempts remain.
		if (7 - PandoraData.pandora_limit <= 0)
		{
			TipsDlg.I.SetText(10670);
			return;
		}

		if (PandoraData.fight_count <= 0)
		{
			string message = string.Empty;
			// A money refresh is requested at once, while a diamond refresh first shows a message
			// box with the price formatted into word 88.
			if (PandoraData.refresh_money > 0)
			{
				SocketMgr.I.RequestPandoraRefresh();
			}
			else
			{
				message = string.Format(ConfigManager.I.GetWord(88), PandoraData.refresh_diamond);
				UIManager.I.CreatePanel<MessageBox>().SetMsgDialog(message, delegate
				{
					SocketMgr.I.RequestPandoraRefresh();
				}, false
				);
			}
		}
		else
		{
			// Once fights are counted, the button asks for confirmation of word 86 and then
			// requests the next quest instead of a refresh.
			UIManager.I.CreatePanel<MessageBox>().SetMsgDialog(ConfigManager.I.GetWord(86), delegate
			{
				SocketMgr.I.RequestPandoraNextQuest();
			}, false
			);
		}
	}

	private void OnClickStartFight(GameObject obj)
	{
		if (!CanAtk())
		{
			TipsDlg.I.SetText(10670);
			return;
		}

		// Below 5 stamina the stamina purchase flow opens instead of the fight.
		if (PlayerModel.I.Stamina.generateVal < 5)
		{
			CommonFunc.I.BuyTili();
			return;
		}

		// The category and entry are stored on PlayerModel before the battle data is reset and the
		// stage is set up; BeginQuest then receives the entry just stored, along with the current
		// EditorTeam.
		PlayerModel.I.mQuestCategory = QuestCategory.Pandora;
		PlayerModel.I.mCurQuestEntry = PandoraData.quest_entry;
		PlayerModel.I.ResetBattleTmpData();
		StageManager.I.Setup();
		StageManager.I.BeginQuest(PlayerModel.I.mCurQuestEntry, EditorTeam);
	}

	private void OnClickQuickTeam(GameObject obj)
	{
		// The callback replaces EditorTeam, so a later fight uses the new team as well as the
		// redrawn view.
		UIManager.I.CreatePanel<QuickTeamPanel>().UpdateData(EditorTeam, delegate(List<CardModel> _newData)
		{
			EditorTeam = _newData;
			UpdateTeamView(_newData);
		});
	}

	private void OnClickCancel(GameObject obj)
	{
		// Opens the activity list before closing this panel; OnClose then undoes the
		// ChangeMainUITop(false) made in onStart.
		UIManager.I.CreatePanel<PVEActivityListPanel>();
		UIManager.I.ClosePanel<PandoraPanel>();
	}
}
