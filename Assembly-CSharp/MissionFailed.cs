/*
 * Runs the defeat screen when a battle is lost. Start blurs the screen, stops music, plays the
 * lose sound, hides the player's virtual stick and closes the talking panel. It then reports the
 * loss to the stage for PVE quest types, or to the server for expedition and guild raid quests.
 * The only button hands off to QuestBattleFailed, and OnClose ends the blur that Start began.
 */
using UnityEngine;
using System.Collections.Generic;

public class MissionFailed : UI_Panel
{
    public List<GameObject> BtnList = new List<GameObject>();

    private void Start()
    {
        Singleton<TransitionManager>.I.BlurScreen(0.5f);
        // Assigning with = replaces any earlier click handler on this button instead of adding to
        // it.
        UIEventListener.Get(transform.FindChild("Button").gameObject).onClick = OnClickClose;
        Singleton<SoundManager>.I.StopMusic();
        Singleton<SoundManager>.I.PlaySFX("ui_battle_lose");
        Singleton<PlayerModel>.I.currentPlayer.controller.HiddenVirtualStick();

        Singleton<UIManager>.I.ClosePanel<TalkingPanel>();

        if (Util.Is_PVE_BattleType(Singleton<PlayerModel>.I.mQuestCategory))
        {
            Singleton<StageManager>.I.Failure();
        }

        //戰鬥結束向Server發訊
        switch (Singleton<PlayerModel>.I.mQuestCategory)
        {
            case Cfg.QuestCategory.EXPEDITION:
                Singleton<SocketMgr>.I.RequestExpeditionAfterQuest(Singleton<PlayerModel>.I.mCurExpeditionEntry,
                                                                   false);
                break;
            case Cfg.QuestCategory.GUILD_RAID:
                Singleton<SocketMgr>.I.RequestAfterGuildWarFight(Singleton<StageManager>.I.fight_arena_id, false);
                break;
        }

        // The hint tutorial (setup 100) runs at most once: only after a main quest fails at level
        // 9 or higher. SetQuestIsFailed saves a flag so that later failures skip it.
        if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.MAIN &&
            Singleton<PlayerModel>.I.UserInfo.mUserInfo.level >= 9)
        {
            if (!Singleton<SaveDataManager>.I.GetQuestIsFailed())
            {
                //開啟提示教學
                Singleton<TutorialManager>.I.Setup(100);

                Singleton<SaveDataManager>.I.SetQuestIsFailed();
            }
        }
    }

    public override void OnClose()
    {
        // Ends the blur started in Start before the base panel close runs.
        Singleton<TransitionManager>.I.EndBlurScreen();

        base.OnClose();
    }

    private void OnClickClose(GameObject obj)
    {
        CommonFunc.I.QuestBattleFailed();
    }
}
