/*
 * Drives the quest-map area panel. Two toggle buttons switch between the normal and elite quest
 * categories. Each switch records the category on the player model, tells the scene's quest
 * controller which type to show, and then rebuilds the visible areas. An area is shown only when
 * at least one of its locations has a quest in the player's list for that category. The controller
 * is found by a fixed scene path in onStart, so the other methods rely on onStart having run
 * first.
 */
using UnityEngine;
using System.Collections;

public class QuestAreaPanel : UI_Panel
{
    QuestSceneCtrl qsc;
    GameObject GoEliteBtn, GoNormalBtn;

    public override void onStart()
    {
        // If the UI manager has no registered instance of this panel, setup stops here and
        // base.onStart is not called, so qsc and both buttons stay unset.
        QuestAreaPanel qdp = Singleton<UIManager>.I.GetPanel<QuestAreaPanel>();
        if (qdp == null)
            return;

        qsc = GameObject.Find("Scene/Login_dibiao/QuestCtrl").GetComponent<QuestSceneCtrl>();
        
        GoNormalBtn = transform.FindChild("Btn/Normal").gameObject;
        GoEliteBtn = transform.FindChild("Btn/Elite").gameObject;
        UIEventListener.Get(GoNormalBtn).onClick = OnOnClickNormal;
        UIEventListener.Get(GoEliteBtn).onClick = OnClickElite;

        base.onStart();
    }
    /// <summary>
    /// 显示精英关卡
    /// </summary>
    public void ShowEliteQuest(bool _show)
    {
        if (_show)
        {
            GoNormalBtn.GetComponent<UIToggle>().value = false;
            GoEliteBtn.GetComponent<UIToggle>().value = true;
            Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.Elite;

            // The controller takes true for normal and false for elite, the reverse of this
            // method's flag.
            qsc.ChangeQuestType(false);
            UpdateArea(Cfg.QuestCategory.Elite);
        }
        else
        {
            GoNormalBtn.GetComponent<UIToggle>().value = true;
            GoEliteBtn.GetComponent<UIToggle>().value = false;
            Singleton<PlayerModel>.I.mQuestCategory = Cfg.QuestCategory.Normal;

            qsc.ChangeQuestType(true);
            UpdateArea(Cfg.QuestCategory.Normal);
        }       
    }
    /// <summary>
    /// Returns true as soon as any location in the area is open for the category. Each check scans
    /// the player's quest list, so the cost grows with locations times quests.
    /// </summary>
    bool AreaIsOpen(int _areaEntry, Cfg.QuestCategory _type)
    {
        ArrayList _list = ConfigManager.I.getList<Cfg.Location>();
        foreach (Cfg.Location cfg in _list)
        {
            if (QuestFunc.I.LocationIsOpen(cfg.entry, _type))
            {
                if (cfg.areaEntry == _areaEntry)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// 刷新星星领取情况
    /// </summary>
    public void UpdateDot()
    {
        qsc.UpdateDot();
    }
    /// <summary>
    /// 刷新探索情况
    /// </summary>
    public void UpdateExplore()
    {
        // Covers the case where onStart returned early and qsc was never assigned.
        if (qsc == null)
            return;

        qsc.UpdateExploreByUnitData();
    }
    /// <summary>
    /// 刷新区域信息
    /// </summary>
    void UpdateArea(Cfg.QuestCategory _type)
    {
        ArrayList _list = ConfigManager.I.getList<Cfg.Area>();
        // Hiding everything first makes areas that are no longer open for the new category
        // disappear. Only open areas are added back, and positions are recomputed after that.
        qsc.HideAllArea();
        foreach (Cfg.Area cfg in _list)
        {
            if (AreaIsOpen(cfg.entry, _type))
            {
                qsc.UpdateAreaData(cfg);
            }
        }
        qsc.SetNewPos();
    }
    /// <summary>
    /// Shows the panel.
    /// </summary>
    /// <param name="_show">If set to <c>true</c> show.</param>
    public void ShowPanel(bool _show)
    {
        transform.gameObject.SetActive(_show);
    }

    #region UI EVENT
    void OnOnClickNormal(GameObject obj)
    {
        ShowEliteQuest(false);
    }
    void OnClickElite(GameObject obj)
    {
        // Elite mode is gated on the function-open check, and this method changes nothing when the
        // check fails. The normal button has no such check.
        bool issopen = CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.ELITE_MODE);
        if (!issopen)
            return;
        ShowEliteQuest(true);
    }
    #endregion
}
