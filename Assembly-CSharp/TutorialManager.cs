/*
 * Singleton that holds the active tutorial groups and drives them every frame. About once a second
 * of real time, it starts the user's saved group if no group is active and the player's level
 * allows it. Update then removes one finished group, displays hidden steps whose conditions hold,
 * and runs each group's level-threshold check. Global UI clicks and collider clicks are forwarded
 * by name to every group, so matching steps advance.
 */
using System.Collections.Generic;
using UnityEngine;


/// <summary>
///进入游戏后，进入场景时加载某个引导
///之后由触发系统  马上或延后触发引导到目标步骤
///引导步骤之间可能有等待的时间
///明确自己的责任：是监控状态，触发引导步骤，等待引导完成，进入下一个引导步骤。
/// </summary>
public class TutorialManager : Singleton<TutorialManager>
{
    /// <summary>
    /// Setup lets groups with templateId below 100 replace each other; other groups accumulate
    /// alongside them.
    /// </summary>
    List<Tutorial> currentGroups = new List<Tutorial>();
    public float updateNewTimer = 0.0f;

    bool isValiable { get { return currentGroups.Count > 0; } }

    void OnEnable()
    {
        // The click handler is attached only while this component is enabled.
        UIEventListener.onGlobalClick += OnClickButton;
    }

    void OnDisable()
    {
        UIEventListener.onGlobalClick -= OnClickButton;
    }

    void RemoveFinishTutorial()
    {
        // Removes at most one finished group per call; since it runs every frame and after each
        // click, several finished groups clear over successive calls.
        for (int i = 0; i < currentGroups.Count; ++i)
        {
            if (currentGroups[i].isFinished)
            {
                currentGroups.RemoveAt(i);
                break;
            }
        }
    }

    public void OnClickCollider(string colliderName)
    {
        if(!isValiable)
            return;
        for (int i = 0; i < currentGroups.Count; ++i)
        {
            currentGroups[i].FireMoveNextCondition(colliderName);
        }
        RemoveFinishTutorial();
    }

    public bool canClickQuestArena
    {
        get
        {
            // Every active group must allow the click; with no groups it is allowed.
            for (int i = 0; i < currentGroups.Count; ++i)
            {
                if (!currentGroups[i].canClickQuestArena)
                {
                    return false;
                }
            }
            return true;
        }
    }

    void OnClickButton(GameObject go)
    {
        if (!isValiable)
            return;
        for (int i = 0; i < currentGroups.Count; ++i)
        {
            currentGroups[i].FireMoveNextCondition(go.name);
        }
        RemoveFinishTutorial();
    }

    public void Setup(int tutorial_id)
    {
        Cfg.TutorialGroup config_tg = ConfigManager.I.getByEntry<Cfg.TutorialGroup>(tutorial_id);
        // A configured group above the player's level is ignored. An id missing from config still
        // gets a group, and a negative id never does.
        if(config_tg != null && config_tg.openLevel > Singleton<PlayerModel>.I.UserInfo.mUserInfo.level) return;
        if (tutorial_id >= 0)
        {
            if (tutorial_id < 100)
            {//断坑前的引导
                currentGroups.RemoveAll(elem => { return elem.templateId < 100; });
            }

            Tutorial eg = new Tutorial();
            eg.Init(tutorial_id);
            currentGroups.Add(eg);
        }
    }

    void OnPlayerLevelChage()
    {
        // Acts only when no group is active, so the saved group is picked up only after the
        // current ones finish.
        if (currentGroups.Count > 0)
        {
            return;
        }
        if (Singleton<PlayerModel>.I.UserInfo == null)
        {
            return;
        }
        int new_tutorial_id = Singleton<PlayerModel>.I.UserInfo.mUserInfo.tutorial_id;
        Cfg.TutorialGroup config_tg = ConfigManager.I.getByEntry<Cfg.TutorialGroup>(new_tutorial_id);
        if (config_tg == null)
            return;
        if (config_tg.openLevel > Singleton<PlayerModel>.I.UserInfo.mUserInfo.level)
        {
            return;
        }
        Setup(new_tutorial_id);
    }

    public void FireScreenContinue()
    {
        for (int i = 0; i < currentGroups.Count; ++i)
        {
            currentGroups[i].FireScreenContinue();
        }
    }

    public void Update()
    {
        if (Time.realtimeSinceStartup > updateNewTimer)
        {
            // Tutorial pushes updateNewTimer two seconds ahead after each step, which delays this
            // check.
            updateNewTimer = Time.realtimeSinceStartup + 1.0f;
            OnPlayerLevelChage();
        }
        RemoveFinishTutorial();
        if(!isValiable)
            return;
        for (int i = 0; i < currentGroups.Count; ++i)
        {
            // The condition is checked even for displayed steps, because for a lastErrorClose step
            // it can advance the group as a side effect.
            bool may_show = currentGroups[i].CheckShowCondition();
            if (currentGroups[i].step == Tutorial.Step.Hidden)
            {
                if (may_show)
                {
                    currentGroups[i].showTutorial();
                }
            }
            currentGroups[i].FireSepcialClickTargetEvent();

            if (currentGroups[i].current_tutorial != null)
            {
                // For PveEnd steps, the activity list is scrolled to its end whenever it is not
                // already there, and the step is displayed again after scrolling.
                if (currentGroups[i].current_tutorial.onEnterEvent == "PveEnd")
                {
                    PVEActivityListPanel panel = Singleton<UIManager>.I.GetPanel<PVEActivityListPanel>();
                    if (panel != null)
                    {
                        if (panel.getScrollValue() != 1.0f)
                        {
                            panel.ScrollList(1.0f);
                            currentGroups[i].showTutorial();
                        }
                    }
                }
            }
        }
    }

    public bool hasTemplateId(int templateId)
    {
        for (int i = 0; i < currentGroups.Count; ++i)
        {
            if (currentGroups[i].templateId == templateId)
                return true;
        }
        return false;
    }
}
