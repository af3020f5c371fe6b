/*
 * Runs one tutorial group. Init loads its ordered steps from config. The owner then checks
 * CheckShowCondition, calls showTutorial to display an arrow mask or a full-screen message, and
 * forwards click names. A matching click, a screen continue, or a level threshold calls
 * MoveNextTutorialHidden. That call hides the step and advances the index, possibly jumping
 * through a goto event. It also reports key-point progress to the server and closes the panel,
 * either at once or with a delay. isFinished becomes true once the index passes the last step.
 */
using UnityEngine;


//新手引导 文件
public class Tutorial
{	public Cfg.Tutorial current_tutorial; //当前步骤
	/// <summary>
	/// Index into tutorials. Once it reaches Count the group is finished, but current_tutorial
	/// still holds the last step.
	/// </summary>
	int current_index;//当前的index
	public System.Collections.LiteCollections.LiteList<Cfg.Tutorial> tutorials=new System.Collections.LiteCollections.LiteList<Cfg.Tutorial>();

	public Tutorial()
	{}

    public enum Step
    {
        Hidden,//隐藏
        Show   //显示
    }
    /// <summary>
    /// Hidden means the current step still waits to be displayed; Show means it is on screen, and
    /// only then do clicks and level checks advance it.
    /// </summary>
    public Step step;

    public int templateId
    {
        get;set;
    }
    public void Init(int _templateId)
    {
        templateId = _templateId;
        //加载该引导步骤所需资源
        this.tutorials = ConfigManager.I.GetTutorials(this.templateId);
        // If config returns no list or an empty one, current_tutorial stays null and isFinished is
        // true at once.
        current_index = 0;
        if (this.tutorials!=null && current_index < tutorials.Count)
        {
            current_tutorial = tutorials[current_index];
        }
    }

    public bool isFinished
    {
        get{ return this.tutorials == null || current_index >= tutorials.Count;}
    }

    GameObject findGameObjectByPath(string go_path)
    {
        // The first segment is looked up with GameObject.Find and each later one as a direct
        // child. A missing child returns null, while a first segment that is not found is retried
        // with the next segment.
        string[] path_list = go_path.Split(new char[] { '/' });
        GameObject go = null;
        foreach (string path_elem in path_list)
        {
            if (go == null)
            {
                go = GameObject.Find(path_elem);
            }
            else
            {
                if (path_elem == null)
                    continue;
                Transform next = go.transform.FindChild(path_elem);
                if (next != null)
                    go = next.gameObject;
                else
                    return null;
            }
        }
        return go;
    }

    GameObject findButtonByPath(string buttonPath)
    {
        // A {N} placeholder is tried with 0 to 19, returning the first match that is itself
        // active; for example, Grid/Item{N} checks Grid/Item0, then Grid/Item1, and so on. Without
        // the placeholder, activity is not checked here.
        if (buttonPath.Contains("{N}"))
        {
            for (int i = 0; i < 20; ++i)
            {
                string test_path = buttonPath.Replace("{N}", i.ToString());
                GameObject test_go = findGameObjectByPath(test_path);
                if (test_go != null && test_go.activeSelf)
                    return test_go;
            }
            return null;
        }
        else
        {
            return findGameObjectByPath(buttonPath);
        }
    }

    public bool canClickQuestArena
    {
        get
        {
            // With no tutorial panel open, the click is allowed. With one open, only a
            // QuestAreaPanel step whose click target is "1" allows it.
            TutorialPanel tutorialPanel = Singleton<UIManager>.I.GetPanelFast<TutorialPanel>();
            if (tutorialPanel != null)
            {
                if (current_tutorial.requiredPanel == "QuestAreaPanel" && current_tutorial.clickTarget == "1")
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            return true;
        }
    }

    //定位显示
    public void showTutorial()
    {
        //箭头
        if (current_tutorial.tutorialMode == (int)Cfg.TutorialType.button)
        {
            // Button mode: the target comes from a special-event handler or from the configured
            // path.
            GameObject button = null;
            //特殊事件
            if (current_tutorial.requiredEvent == "freeHero")
            {
                TeamPanel teamPanel = Singleton<UIManager>.I.GetPanel<TeamPanel>();
                // freeHero points at the team panel's empty card slot; findHero points at the hero
                // bag's card object for entry 64002.
                button = teamPanel.GetNullCardSlot();
            }
            else if (current_tutorial.requiredEvent == "findHero")
            {
                HeroBagPanel heroPanel = Singleton<UIManager>.I.GetPanel<HeroBagPanel>();
                button = heroPanel.GetCardObject(64002);
            }
            else
            {
                button = findButtonByPath(current_tutorial.showButtonName);
            }
            // A button that is found but inactive counts as missing, so the fixed position and
            // size from config are used instead.
            if (button!=null && button.activeSelf)
            {
            //创建蒙版
                TutorialPanel tutorialPanel = Singleton<UIManager>.I.CreatePanel<TutorialPanel>();
                tutorialPanel.SetupMode(TutorialPanel.Mode.arrowMode);
                //按钮ui坐标  世界不可
                tutorialPanel.ShowButtonMask(button);
                tutorialPanel.ShowCharacter(current_tutorial);
                this.step = Step.Show;
            }
            else if (!string.IsNullOrEmpty(current_tutorial.showButtonPos))
            {
                TutorialPanel tutorialPanel = Singleton<UIManager>.I.CreatePanel<TutorialPanel>();
                // showButtonPos must hold three comma-separated numbers and showButtonSize two,
                // for example "100,-50,0" and "200,80"; fewer parts or text that is not a number
                // throws here.
                string[] Pos = current_tutorial.showButtonPos.Split(new char[]{','});
                string[] Size = current_tutorial.showButtonSize.Split(new char[]{','});
                Vector3 button_pos = new Vector3(float.Parse(Pos[0]), float.Parse(Pos[1]), float.Parse(Pos[2]));
                Vector3 button_size = new Vector3(float.Parse(Size[0]), float.Parse(Size[1]), 0);

                tutorialPanel.SetupMode(TutorialPanel.Mode.arrowMode);
                tutorialPanel.ShowMaskWindow(button_pos, button_size);
                tutorialPanel.ShowCharacter(current_tutorial);
                this.step = Step.Show;
            }
            else
            {
                // With neither a visible button nor a fixed position, the panel closes and step
                // stays Hidden, so the manager retries on a later frame. The click-target and
                // enter-event handling below is skipped.
                Singleton<UIManager>.I.ClosePanel<TutorialPanel>();
                return;
            }
        }
        //简单屏模式
        else if (current_tutorial.tutorialMode == (int)Cfg.TutorialType.screen)
        {
            TutorialPanel tutorialPanel = Singleton<UIManager>.I.CreatePanel<TutorialPanel>();
            tutorialPanel.SetupMode(TutorialPanel.Mode.screenMode);
            tutorialPanel.SetScreenText(current_tutorial.talkText);
            if (!string.IsNullOrEmpty(current_tutorial.talkVoice))
            {
                // All sound effects are stopped before the step's voice plays.
                Singleton<SoundManager>.I.StopAllSFX();
                Singleton<SoundManager>.I.PlayVoice(current_tutorial.talkVoice, true);
            }
            this.step = Step.Show;
        }

        // These click targets move the current player to a fixed spot and heading. This repeats
        // every time the step is shown again.
        if (current_tutorial.clickTarget == "PVE")
        {
            if (Singleton<PlayerModel>.I.currentPlayer != null)
            {
                Singleton<PlayerModel>.I.currentPlayer.myTransform.position = new Vector3(208, 11.69f, 86f);
                Singleton<PlayerModel>.I.currentPlayer.TargetRotate = Quaternion.AngleAxis(180, Vector3.up);
            }
        }
        else if (current_tutorial.clickTarget == "Arena")
        {
            if (Singleton<PlayerModel>.I.currentPlayer != null)
            {
                Singleton<PlayerModel>.I.currentPlayer.myTransform.position = new Vector3(213f, 11.38f, 91f);
                Singleton<PlayerModel>.I.currentPlayer.TargetRotate = Quaternion.AngleAxis(118, Vector3.up);
            }
        }
        else if (current_tutorial.clickTarget == "Shop")
        {
            if (Singleton<PlayerModel>.I.currentPlayer != null)
            {
                Singleton<PlayerModel>.I.currentPlayer.myTransform.position = new Vector3(202f, 11, 90f);
                Singleton<PlayerModel>.I.currentPlayer.TargetRotate = Quaternion.AngleAxis(125, Vector3.up);
            }
        }

        if (current_tutorial.onEnterEvent == "QuestReset")
        {
            // Sets RotAreaSceneVal to 999, then asks the quest scene controller to reposition if
            // it exists.
            Singleton<PlayerModel>.I.RotAreaSceneVal = 999;
            GameObject q = GameObject.Find("Scene/Login_dibiao/QuestCtrl");
            if (q != null) 
            {
                QuestSceneCtrl c = q.GetComponent<QuestSceneCtrl>();
                c.SetNewPos();
            }
        }
        else if (current_tutorial.onEnterEvent == "clearAfterFight")
        {
            Singleton<PlayerModel>.I.afterFight = false;
        }
        else if (current_tutorial.onEnterEvent == "clearLastError")
        {
            // Sets the last error code to -1 on entering the step.
            Singleton<SocketMgr>.I.lastErrCode = (Net.ErrorCode)(-1);
        }
        else if (current_tutorial.onEnterEvent == "findCardEntry")
        {
            HeroBagPanel heroPanel = Singleton<UIManager>.I.GetPanel<HeroBagPanel>();
            if (heroPanel != null)
            {
                heroPanel.GoCardPage(64002);
            }
        }

        if (!string.IsNullOrEmpty(current_tutorial.closeWindows))
        {
            // closeWindows is a comma-separated list of panel names, closed after the step is
            // displayed.
            string[] closeWindows = current_tutorial.closeWindows.Split(',');
            foreach(string one in closeWindows)
            {
                Singleton<UIManager>.I.ClosePanel(one);
            }
        }
    }

    public bool CheckShowCondition()
    {
        // Screen-mode steps show regardless. Other steps need no waiting, talking or black panel
        // and a finished town camera intro; inbattle steps also need a valid stage with
        // currentStoperId at -1.
        if (this.current_tutorial.tutorialMode == (int)Cfg.TutorialType.screen)
            return true;
        //在界面中不允许创建引导
        if (Singleton<UIManager>.I.GetPanelFast<WaitingUI>() != null)
        {
            return false;
        }
        if (Singleton<UIManager>.I.GetPanelFast<TalkingPanel>() != null)
        {//在说话中
            return false;
        }
        if (Singleton<UIManager>.I.GetPanelFast<BlackUI>() != null)
        {//登录过场黑色界面中
            return false;
        }
        if (Singleton<PlayerModel>.I.TownCameraPlayed == false)
        {//城镇动画过程中
            return false;
        }
        if (this.current_tutorial.requiredEvent == "inbattle")
        {
            if (!Singleton<StageManager>.I.IsValid() || Singleton<StageManager>.I.currentStage == null)
            {//在战斗中
                return false;
            }
            if (Singleton<StageManager>.I.currentStage.currentStoperId != -1)
            {//在战斗回合中
                return false;
            }
        }
        bool checkTopPanel = true;
        bool afterFight = false;
        // requiredEvent is matched by substring: containing noTop skips the topmost-panel check,
        // and containing afterFight requires the player's afterFight flag.
        if (!string.IsNullOrEmpty(this.current_tutorial.requiredEvent))
        {
            checkTopPanel = !(this.current_tutorial.requiredEvent.Contains("noTop"));
            afterFight = this.current_tutorial.requiredEvent.Contains("afterFight");
        }
        if (afterFight != false && Singleton<PlayerModel>.I.afterFight == false)
        {
            return false;
        }

        // The required panel must be open, and unless noTop is given it must also be the top
        // panel.
        UI_Panel panel = Singleton<UIManager>.I.GetPanelFast(this.current_tutorial.requiredPanel);
        if (panel == null)
        {//必须界面
            return false;
        }
        if (this.current_tutorial.onEnterEvent == "lastErrorClose")
        {
            // With a nonzero last error, a lastErrorClose step is skipped without ever being
            // displayed, and this frame reports false.
            if (Singleton<SocketMgr>.I.lastErrCode != (Net.ErrorCode)0)
            {
                this.MoveNextTutorialHidden();
                return false;
            }
        }
        if (checkTopPanel != false && Singleton<UIManager>.I.PanelIsTop(panel) == false)
        {
            return false;
        }
        // MainUI steps also wait while a level-up or reward panel is open.
        if (this.current_tutorial.requiredPanel == "MainUI")
        {//特殊
            if (Singleton<UIManager>.I.GetPanelFast<PlayerLevUpPanel>() != null)
            {
                return false;
            }
            if (Singleton<UIManager>.I.GetPanelFast<RewardPanel>() != null)
            {
                return false;
            }
        }
        return true;
    }



    //发送引导触发的特殊事件
    public void FireSepcialClickTargetEvent()
    {
        // Called every frame by the manager. A displayed template-4 ButtonLevUp step advances once
        // any card reaches level 5, and a template-7 Btn step once any equipment does, instead of
        // on the click itself.
        if (step != Step.Show)
            return;
        if (current_tutorial == null)
            return;
        if (cardLevelupCondition())
        {
            foreach (CardModel one in Singleton<PlayerModel>.I.Cards)
            {
                if (one.NetCard.level >= 5)
                {
                    MoveNextTutorialHidden();
                    return;
                }
            }
            // If no card is at level 5 yet, the step stays and the equipment check is not reached.
            return;
        }
        if (equipmentLevelupCondition())
        {
            foreach (EquipModel one in Singleton<PlayerModel>.I.Equips)
            {
                if (one.NetEquip.level >= 5)
                {
                    MoveNextTutorialHidden();
                    return;
                }
            }
            return;
        }
    }

    private bool cardLevelupCondition()
    {
        if (current_tutorial.templateId == 4 && current_tutorial.clickTarget == "ButtonLevUp")
        {
            return true;
        }
        return false;
    }

    private bool equipmentLevelupCondition()
    {
        if (current_tutorial.templateId == 7 && current_tutorial.clickTarget == "Btn")
        {
            return true;
        }
        return false;
    }

    public void FireMoveNextCondition(string clickName)
    {
        if (step != Step.Show)
            return;
        if (current_tutorial == null || clickName == null)
            return;
        bool success = false;

        // Level-up steps ignore clicks and advance only through FireSepcialClickTargetEvent.
        if (cardLevelupCondition() || equipmentLevelupCondition())
        {
            return;
        }
        // Matching is by substring of the target. A target of Slot{N} matches a click named Slot3
        // when i is 3, and a target of ButtonOK also matches a click named OK.
        if (current_tutorial.clickTarget.Contains("{N}"))
        {
            for (int i = 0; i < 20; ++i)
            {
                string test_candidate = current_tutorial.clickTarget.Replace("{N}", i.ToString());
                if (test_candidate.Contains(clickName))
                {
                    success = true;
                    break;
                }
            }
        }
        else if (current_tutorial.clickTarget.Contains(clickName))
        {
            success = true;
        }

        if (success)
        {
            MoveNextTutorialHidden();
        }
    }

    public void FireScreenContinue()
    {
        MoveNextTutorialHidden();
    }

    void MoveNextTutorialHidden()
    {
        bool previous = true;
        // Setting Hidden first means the manager will display the next step once its conditions
        // hold.
        step = Step.Hidden;
        bool is_last = MoveNextTutorial();

        //相当于用户点击了退出按钮
        TutorialPanel tutorialPanel = Singleton<UIManager>.I.GetPanel<TutorialPanel>();
        // current_tutorial is already the next step here, unless the group just ended. The panel
        // closes with its delayed animation when more steps follow, or when the new step is
        // Button2 on GetReadyPanel; otherwise it closes at once.
        if (tutorialPanel != null)
        {   //走ui 动画
            if ((previous != false && !is_last)
                || (current_tutorial.clickTarget == "Button2" && current_tutorial.requiredPanel == "GetReadyPanel"))
                tutorialPanel.DelayClosePanel();
            else
                Singleton<UIManager>.I.ClosePanel<TutorialPanel>();
           
            // Pushes the manager's once-per-second new-group check two seconds into the future, in
            // real time.
            Singleton<TutorialManager>.I.updateNewTimer = Time.realtimeSinceStartup + 2.0f;
        }
    }

    bool MoveNextTutorial()
    {
        // Returns true only when the group has run past its last step; without user info nothing
        // advances.
        if (Singleton<PlayerModel>.I.UserInfo == null)
        {
            return false;
        }
        // A key-point step sends the server the id of the group after the user's saved one, or -1
        // when either group is missing from config.
        if (current_tutorial.keyPoint)
        {//如果这是一个标记性的引导
            Cfg.TutorialGroup tg = ConfigManager.I.getByEntry<Cfg.TutorialGroup>(Singleton<PlayerModel>.I.UserInfo.mUserInfo.tutorial_id);
            int next = -1;
            if (tg == null)
            {
                Singleton<SocketMgr>.I.RequestSetTutorial(-1);
                return false;
            }

            next = tg.next;
            Cfg.TutorialGroup nextTG = ConfigManager.I.getByEntry<Cfg.TutorialGroup>(next);
            if (nextTG != null)
            {
                Singleton<SocketMgr>.I.RequestSetTutorial(next);
            }
            else
            {
                Singleton<SocketMgr>.I.RequestSetTutorial(-1);
            }
        }

        bool isson = false;
        // An onEnterEvent of the form goto:cond:index jumps to that step when the condition holds.
        // The condition equip needs the deck leader to have a weapon, and lastErrorClose needs a
        // nonzero last error; for example, goto:equip:5 sets the index to 5. Otherwise the index
        // rises by one.
        if (current_tutorial.onEnterEvent.StartsWith("goto:"))
        {
            string[] pair = current_tutorial.onEnterEvent.Split(':');
            if (pair[1] == "equip")
            {
                //根据用户的具体状态，进行特别处理
                if (Singleton<PlayerModel>.I.currentDeck.GetLeader().GetEquipmentByType(Cfg.EquipmentType.WEAPON) != null)
                {
                    current_index = int.Parse(pair[2]);
                    isson = true;
                }
            }
            else if (pair[1] == "lastErrorClose")
            {
                if (Singleton<SocketMgr>.I.lastErrCode != (Net.ErrorCode)0)
                {
                    current_index = int.Parse(pair[2]);
                    isson = true;
                }
            }
        }
        if (!isson)
        {
            current_index++;
        }
        // A jump past the end finishes the group just as a normal step past the last one does.
        if (current_index >= tutorials.Count)
        {
            //此引导结束
            return true;
        }
        else
        {
            current_tutorial = tutorials[current_index];
            return false;
        }
    }
}
