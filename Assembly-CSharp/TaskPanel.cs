/*
 * Drives a two-tab task window: a main list and a daily list, both built as rows from one prefab,
 * plus a daily point bar with four reward boxes. Server data comes in through UpdateData for the
 * first fill, and later through UpdateListAfterSocket and UpdateBoxAfterSocket. Each of these
 * stores the task lists, points and box flags in fields that the row builders and click handlers
 * read back. Rows are built by coroutines that clear the grid and add one row per unlocked task;
 * tab switches and socket list updates stop running coroutines before starting a new build.
 * Buttons carry their task config or box number through GUIDataHolder, so a click handler knows
 * which row or box was pressed.
 */
using Quest = Cfg.Quest;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Collections.LiteCollections;
using Net;
using Cfg;
using System;

/// <summary>
/// A UI_Panel subclass whose onStart and OnClose overrides do their own work first and call the
/// base versions last.
/// </summary>
public class TaskPanel : UI_Panel
{
	/// <summary>
	/// Row prefab instanced once per shown task in both grids; both tabs fill rows with the same
	/// method, so the prefab must hold every child that method looks up.
	/// </summary>
	public GameObject	TaskPerfab;							//任务预设

	/// <summary>
	/// Tab roots cached in onStart and null until then, so UpdateData or a socket update arriving
	/// before onStart would fail when it reaches these.
	/// </summary>
	private GameObject	MainObj;							//主线任务
	private GameObject	DailyObj;							//每日任务

	/// <summary>
	/// Replaced, not merged, on every server update, then sorted so finished tasks lead and ties
	/// follow configured weight.
	/// </summary>
	private List<TaskInfo>	MainTaskInfos	= new List<TaskInfo>();	//主线任务信息
	private List<TaskInfo>	DailyTaskInfos	= new List<TaskInfo>();	//每日任务信息

	/// <summary>
	/// One taken flag per reward box, indexed by exchange entry minus one: box 1 reads slot 0 and
	/// box 4 reads slot 3, so the list needs at least four entries.
	/// </summary>
	private List<bool>	mTaskBoxs;								//宝箱信息
	/// <summary>
	/// Current daily points, compared with each box threshold to pick the box look and to allow an
	/// exchange.
	/// </summary>
	private int			mTaskPoint;								//积分信息

	public override void onStart()
	{
		// Child paths in this class are fixed paths inside the panel; FindChild returns null for a
		// renamed node, and the following .gameObject read then throws.
		MainObj		= transform.FindChild("Panel/Main")	 .gameObject;
		DailyObj	= transform.FindChild("Panel/Daily").gameObject;

		// Dots come from PlayerModel prompt flags, so they can be shown before any task data has
		// arrived.
		UpdateDot();
		UIEventListener.Get(transform.FindChild("ButtonCancel")		 .gameObject).onClick = OnClickClose;
		UIEventListener.Get(transform.FindChild("Tab/Toggle1")		 .gameObject).onClick = OnClickMainTab;
		UIEventListener.Get(transform.FindChild("Tab/Toggle2")		 .gameObject).onClick = OnClickDailyTab;

		// Hides the main UI top bar while this panel is open; OnClose passes true to bring it
		// back, so the two calls must stay paired.
		CommonFunc.I.ChangeMainUITop(false);

		base.onStart();
	}

	public override void OnClose() 
	{
		Singleton<PlayerModel>.I.InitShowMainTaskPanel = true;
		CommonFunc.I.ChangeMainUITop(true);
		base.OnClose();
	}

	/// <summary>
	/// Sets the marker dot on each tab from PlayerModel prompt masks; a null PromptDot hides both
	/// instead of querying masks. It runs on open and again after each socket update, so the dots
	/// follow claims.
	/// </summary>
	private void UpdateDot()
	{
		GameObject MainDot		= transform.FindChild("Tab/Toggle1/Dot").gameObject;
		GameObject DailyDot		= transform.FindChild("Tab/Toggle2/Dot").gameObject;
		if (Singleton<PlayerModel>.I.PromptDot == null)
		{
			MainDot		.SetActive(false);
			DailyDot	.SetActive(false);
			return;
		}
		MainDot		.SetActive(Singleton<PlayerModel>.I.getPromptMask(PromptType.PT_MAIN_TASK));
		DailyDot	.SetActive(Singleton<PlayerModel>.I.getPromptMask(PromptType.PT_DAILY_TASK));
	}

	private void UpdateTaskPoint()
	{
		UILabel PointLabel		= DailyObj.transform.FindChild("BoxGroup/CurPoint/Label").GetComponent<UILabel>();
		UISlider PointSlider	= DailyObj.transform.FindChild("BoxGroup/Box/Progress Bar").GetComponent<UISlider>();
		GameObject BoxObj		= DailyObj.transform.FindChild("BoxGroup/Box").gameObject;

		// Label and slider share the same fixed 300 scale: for example, 150 points shows 150/300
		// and sets the slider to 0.5.
		PointLabel.text			= mTaskPoint  + "/300";
		float value				= (float)mTaskPoint / 300f;
		PointSlider.value		= value;

		GameObject Box1			= BoxObj.transform.FindChild("1").gameObject;
		GameObject Box2			= BoxObj.transform.FindChild("2").gameObject;
		GameObject Box3			= BoxObj.transform.FindChild("3").gameObject;
		GameObject Box4			= BoxObj.transform.FindChild("4").gameObject;

        // Handlers are reassigned on every refresh; assigning onClick replaces the previous
        // delegate, so repeated refreshes do not stack calls.
        UIEventListener.Get(Box1).onClick = OnClickTaskExChange;
        UIEventListener.Get(Box2).onClick = OnClickTaskExChange;
        UIEventListener.Get(Box3).onClick = OnClickTaskExChange;
        UIEventListener.Get(Box4).onClick = OnClickTaskExChange;

        // Each box gets its exchange entry 1 to 4, which UpdateBoxState also stores on the object
        // for the click handler.
        UpdateBoxState(Box1, 1);
        UpdateBoxState(Box2, 2);
        UpdateBoxState(Box3, 3);
        UpdateBoxState(Box4, 4);

		// Runs after the state pass and only toggles visibility; it depends on player level and
		// config, not on earned points.
		UpdateBoxShow(Box1, Box2, Box3, Box4);
	}

	/// <summary>
	/// Shows a box only if its threshold is within today's reachable total. NeedPoint sums
	/// taskPoint over daily-group tasks whose playerLevel is at or below the player's level.
	/// Example: daily tasks worth 20, 30 and 50 needing levels 1, 5 and 10, at level 6, give 50; a
	/// box needing 60 is hidden and one needing 50 is shown.
	/// </summary>
	private void UpdateBoxShow(GameObject Box1, GameObject Box2, GameObject Box3, GameObject Box4)
	{
		int NeedPoint	= 0;
        foreach(Cfg.Task one in ConfigManager.I.getList<Cfg.Task>()) 
        {
            if (one.taskGroupType == TaskGroupType.TaskGroup_Daily)
            {
                if (Singleton<PlayerModel>.I.Level >= one.playerLevel)
                {
                    NeedPoint += one.taskPoint;
                }
            }
        }


		// Exchange entries 1 to 4 must exist in the config, since each threshold is read without a
		// null check.
		TaskExchange TaskExchange1 = ConfigManager.I.getByEntry<TaskExchange>(1);
		TaskExchange TaskExchange2 = ConfigManager.I.getByEntry<TaskExchange>(2);
		TaskExchange TaskExchange3 = ConfigManager.I.getByEntry<TaskExchange>(3);
		TaskExchange TaskExchange4 = ConfigManager.I.getByEntry<TaskExchange>(4);

        if (TaskExchange1.taskPoint > NeedPoint)
        {
            Box1.SetActive(false);
        }
        else
        {
            Box1.SetActive(true);
        }

        if (TaskExchange2.taskPoint > NeedPoint)
        {
            Box2.SetActive(false);
        }
        else
        {
            Box2.SetActive(true);
        }

        if (TaskExchange3.taskPoint > NeedPoint)
        {
            Box3.SetActive(false);
        }
        else
        {
            Box3.SetActive(true);
        }

        if (TaskExchange4.taskPoint > NeedPoint)
        {
            Box4.SetActive(false);
        }
        else
        {
            Box4.SetActive( true);
        }
	}

	/// <summary>
	/// Picks one of three looks for a box. Taken: flag set, no glow. Claimable: not taken and
	/// points reach the threshold, glow effect on. Locked: anything else. The index is stored on
	/// the object so OnClickTaskExChange can read it back as an int.
	/// </summary>
	private void UpdateBoxState(GameObject obj, int index)
	{
        TaskExchange tmpTask			= ConfigManager.I.getByEntry<TaskExchange>(index);
		GUIDataHolder.setData(obj, index);
		UILabel Label					= obj.transform.FindChild("Label").GetComponent<UILabel>();
		UISprite Icon					= obj.transform.FindChild("Icon").GetComponent<UISprite>();
		GameObject UpEffect				= obj.transform.FindChild("TX_QuestListPanel_Bottom_Box").gameObject;

		// The taken flag is checked before points, so a claimed box keeps the taken look even when
		// points still exceed its threshold.
		bool ShowUI						= mTaskBoxs[index - 1];
		// The box threshold is inserted into the word-table format string as its first argument.
		Label.text						= string.Format(ConfigManager.I.GetWord(265), tmpTask.taskPoint);
		if (ShowUI)
		{
			Icon.spriteName				= "Jj_baoxiang2";
			UpEffect.SetActive(false);
		}
		else
		{
			if (mTaskPoint >= tmpTask.taskPoint)
			{
				Icon.spriteName			= "Jj_baoxiang1";
				UpEffect.SetActive(true);
			}
			else
			{
				Icon.spriteName			= "Jj_baoxiang";
				UpEffect.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Ascending by configured sortWeight: weight 3 sorts before weight 7 because 3 - 7 is
	/// negative.
	/// </summary>
	private static int SortDefaultTask(TaskInfo _data1, TaskInfo _data2)
	{
		Task _cfg1		= ConfigManager.I.getByEntry<Task>(_data1.task_entry);
        Task _cfg2		= ConfigManager.I.getByEntry<Task>(_data2.task_entry);
		return _cfg1.sortWeight - _cfg2.sortWeight; 
	}

	/// <summary>
	/// Finished tasks first. Finished counts as 1, so a finished _data1 against an unfinished
	/// _data2 gives 0 - 1 = -1, and _data1 goes first. Equal flags defer to SortDefaultTask.
	/// </summary>
	private static int SortFinishTask(TaskInfo _data1, TaskInfo _data2)
	{
		int state1		= _data1.is_finish ? 1 : 0;
		int state2		= _data2.is_finish ? 1 : 0;
		return state2 != state1 ? state2 - state1 : SortDefaultTask(_data1, _data2);
	}

	//更新数据
	public void UpdateData(S2C_GetTaskList _data)
	{
		// Assignment keeps the message's own list objects, and the sorts below reorder them in
		// place.
		MainTaskInfos	= _data.main_tasks;
		DailyTaskInfos	= _data.daily_tasks;
		// Example: A weight 3 unfinished, B weight 1 finished, C weight 2 unfinished ends as B, C,
		// A after both sorts.
		MainTaskInfos.Sort(SortDefaultTask);
		DailyTaskInfos.Sort(SortDefaultTask);

		// Finished tasks are moved ahead of unfinished ones, so a task ready to collect sits at
		// the top. Two tasks with the same flag fall back to the configured weight order.
		MainTaskInfos.Sort(SortFinishTask);
		DailyTaskInfos.Sort(SortFinishTask);

		// Points and box flags must be set before UpdateTaskPoint, which reads both.
		mTaskPoint		= _data.task_point;
		mTaskBoxs		= _data.task_boxs;

		UpdateTaskPoint();
		// The first fill builds only the main grid, with row animation; the daily grid is built
		// when its tab is chosen or a daily list update arrives.
		StartCoroutine(UpdateMainTask(true));
	}

	/// <summary>
	/// Searches the chosen list by entry and returns true only if a match is found and finished; a
	/// missing entry returns false, the same as an unfinished one.
	/// </summary>
	private bool TaskFinished(bool _MainTask, int _TaskEntry)
	{
		if (_MainTask)
		{
			foreach (TaskInfo _info in MainTaskInfos)
			{
				if (_info.task_entry == _TaskEntry)
				{
					if (_info.is_finish)
						return true;
					return false;
				}
			}
		}
		else
		{
			foreach (TaskInfo _info in DailyTaskInfos)
			{
				if (_info.task_entry == _TaskEntry)
				{
					if (_info.is_finish)
						return true;
					return false;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Returns the first task in the chosen list with this entry, or null if none matches.
	/// </summary>
	private TaskInfo GetNetTaskInfo(bool _MainTask, int _taskEntry)
	{
		if (_MainTask)
		{
			foreach (TaskInfo _info in MainTaskInfos)
			{
				if (_info.task_entry == _taskEntry)
					return _info;
			}
		}
		else
		{
			foreach (TaskInfo _info in DailyTaskInfos)
			{
				if (_info.task_entry == _taskEntry)
					return _info;
			}
		}

		return null;
	}

	//更新主线任务
    private IEnumerator UpdateMainTask(bool _PlayAnim)
    {
		// Coroutine that rebuilds the main grid: it clears the old rows, then adds one row per
		// main-group task the player's level unlocks. With _PlayAnim it animates each new row,
		// repositions, and waits LIST_ITEM_INTERVAL seconds before the next, so stopping it
		// mid-way leaves a partial list.
		UIGrid grid		= MainObj.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		// Because each build clears and then appends, two builds running at once would interleave
		// rows in the same grid; tab switches and socket updates stop coroutines before starting
		// one.
		CommonFunc.I.DeleteChildItem(grid.transform);
		int Index		= 0;

		foreach (TaskInfo info in MainTaskInfos)
		{
			Task cfg	= ConfigManager.I.getByEntry<Task>(info.task_entry);

			if (cfg.taskGroupType == TaskGroupType.TaskGroup_Main)
			{
				// 主线任务需要判断等级
				if (Singleton<PlayerModel>.I.Level < cfg.playerLevel)
				{
					// A locked task gets no row and does not advance Index.
					continue;
				}

				GameObject obj			= CommonFunc.I.CreateNewObject(TaskPerfab, grid.transform);
				// Rows are named TaskPerfab0, TaskPerfab1 and so on, counting only rows actually
				// created.
				obj.name				= "TaskPerfab" + Index++;
				UpdateMainTaskData(obj, cfg, info);
				if (_PlayAnim)
				{
					CommonFunc.I.PlayListItemAnim(obj);
					grid.repositionNow = true;
					yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
				}
			}
			else
			{
				// An entry whose config belongs to another task group is logged and gets no row.
				Debug.Log("Cfg Is Error!");
			}
		}

		// This final reposition covers the no-animation path, where nothing repositioned the grid
		// during the loop.
		grid.repositionNow			= true;

        yield return null;
    }	

	// 任务类型
	private void SetTaskType(UILabel name, UILabel Desc, Task _Cfg)
	{
		// Fills a row's title and description from the word table by task type. Most types format
		// needCount into the description. PassPveHardLv and PassPveActiveLv instead show the name
		// of the Quest at conditonEntry, with an error word when that quest is missing. A type
		// with no case leaves both labels as they were.
		switch (_Cfg.taskType)
		{
			case TaskType.TaskType_PassPveHardLv:	//完成普通 / 英雄本
                name.text = ConfigManager.I.GetWord(217);		//完成普通/英雄本
				// A missing quest gets the fallback text and breaks before its name would be read.
				Quest _mCfg				= ConfigManager.I.getByEntry<Quest>(_Cfg.conditonEntry);
                if (_mCfg == null)
                {
                    Desc.text = ConfigManager.I.GetWord(292);	//Cfg Error Key = PassPveHardLv
                    break;
                }
                Desc.text = string.Format(ConfigManager.I.GetWord(218), _mCfg.name);	//完成副本：{0}
				break;
			case TaskType.TaskType_PassNormalPveCount:		//攻打普通拳皇副本的次数（每攻打1次，统计追加1次）
				name.text				= ConfigManager.I.GetWord(219);					//推图（挑战拳皇）
				Desc.text				= string.Format(ConfigManager.I.GetWord(220), _Cfg.needCount);//攻打普通拳皇副本{0}次
				break;
			case TaskType.TaskType_MopUpCount:				//扫荡副本的次数（每扫荡一次，统计追加1次。加扫荡十次统计为10次）
				name.text				= ConfigManager.I.GetWord(221);		//挑战（副本）
				Desc.text				= string.Format(ConfigManager.I.GetWord(222), _Cfg.needCount);	//扫荡副本{0}次
				break;
			case TaskType.TaskType_InlayGemCount:			//宝石镶嵌次数（每镶嵌一次追加1次，镶嵌五颗追加5次）
				name.text				= ConfigManager.I.GetWord(223);		//镶嵌
				Desc.text				= string.Format(ConfigManager.I.GetWord(224), _Cfg.needCount);	//镶嵌宝石{0}次
				break;
			case TaskType.TaskType_PassExpeditionFloorCount:// 完成远征的次数（完成一次追加1次，完成十次追加10次，只有第一次完成统计追加)
				name.text				= ConfigManager.I.GetWord(225);		//挑战（远征）
				Desc.text				= string.Format(ConfigManager.I.GetWord(226), _Cfg.needCount); //完成远征{0}次
				break;
			case TaskType.TaskType_ArenaChallengeCount:		//进入公平竞技场次数（进入一次追加1次，进入十次追加10次）
				name.text				= ConfigManager.I.GetWord(227);		//挑战（竞技场）
				Desc.text				= string.Format(ConfigManager.I.GetWord(228), _Cfg.needCount);//进入公平竞技场{0}次
				break;
			case TaskType.TaskType_DuobaoChallengeCount:	// 进入血战寒冰塔次数（进入一次追加1次，进入十次追加10次）
				name.text				= ConfigManager.I.GetWord(229);		//挑战（血战寒冰塔）
				Desc.text				= string.Format(ConfigManager.I.GetWord(230), _Cfg.needCount);//进入血战寒冰塔{0}次
				break;
			case TaskType.TaskType_MasterCardUpgrade:		//同时升级主战卡牌次数（每升级一次，追加1次）
				name.text				= ConfigManager.I.GetWord(231);		//升级（卡牌）
				Desc.text				= string.Format(ConfigManager.I.GetWord(232), _Cfg.needCount);	//升级主战卡牌至{0}级
				break;
			case TaskType.TaskType_MasterCardUpgradePhase:	// 同时突破主战卡牌次数（每突破一次，追加1次）
				name.text				= ConfigManager.I.GetWord(233);		//突破（卡牌）
				Desc.text				= string.Format(ConfigManager.I.GetWord(234), _Cfg.needCount);	//突破主战卡牌{0}次
				break;
			case TaskType.TaskType_MasterEquipUpgrade:		//同时升级主战装备次数（每升级一次，追加1次）
				name.text				= ConfigManager.I.GetWord(235);		//升级（装备）
				Desc.text				= string.Format(ConfigManager.I.GetWord(236), _Cfg.needCount);	//升级主战装备至{0}级
				break;
			case TaskType.TaskType_MasterEquipUpgradePhase:	//同时强化主战装备次数（每强化一次，追加1次）
				name.text				= ConfigManager.I.GetWord(237);		//强化（装备）
				Desc.text				= string.Format(ConfigManager.I.GetWord(238), _Cfg.needCount);	//强化主战装备{0}次
				break;
			case TaskType.TaskType_SkillUpgrade:			//同时升级任意技能次数（每升级一次，追加1次）
				name.text				= ConfigManager.I.GetWord(239);		//升级（技能）
				Desc.text				= string.Format(ConfigManager.I.GetWord(240), _Cfg.needCount);	//升级技能{0}次
				break;
			case TaskType.TaskType_SkillUpgradePhase:		//同时突破主战技能次数（每突破一次，追加1次）
				name.text				= ConfigManager.I.GetWord(241);		//突破（技能）
				Desc.text				= string.Format(ConfigManager.I.GetWord(242), _Cfg.needCount);	//突破主战技能{0}次
				break;
			case TaskType.TaskType_EmployHeroCount:			//聘用英雄次数（每聘用一次，追加1次）
				name.text				= ConfigManager.I.GetWord(243);		//招募（英雄）
				Desc.text				= string.Format(ConfigManager.I.GetWord(244), _Cfg.needCount);	//聘用英雄{0}次
				break;
			case TaskType.TaskType_SummonStarMonster:		// 召唤魔灵次数（每召唤一次，追加1次）
				name.text				= ConfigManager.I.GetWord(245);		//召唤（魔灵）
				Desc.text				= string.Format(ConfigManager.I.GetWord(246), _Cfg.needCount);	//召唤魔灵{0}次
				break;
			case TaskType.TaskType_EvolutionCardCount:		// 进化卡牌次数（每进化一次，追加1次）
				name.text				= ConfigManager.I.GetWord(247);		//进化（卡牌）
				Desc.text				= string.Format(ConfigManager.I.GetWord(248), _Cfg.needCount);	//进化卡牌{0}次
				break;
			case TaskType.TaskType_LegionPvpChallengeCount:	// 军团对战挑战次数（每次挑战，统计追加1次。如果挑战胜利后，再次点击挑战按钮，不统计次数)
				name.text				= ConfigManager.I.GetWord(249);		//挑战（军团对战）
				Desc.text				= string.Format(ConfigManager.I.GetWord(250), _Cfg.needCount);	//军团对战挑战{0}次
				break;
			case TaskType.TaskType_ArenaRefreshCount:		//公平竞技场刷新次数（每次刷新，统计追加1次，每日刷新前十次免费，之后十次，每次增加一倍消耗，累计刷新1200万金）
				name.text				= ConfigManager.I.GetWord(251);
				Desc.text				= string.Format(ConfigManager.I.GetWord(252), _Cfg.needCount);	//刷新公平竞技场{0}次
				break;
			case TaskType.TaskType_MasterWeakenCount:		//同时增幅卡牌的次数（每增幅一次，统计1次，例如：一件武器4个卡牌增幅4次统计4次）
				name.text				= ConfigManager.I.GetWord(253);		//增幅（卡牌）
				Desc.text				= string.Format(ConfigManager.I.GetWord(254), _Cfg.needCount);	//同时增幅卡牌{0}次
				break;
			case TaskType.TaskType_PassEliteExpeditionFloorCount:	// 完成英雄远征次数（完成一次追加1次，完成十次追加10次，只有第一次完成统计追加)
				name.text				= ConfigManager.I.GetWord(255);			//挑战（英雄远征）
				Desc.text				= string.Format(ConfigManager.I.GetWord(256), _Cfg.needCount);	//完成{0}次英雄远征
				break;
			case TaskType.TaskType_DayLogin:
				name.text						= ConfigManager.I.GetWord(280);	//打卡
				Desc.text						= string.Format(ConfigManager.I.GetWord(281), _Cfg.needCount);	//每日登陆打卡
				break;
			case TaskType.TaskType_GetFriendPower:
				name.text						= ConfigManager.I.GetWord(282);	//好友
				Desc.text						= string.Format(ConfigManager.I.GetWord(283), _Cfg.needCount);	//领取好友体力{0}次
				break;
			case TaskType.TaskType_GiveFriendPower:
				name.text						= ConfigManager.I.GetWord(284);	//好友
				Desc.text						= string.Format(ConfigManager.I.GetWord(285), _Cfg.needCount);	//赠送好友{0}次
				break;
			case TaskType.TaskType_CallFriend:
				name.text						= ConfigManager.I.GetWord(286);	//好友
				Desc.text						= string.Format(ConfigManager.I.GetWord(287), _Cfg.needCount);	//进入招募界面{0}次
				break;
			case TaskType.TaskType_CommonShop:
				name.text						= ConfigManager.I.GetWord(288);	//商店
				Desc.text						= string.Format(ConfigManager.I.GetWord(289), _Cfg.needCount);	//购买{0}次商店里的道具
				break;
			case TaskType.TaskType_MythShop:
				name.text						= ConfigManager.I.GetWord(290);	//商店
				Desc.text						= string.Format(ConfigManager.I.GetWord(291), _Cfg.needCount);	//购买{0}次神秘商店道具
				break;
			case TaskType.TaskType_PassPveActiveLv:
				name.text						= ConfigManager.I.GetWord(217);	// 完成活动副本
                Quest _qCfg				= ConfigManager.I.getByEntry<Quest>(_Cfg.conditonEntry);
                if (_qCfg == null)
                {
                    Desc.text					= ConfigManager.I.GetWord(293);	// Cfg Error Key = PassPveActiveLv
					break;
                }
				// A quest outside the EliteQuest category is only logged; Desc keeps its prefab
				// text.
				if (_qCfg.catetory != QuestCategory.EliteQuest)
				{
					Debug.LogWarning("Cfg Error! + HardQuest is " + _Cfg.conditonEntry);
					break;
				}

				Desc.text						= string.Format(ConfigManager.I.GetWord(294), _qCfg.name);	//完成活动副本：{0}
				break;
			case TaskType.TaskType_AllEquipUpgrade:
				name.text						= ConfigManager.I.GetWord(295);	//升级
				Desc.text						= string.Format(ConfigManager.I.GetWord(296), _Cfg.needCount);	//同时升级{0}次武器
				break;
			case TaskType.TaskType_CardPackCount:
				name.text						= ConfigManager.I.GetWord(297);	//卡牌
				Desc.text						= string.Format(ConfigManager.I.GetWord(298), _Cfg.needCount);	//进入英雄界面{0}次
				break;
			case TaskType.TaskType_StartPveQuest:
				name.text						= ConfigManager.I.GetWord(538);	//冒险
				Desc.text						= string.Format(ConfigManager.I.GetWord(539), _Cfg.needCount);	//开始冒险{0}次
				break;
			case TaskType.TaskType_MythStart:
				name.text						= ConfigManager.I.GetWord(10910);	//神话挑战
				Desc.text						= string.Format(ConfigManager.I.GetWord(10909), _Cfg.needCount);//神话挑战{0}次
				break;
		}
	}

	//描绘奖励数据
	private void UpdateRewardData(GameObject obj, int _dropTemplate, Task cfg)
	{
        // Fills up to three reward cells, named 1 to 3 under Gift, from the task's drop template.
        // When addExpRate is positive it then puts an experience cell at the next free number.
        // Example: two drops fill cells 1 and 2, and experience goes in cell 3. A null drop list
        // returns before either step.
        LiteList<DropTable> dynamicDrops = ConfigManager.I.GetDropTables(_dropTemplate, false);
        if (dynamicDrops == null)
            return;

		GameObject RewardObj 				= obj.transform.FindChild("Gift").gameObject;
		int index							= 1;

		for (int i = 0; i < dynamicDrops.Count; i++) 
		{
			DropTable elem					= dynamicDrops[i];

			// Drops past the third are logged and skipped; index stays at 4, so every later drop
			// also only logs.
			if (index > 3)
			{
				Debug.LogWarning("Reward Is too more!");
				continue;
			}

			GameObject CellObj				= RewardObj.transform.FindChild(index.ToString()).gameObject;
			CellObj.SetActive(true);
			GameObject BgCircleObj			= CellObj.transform.FindChild("Bg").gameObject;

            UISprite icon					= CellObj.transform.FindChild("Icon").GetComponent<UISprite>();
			UILabel num						= CellObj.transform.FindChild("Label").GetComponent<UILabel>();
			GameObject fragment				= BgCircleObj.transform.FindChild("Chip").gameObject;
			UISprite bg						= BgCircleObj.transform.FindChild("frame").GetComponent<UISprite>();
			UILabel name					= BgCircleObj.transform.FindChild("Name").GetComponent<UILabel>();

			// These four drop types get the framed background with name and fragment marker and no
			// count label; any other type shows a count label and hides the background.
			if (elem.dropType == DropType.Drop_Card 
			    || elem.dropType == DropType.Drop_Star_Monster
			    || elem.dropType == DropType.Drop_Euqip
    	        || elem.dropType == DropType.Drop_Item)
			{
				BgCircleObj.SetActive(true);
                CommonFunc.I.SetDropInfo(icon, bg, name, null, fragment, elem, true);
			}
			else
			{
                CommonFunc.I.SetDropInfo(icon, null, null, num, null, elem, false);
				BgCircleObj.SetActive(false);
			}
			index++;
		}

		// Uses index as the drop loop left it, which is the first cell number not yet filled.
		if (cfg.addExpRate > 0.0f)
		{
			GameObject CellObj					= RewardObj.transform.FindChild(index.ToString()).gameObject;
			CellObj.SetActive(true);
			GameObject BgCircleObj				= CellObj.transform.FindChild("Bg").gameObject;
			BgCircleObj.SetActive(false);
            UISprite icon						= CellObj.transform.FindChild("Icon").GetComponent<UISprite>();
			UILabel num							= CellObj.transform.FindChild("Label").GetComponent<UILabel>();

			icon.atlas							= ResourceManager.I.LoadUIAtlas(ClientDefine.CommonAtlas);
			icon.spriteName						= ClientDefine.ExpIcon;
			// The amount shown is Formula.GetTaskExp applied to the task's addExpRate.
			num.text							= Formula.I.GetTaskExp(cfg.addExpRate).ToString();
		}
	}

	//描绘主线任务数据
	private void UpdateMainTaskData(GameObject obj, Task cfg, TaskInfo data)
	{
		// Builds one row for either tab. A finished task shows the pick button and an unfinished
		// one the go button. The Task config is stored on whichever button is shown, so its click
		// handler can read it back.
		UILabel Name				= obj.transform.FindChild("Name/Label").GetComponent<UILabel>();
		UILabel Desc				= obj.transform.FindChild("Desc/Label").GetComponent<UILabel>();
		UILabel Progress			= obj.transform.FindChild("Progress/Label").GetComponent<UILabel>();
		UISprite Icon				= obj.transform.FindChild("Icon/Icon").GetComponent<UISprite>();
		GameObject GoBtnObj			= obj.transform.FindChild("GoBtn").gameObject;
		GameObject PickBtnObj		= obj.transform.FindChild("PickBtn").gameObject;
		UpdateRewardData(obj, cfg.dropTemplate, cfg);

		Icon.atlas					= ResourceManager.I.LoadUIAtlas(ClientDefine.IconAtlas);
		Icon.spriteName				= cfg.icon;
		// Progress shows times over needCount, for example 3/5.
		Progress.text				= data.times + "/" + cfg.needCount;
		if (data.is_finish == true)
		{
			GoBtnObj				.SetActive(false);
			PickBtnObj				.SetActive(true);
			GUIDataHolder.setData(PickBtnObj, cfg);

			UIEventListener.Get(PickBtnObj).onClick		= OnClickPick;
		}
		else
		{
			GoBtnObj				.SetActive(true);
			PickBtnObj				.SetActive(false);
			GUIDataHolder.setData(GoBtnObj, cfg);

			UIEventListener.Get(GoBtnObj).onClick		= OnClickGoType;
		}
		SetTaskType(Name, Desc, cfg);
	}

	//更新每日任务
	private IEnumerator UpdateDailyTask(bool _PlayAnim)
	{
		// Same build as UpdateMainTask, but for daily-group tasks and without numbered row names;
		// tasks from other groups log a warning.
		UIGrid grid						= DailyObj.transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
		CommonFunc.I.DeleteChildItem(grid.transform);

		foreach (TaskInfo info in DailyTaskInfos)
		{
			Task cfg					= ConfigManager.I.getByEntry<Task>(info.task_entry);

			if (cfg.taskGroupType == TaskGroupType.TaskGroup_Daily)
			{
				// 每日任务需要判断等级
				if (Singleton<PlayerModel>.I.Level < cfg.playerLevel)
				{
					continue;
				}

				GameObject obj			= CommonFunc.I.CreateNewObject(TaskPerfab, grid.transform);
				UpdateMainTaskData(obj, cfg, info);
				if (_PlayAnim)
				{
					CommonFunc.I.PlayListItemAnim(obj);
					grid.repositionNow = true;
					yield return new WaitForSeconds(Formula.LIST_ITEM_INTERVAL);
				}
			}
			else
			{
				Debug.LogWarning("Cfg Is Error!");
			}
		}
		grid.repositionNow			= true;

        yield return null;
	}

	// 更新宝箱开启状态
	public void UpdateBoxAfterSocket(int _ExchangeEntry)
	{
		UpdateDot();
		// Marks the box taken locally and swaps only its icon and glow instead of redrawing the
		// bar. _ExchangeEntry is 1-based like the box node names, so entry 2 sets slot 1 and edits
		// BoxGroup/Box/2.
		mTaskBoxs[_ExchangeEntry - 1]	= true;
		UISprite IconSprite				= DailyObj.transform.FindChild("BoxGroup/Box/" + _ExchangeEntry + "/Icon").GetComponent<UISprite>();
		IconSprite.spriteName			= "Jj_baoxiang2";
		GameObject FlashObj				= DailyObj.transform.FindChild("BoxGroup/Box/" + _ExchangeEntry + "/TX_QuestListPanel_Bottom_Box").gameObject;
		FlashObj.SetActive(false);
	}

	//列表描绘
	public void UpdateListAfterSocket(bool _isDailyTask, List<TaskInfo> _mainlist, List<TaskInfo> _dailyList)
	{
		// Replaces both lists after a server change, re-sorts them, and rebuilds only the tab
		// named by _isDailyTask, without animation.
		UpdateDot();
		// Stops any build still running, so it cannot keep adding rows from the old lists to a
		// grid the new build clears.
		StopAllCoroutines();
		DailyTaskInfos					= _dailyList;
		MainTaskInfos					= _mainlist;
		DailyTaskInfos.Sort(SortDefaultTask);
		DailyTaskInfos.Sort(SortFinishTask);

		MainTaskInfos.Sort(SortDefaultTask);
		MainTaskInfos.Sort(SortFinishTask);

		if (_isDailyTask == true)
		{
			// Daily points are read from PlayerModel's DayLimit rather than from this call's
			// arguments, so that value must already be updated when this runs.
			mTaskPoint					= Singleton<PlayerModel>.I.DayLimit.task_point;
			StartCoroutine(UpdateDailyTask(false));
			UpdateTaskPoint();
		}
		else
		{
			StartCoroutine(UpdateMainTask(false));
		}
		UpdateDot();
	}

	//关闭界面按钮
	private void OnClickClose(GameObject obj)
	{
		// Refreshes the town icon dot before the panel closes.
		CommonFunc.I.CheckTownIconDot();
		UIManager.I.ClosePanel<TaskPanel>();
	}

	//切换主线标签
	private void OnClickMainTab(GameObject obj)
	{
		// Stopping first keeps a half-finished build of either tab from adding rows after the
		// switch.
		StopAllCoroutines();
		MainObj.SetActive(true);
		DailyObj.SetActive(false);
		StartCoroutine(UpdateMainTask(true));
	}

	//切换每日标签
	public void OnClickDailyTab(GameObject obj)
	{
		StopAllCoroutines();
		MainObj.SetActive(false);
		DailyObj.SetActive(true);
		StartCoroutine(UpdateDailyTask(true));
	}
	
	//跳转按钮
	private void OnClickGoType(GameObject obj)
	{
		// Sends the player toward the activity for the row's task, and needs MainUI open; without
		// it nothing happens. Depending on type, it either closes this panel and opens another,
		// sends a socket request, starts a MainUI AutoGuide with an empty callback, or calls
		// GoQuest. A type with no case does nothing.
		Task cfg					= (Task)GUIDataHolder.getData(obj);
		MainUI mainUI				= UIManager.I.GetPanel<MainUI>();

		if (mainUI == null)
			return;

		switch (cfg.taskType)
		{
			case TaskType.TaskType_PassPveHardLv:	//完成普通 / 英雄本
				// Passes the task's own quest entry; later GoQuest calls pass 0, and only
				// PassPveActiveLv passes true as the last flag.
				CommonFunc.I.GoQuest(mainUI, cfg.conditonEntry, false);
				break;
			case TaskType.TaskType_PassNormalPveCount:		//攻打普通拳皇副本的次数（每攻打1次，统计追加1次）
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<WeakenPanel>();
				break;
			case TaskType.TaskType_MopUpCount:				//扫荡副本的次数（每扫荡一次，统计追加1次。加扫荡十次统计为10次）
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<ExpeditionPanel>();
				break;
			case TaskType.TaskType_InlayGemCount:			//宝石镶嵌次数（每镶嵌一次追加1次，镶嵌五颗追加5次）
				SocketMgr.I.RequestGetArenaList();
				break;
			case TaskType.TaskType_PassExpeditionFloorCount:// 完成远征的次数（完成一次追加1次，完成十次追加10次，只有第一次完成统计追加)
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<DuobaoPanel>();
				break;
			case TaskType.TaskType_ArenaChallengeCount:		//进入公平竞技场次数（进入一次追加1次，进入十次追加10次）
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<HeroBagPanel>().UpdateData(0);
				break;
			case TaskType.TaskType_DuobaoChallengeCount:	// 进入血战寒冰塔次数（进入一次追加1次，进入十次追加10次）
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<WeaponBagPanel>().UpdateData(null, 0);
				break;
			case TaskType.TaskType_MasterCardUpgrade:		//同时升级主战卡牌次数（每升级一次，追加1次）
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<HeroBagPanel>().UpdateData(0);
				break;
			case TaskType.TaskType_MasterCardUpgradePhase:	// 同时突破主战卡牌次数（每突破一次，追加1次）
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<HeroBagPanel>().UpdateData(0);
				break;
			case TaskType.TaskType_MasterEquipUpgrade:		//同时升级主战装备次数（每升级一次，追加1次）
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<WeaponBagPanel>().UpdateData(null, 0);
				break;
			case TaskType.TaskType_MasterEquipUpgradePhase:	//同时强化主战装备次数（每强化一次，追加1次）
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<WeaponBagPanel>().UpdateData(null, 0);
				break;
			case TaskType.TaskType_SkillUpgrade:			//同时升级任意技能次数（每升级一次，追加1次）
				SocketMgr.I.RequestFriendGetList();
				break;
			case TaskType.TaskType_SkillUpgradePhase:		//同时突破主战技能次数（每突破一次，追加1次）
				mainUI.AutoGuide(global::MainUI.MainUIFuncType.Shop, () =>
				{
				});
				break;
			case TaskType.TaskType_EmployHeroCount:			//聘用英雄次数（每聘用一次，追加1次）
				mainUI.AutoGuide(global::MainUI.MainUIFuncType.Shop, () =>
				{
				});
				break;
			case TaskType.TaskType_SummonStarMonster:		// 召唤魔灵次数（每召唤一次，追加1次）
				CommonFunc.I.GoQuest(mainUI, 0, false);
				break;
			case TaskType.TaskType_EvolutionCardCount:		// 进化卡牌次数（每进化一次，追加1次）
				CommonFunc.I.GoQuest(mainUI, 0, false);
				break;
			case TaskType.TaskType_LegionPvpChallengeCount:	// 军团对战挑战次数（每次挑战，统计追加1次。如果挑战胜利后，再次点击挑战按钮，不统计次数)
				mainUI.AutoGuide(global::MainUI.MainUIFuncType.Shop, () =>
				{
				});
				break;
			case TaskType.TaskType_ArenaRefreshCount:		//公平竞技场刷新次数（每次刷新，统计追加1次，每日刷新前十次免费，之后十次，每次增加一倍消耗，累计刷新1200万金）
				CommonFunc.I.GoQuest(mainUI, 0, false);
				break;
			case TaskType.TaskType_MasterWeakenCount:		//同时增幅卡牌的次数（每增幅一次，统计1次，例如：一件武器4个卡牌增幅4次统计4次）
				mainUI.AutoGuide(global::MainUI.MainUIFuncType.Team, () =>
				{
				});
				break;
			case TaskType.TaskType_PassEliteExpeditionFloorCount:	// 完成英雄远征次数（完成一次追加1次，完成十次追加10次，只有第一次完成统计追加)
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<PandoraPanel>();
				break;
			case TaskType.TaskType_DayLogin:
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<EquipBagPanel>().UpdateData(null, 0, 0);
				break;
			case TaskType.TaskType_GetFriendPower:
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<EquipBagPanel>().UpdateData(null, 0, 0);
				break;
			case TaskType.TaskType_GiveFriendPower:
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<EquipBagPanel>().UpdateData(null, 0, 0);
				break;
			case TaskType.TaskType_CallFriend:
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<EquipBagPanel>().UpdateData(null, 0, 0);
				break;
			case TaskType.TaskType_CommonShop:
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<PVEActivityListPanel>();
				break;
			case TaskType.TaskType_MythShop:
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<PVEActivityListPanel>();
				break;
			case TaskType.TaskType_PassPveActiveLv:
				CommonFunc.I.GoQuest(mainUI, cfg.conditonEntry, true);
				break;
			case TaskType.TaskType_AllEquipUpgrade:
                SocketMgr.I.RequestGetGroupPvpList();
				break;
			case TaskType.TaskType_CardPackCount:
				UIManager.I.ClosePanel<TaskPanel>();
				UIManager.I.CreatePanel<GemPanel>();
				break;
			case TaskType.TaskType_StartPveQuest:
				mainUI.AutoGuide(global::MainUI.MainUIFuncType.Guild, () =>
				{
				});
				break;
			case TaskType.TaskType_MythStart:
				// Closes this panel only when OpenMythShop reports success, so a failed open
				// leaves the task list on screen.
				if (CommonFunc.I.OpenMythShop())
				{
					UIManager.I.ClosePanel<TaskPanel>();
				}
				break;
		}
	}

	// 领取任务奖励
	private void OnClickPick(GameObject obj)
	{
		// Sends the reward claim for the task stored on the pick button; nothing on the panel
		// changes here.
		Task cfg					= (Task)GUIDataHolder.getData(obj);
		SocketMgr.I.RequestTakenTaskReward(cfg.entry);
	}

	//兑换宝箱
	private void OnClickTaskExChange(GameObject obj)
	{
		// Reads back the 1-based box number stored by UpdateBoxState; a box already taken shows a
		// tip and stops.
		int index					= (int)GUIDataHolder.getData(obj);
		TaskExchange cfg			= ConfigManager.I.getByEntry<TaskExchange>(index);
		bool ShowUI					= mTaskBoxs[index - 1];

		if (ShowUI == true)
		{
			TipsDlg.I.SetText(ConfigManager.I.GetWord(266));
			return;
		}

		string _word	= ConfigManager.I.GetWord(10718);
        // Opens a preview of the box drop template; the point check runs only when its callback
        // fires, so a locked box can still be previewed. The callback reads mTaskPoint when it
        // runs, so points updated while the preview is open are used.
        UIManager.I.CreatePanel<QuestBoxPanel>().UpdateDropReward(cfg.dropTemplate, _word, () => 
        {
            if (mTaskPoint >= cfg.taskPoint)
            {
                SocketMgr.I.RequestdDailyTaskExChange(index);
            }
            else
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(267));
                return;
            }
        });
	}
	
}
