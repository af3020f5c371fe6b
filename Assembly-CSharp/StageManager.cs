/*
 * Runs one battle stage as a singleton component. BeginQuest (PvE) and BeginArena (arena and other
 * categories) clear old stage objects, choose StageData, build the battle decks in the PlayerModel
 * singleton, then hand control to StateContext with a setting state. CreateAsyncStage builds the
 * map: scene, MAPS root, stoppers, walls, path penalties and a monster cache. Update ticks the
 * current state and advances playingTimer each frame. The public on... hooks use that timer,
 * currentStage and PlayerModel counters to spawn monsters, drop barriers, refresh UI and move to
 * clear, fail or result states. EndQuest and EndQuestAsync tear the stage down and destroy this
 * component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;
using Cfg;

public class StageManager : Singleton<StageManager>
{
    /// <summary>
    /// Holds the active stage state. Update forwards every frame to it through OnUpdate, and each
    /// transition method below replaces it with a newly built state object.
    /// </summary>
    public StateContext<StageManager> StateContext = new StateContext<StageManager>();

    /// <summary>
    /// The last three members are aliases, not new values. Counting from Idle = 0, TowerRush is 21
    /// and Max is 22, while FightTitan_PvE equals FightTitan (13) and the two FirstIn aliases equal
    /// FirstInSetting (14) and FirstInCutScene (15).
    /// </summary>
    public enum State
    {
        Idle,
        Setting,
        StageIn,
        Playing,
        CreateChar,
        Talking,
        BossAppear,
        Continue,
        Clear,
        Fail,
        Result,
        Editor,
        Guild,
        FightTitan,
        FirstInSetting,
        FirstInCutScene,
        FirstInFightBoss,
        FirstInCreatePlayer,
        Single,
        Wait,
        Group,
  
        TowerRush,

  
        Max,
        GameStateSetting_FirstIn = FirstInSetting,
        GameCutScene_FirstIn = FirstInCutScene,
        FightTitan_PvE = FightTitan,
    }

    /// <summary>
    /// Player is an alias with the same value as SelfTeam. FindTeamType falls back to OtherTeam for
    /// a card it cannot place.
    /// </summary>
    public enum TeamType
    {
        SelfTeam,
        OtherTeam,
        Player = SelfTeam,
    }
    public enum TalkStepType
    {
        Talk = 0,
        Screen = 1,
    }

    /// <summary>
    /// Last count shown by a counted quest tip. It starts at -1 so that a first call with a count
    /// of 0 still differs and builds the text.
    /// </summary>
    private int curentNum = -1;
    /// <summary>
    /// Chooses branches in CreateAsyncStage and ReplaceGroupPlayer. BeginQuest sets it to true and
    /// BeginArena sets it to false.
    /// </summary>
    public bool isPvE = true;
    /// <summary>
    /// Compared with a sub-mission's checkVal by IsComboxNumberMax. resetSubMission sets it back to
    /// 0 for each quest.
    /// </summary>
    public int maxComboPoint;
    /// <summary>
    /// Created by BeginQuest. DropItems adds coin and diamond totals to it, and GenerateSubMission
    /// appends the three sub-mission flags.
    /// </summary>
    public CombatResult currentResult;
    public StageManagerStateFightTitan.Step titan_step;
    public Cfg.Expedition cfgExpedition;
    public Monster bossMonster;
    public EffectController effectPlay;
    public float smoothTime = 10.3f;
    public float RotatesmoothTime = 1.3f;
    public  Cfg.Quest currentQuest { get; set; }
    public StageModel currentStage { get; set; }
    public StageData currentStageData { get; set; }
    /// <summary>
    /// Recreated on every CreateAsyncStage call. StopperRoot and ObjectRoot are parented under it,
    /// and effects are parented to it through EffManager.
    /// </summary>
    public GameObject MapRoot;
    private GameObject ObjectRoot;
    /// <summary>
    /// Created only by AsyncCreateStoppers, which runs only in PvE. popPlayerStopper parents its
    /// barriers here, so it needs that coroutine to have run first.
    /// </summary>
    private GameObject StopperRoot;
    /// <summary>
    /// Static, so it is kept across StageManager instances. BeginQuest and BeginArena store the
    /// scene that was active before the battle, and transitionEndQuest changes back to it.
    /// </summary>
    public static SceneManager.Scene lastSceneType;
    /// <summary>
    /// Keeps the last text that was built. When no requirement branch matches, the previous text
    /// stays and is pushed to the UI again.
    /// </summary>
    public string questTips { get; set; }
    /// <summary>
    /// Builds the quest tip from a localized format word chosen by the requirement. The counted
    /// requirements return early when num equals curentNum, skipping the UI push as well. For
    /// example, onMissionComplete reporting 3 kills on two evaluated ticks rebuilds the text only
    /// on the first. The other requirements rebuild the text on every call and pick a different tag
    /// argument depending on isFinish.
    /// </summary>
    private void updateQuestTips(bool isFinish, int num)
    {
        if (currentQuest.requirement == QuestRequirementType.KILL_ALL) {
            questTips = ConfigManager.I.GetWord(729);
        }
        else if (currentQuest.requirement == QuestRequirementType.FIND_BOSS) {
            Cfg.Monster cfgMon = currentStage.getBossCfg();
            // isFinish becomes the number 0 or 1 in the format arguments, not a flag string.
            questTips = string.Format(ConfigManager.I.GetWord(720),
                                      cfgMon.name,
                                      "[ffff00]", isFinish == false ? 0 : 1);
        }
        else if (currentQuest.requirement == QuestRequirementType.KILL_MONSTER) {
            if (curentNum == num) {
                return;
            }
            curentNum = num;
            // This branch, like the other counted ones except PROTECTED_TARGET, reads m.name
            // without a null check, so questFinishEntry must exist in the Monster config.
            Cfg.Monster m = ConfigManager.I.getByEntry<Cfg.Monster>(currentQuest.questFinishEntry);
            questTips = string.Format(ConfigManager.I.GetWord(721),
                                      currentQuest.questFinishNum,
                                      m.name,
                                      "[ffff00]", curentNum);
        }
        else if (currentQuest.requirement == QuestRequirementType.COME_MONSTER) {
            if (curentNum == num) {
                return;
            }
            curentNum = num;
            Cfg.Monster m = ConfigManager.I.getByEntry<Cfg.Monster>(currentQuest.questFinishEntry);
            // The argument order here differs from KILL_MONSTER: name, tag, current count, then
            // target count.
            questTips = string.Format(ConfigManager.I.GetWord(726),
                                      m.name,
                                      "[ff0000]", curentNum, currentQuest.questFinishNum);
        }
        else if (currentQuest.requirement == QuestRequirementType.PROTECTED_MONSTER) {
            //PROTECTED_MONSTER
            if (curentNum == num) {
                return;
            }
            curentNum = num;
            Cfg.Monster m = ConfigManager.I.getByEntry<Cfg.Monster>(currentQuest.questFinishEntry);
            questTips = string.Format(ConfigManager.I.GetWord(728), 
                                      m.name, "[ffff00]", curentNum, currentQuest.questFinishNum);
        }
        else if (currentQuest.requirement == QuestRequirementType.FIND_DEMON) {
            questTips = string.Format(ConfigManager.I.GetWord(722),
                                      isFinish == false ? "[ffff00]" : "[00ff00]");
        }
        else if (currentQuest.requirement == QuestRequirementType.FIND_DEMON_LIMIT_TIME) {
            questTips = string.Format(ConfigManager.I.GetWord(723),
                                      isFinish == false ? "[ffff00]" : "[00ff00]",
                                      currentQuest.limitTime);
        }
        else if (currentQuest.requirement == QuestRequirementType.PROTECTED_TARGET) {
            // PROTECTED_TARGET allows a missing monster entry. With name "X" and limitTime 60, val
            // is "X 60"; with no monster it is just "60".
            Cfg.Monster m = ConfigManager.I.getByEntry<Cfg.Monster>(currentQuest.questFinishEntry);
            string val = null;
            if (m != null) {
                val = string.Format("{0} {1}", m.name, currentQuest.limitTime);
            }
            else {
                val = string.Format("{0}", currentQuest.limitTime);
            }
            questTips = string.Format(ConfigManager.I.GetWord(730),
                                      isFinish == false ? "[ffff00]" : "[00ff00]",
                                      val);
        }
        else if (currentQuest.requirement == QuestRequirementType.DESTROY_BREAKABLE) {
            if (curentNum == num) {
                return;
            }
            curentNum = num;
            Cfg.Breakable b = ConfigManager.I.getByEntry<Cfg.Breakable>(currentQuest.questFinishEntry);
            questTips = string.Format(ConfigManager.I.GetWord(724),
                                      currentQuest.questFinishNum,
                                      b.name,
                                      isFinish == false ? "[ffff00]" : "[00ff00]", curentNum);
        }
        else if (currentQuest.requirement == QuestRequirementType.TOUCH_KILL_TRIGGER) {
            if (curentNum == num) {
                return;
            }
            curentNum = num;
            Cfg.Trigger t = ConfigManager.I.getByEntry<Cfg.Trigger>(currentQuest.questFinishEntry);
            questTips = string.Format(ConfigManager.I.GetWord(725),
                                      currentQuest.questFinishNum,
                                      t.name,
                                      isFinish == false ? "[ffff00]" : "[00ff00]",
                                      curentNum);
        }
        // questTips is still null only if no branch has set it on this or any earlier call.
        if (questTips != null) {
            BattleUI ui = Singleton<UIManager>.I.GetPanelFast<BattleUI>();
            if (ui != null) {
                ui.UpdateQuestTips(questTips);
            }
        }
    }

    /// <summary>
    /// Filled by BeginArena. GetOppoAliveCard, GetAliveCard, FindTeamType and isTeamAlive read both
    /// lists and skip null slots, but the lists themselves must be set before these run.
    /// </summary>
    public List<CardModel> selfCardList { get; set; }

    public List<CardModel> otherCardList { get; set; }

    public int fight_arena_id { get; set; }

    #region 强制换位置代码
    /// <summary>
    /// selfDeck is the same object as PlayerModel.battleDeck from BeginArena, and otherDeck wraps
    /// otherCardList.
    /// </summary>
    public DeckModel selfDeck { get; set; }

    public DeckModel otherDeck { get; set; }
    #endregion

    public QuestCategory arenaType { get; set; }

    /// <summary>
    /// Set by onArenaMissionComplete just before it switches to the result state.
    /// </summary>
    public bool isSelfWin { get; set; }

    /// <summary>
    /// Searches the self list and then the other list, and returns the first living card whose team
    /// id differs from the id of self. Teams are compared with GetTeamID rather than by list, so
    /// the result can come from either list. Returns null when none is found, and self must not be
    /// null.
    /// </summary>
    public CardModel GetOppoAliveCard(CardModel self)
    {
        foreach (var cardModel in selfCardList) {
            if (cardModel == null) {
                continue;
            }
            if (cardModel.IsDead == false
                && self.GetTeamID() != cardModel.GetTeamID()) {
                return cardModel;
            }
        }
        foreach (var cardModel in otherCardList) {
            if (cardModel == null) {
                continue;
            }
            if (cardModel.IsDead == false
                && self.GetTeamID() != cardModel.GetTeamID()) {
                return cardModel;
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the first living, non-null card in list order for the chosen side, or null when that
    /// list is empty or every card is dead.
    /// </summary>
    public CardModel GetAliveCard(TeamType type)
    {
        if (type == TeamType.SelfTeam) {
            foreach (var cardModel in selfCardList) {
                if (cardModel == null) {
                    continue;
                }
                if (cardModel.IsDead == false) {
                    return cardModel;
                }
            }
        }
        else {
            foreach (var cardModel in otherCardList) {
                if (cardModel == null) {
                    continue;
                }
                if (cardModel.IsDead == false) {
                    return cardModel;
                }
            }
        }
        return null;
    }
    /// <summary>
    /// The active fighter on each side for ReplaceSinglePlayer. The incoming card takes the
    /// outgoing one's position, rotation and TargetRotate.
    /// </summary>
    public Player currentSelfPlayer { get; set; }
    public Player currentOtherPlayer { get; set; }

    /// <summary>
    /// Membership is checked by reference. A card in neither list logs an error and counts as
    /// OtherTeam, so ReplaceGroupPlayer ignores it and ReplaceSinglePlayer treats it as an
    /// opponent.
    /// </summary>
    public TeamType FindTeamType(CardModel unit)
    {
        if (selfCardList.Contains(unit)) {
            return TeamType.SelfTeam;
        }
        if (otherCardList.Contains(unit)) {
            return TeamType.OtherTeam;
        }
        Debug.LogError("Cant Find Team Type");
        return TeamType.OtherTeam;
    }

    /// <summary>
    /// Puts every card on the auto-fight controller and places it at a spawn id. The self side
    /// counts from 0 and the other side from 4, plus the list index. A null slot still uses up its
    /// index, so the other team's card at i = 2 goes to spawn 6 whether or not slots 0 and 1 are
    /// filled.
    /// </summary>
    public void SpawnGorupPlayer(TeamType teamType, List<CardModel> cards)
    {

        Player.ControllerMode mode =  Player.ControllerMode.AutoFightController;

        int teamBaseIndex = (teamType == TeamType.SelfTeam ? 0 : 4);
        for (int i = 0; i < cards.Count; ++i) {

            CardModel unit = cards[i];
            if (unit == null) {
                continue;
            }

            unit.player.SetControllerMode(mode);
            unit.player.StepIn(false);
           
            unit.player.SetPositionBySpawn(currentStageData.getSpawnById(teamBaseIndex + i));
            unit.player.CreateArenaTeamEffect(teamType);
        }
    }

    /// <summary>
    /// Swaps the given card in as its side's active fighter. Self side: the new card inherits the
    /// outgoing player's controller mode, or UserController if there is none, and becomes the
    /// camera target and PlayerModel.currentPlayer. Other side: the new card always gets the arena
    /// opponent controller. Placement copies the outgoing player's pose, or uses spawn 0 or 4 when
    /// there was no previous fighter.
    /// </summary>
    public void ReplaceSinglePlayer(CardModel unit, bool playStepInAnim)
    {
        TeamType teamType = FindTeamType(unit);

        unit.player.Idle(false);

        Player currentPlayer = null;

        SpawnData spawnData;

        if (teamType == TeamType.SelfTeam) {
            Singleton<PlayerModel>.I.battleCardModel = unit;
            if (currentSelfPlayer != null) {
                // The mode is read before Candidate is called on the outgoing player, and it is
                // then applied to the incoming card.
                Player.ControllerMode mode = currentSelfPlayer.currentControlerMode;
                currentSelfPlayer.Candidate();
                unit.player.SetControllerMode(mode);
            }
            else {
                unit.player.SetControllerMode(Player.ControllerMode.UserController);
            }
            // Keeps the outgoing player so its transform can be copied once the new player has
            // stepped in.
            currentPlayer = currentSelfPlayer;
            currentSelfPlayer = unit.player;
            spawnData = currentStageData.getSpawnById(0);

            Singleton<UIManager>.I.setFollowCameraPlayer(unit.player);
            Singleton<PlayerModel>.I.currentPlayer = unit.player;
        }
        else {
            if (currentOtherPlayer != null) {
                currentOtherPlayer.Candidate();
            }
            currentPlayer = currentOtherPlayer;
            currentOtherPlayer = unit.player;
            currentOtherPlayer.SetControllerMode(Player.ControllerMode.AutoArenaOtherFightController);
            spawnData = currentStageData.getSpawnById(4);
        }

        unit.player.CreateArenaTeamEffect(teamType);
        unit.player.StepIn(playStepInAnim);

        if (currentPlayer != null) {

            // Copies the rotation as well as TargetRotate so the new fighter keeps facing the way
            // the old one was turning.
            unit.player.myTransform.position = currentPlayer.myTransform.position;
            unit.player.myTransform.rotation = currentPlayer.myTransform.rotation;
            unit.player.TargetRotate = currentPlayer.TargetRotate;
        }
        else {
            unit.player.SetPositionBySpawn(spawnData);
        }
    }

    /// <summary>
    /// 非Pve的BattleType，type为QuestType
    /// </summary>
    /// <param name="otherlayer"></param>
    /// <param name="type"></param>
    /// <param name="quest_entry"></param>
    public void BeginArena(Net.Friend otherlayer, QuestCategory type,int quest_entry, List<CardModel> cards = null)
    {

        isPvE = false;
        realDestroyStageObject();
        VirtualStick.CreateInstance();
        lastSceneType = Singleton<SceneManager>.I.currentSceneType;

        if (type == QuestCategory.ARENA) {
            Singleton<PlayerModel>.I.mQuestCategory = type;
            currentStageData = Singleton<ResourceManager>.I.Load<StageData>("Stage/jjc");
        }
        else if (type == QuestCategory.MAIN_MISSION) {

            Cfg.Quest q = ConfigManager.I.getByEntry<Cfg.Quest>(quest_entry);
            Singleton<PlayerModel>.I.mQuestCategory = type;
            Singleton<PlayerModel>.I.mCurQuestEntry = quest_entry;
            currentStage = StageModel.createStageMode(q.stageId, q.monSeq);
            currentStageData = Singleton<ResourceManager>.I.Load<StageData>("Stage/" + q.stageId);
        }
        else if (type == QuestCategory.GROUP_PVP_ARENA || type == QuestCategory.GUILD_LEAGUE_BATTLE || type == QuestCategory.QuestCategory_BloodFgiht) {
            Singleton<PlayerModel>.I.mQuestCategory = type;
            currentStageData = Singleton<ResourceManager>.I.Load<StageData>("Stage/jjc");
        }

        // The self list shares the current deck's list, or is the cards given (the blood fight's
        // lineup). The opponent's cards are fresh models built from the friend's deck.
        selfCardList = cards != null ? cards : Singleton<PlayerModel>.I.currentDeck.CardList;
        otherCardList = new List<CardModel>();
        // Each entry of the friend's deck becomes a new CardModel, so the opponent's state is
        // separate from that friend data.
        foreach (var userCard in otherlayer.deck) {
            CardModel cmodel = new CardModel(userCard);
            otherCardList.Add(cmodel);
        }
        arenaType = type;

        // The battle deck wraps selfCardList but keeps the id of the current deck, while otherDeck
        // is built without an id.
        Singleton<PlayerModel>.I.battleDeck = new DeckModel(selfCardList, Singleton<PlayerModel>.I.currentDeck.deckId);
        Singleton<PlayerModel>.I.battleCardModel = null;
        selfDeck  = Singleton<PlayerModel>.I.battleDeck;
        otherDeck = new DeckModel(otherCardList);
        isValiable = true;
        StateContext.SetState(new StageManagerStateSetting(this));
    }


    /// <summary>
    /// Returns true at the first living non-null card. An empty list or a list of only nulls counts
    /// as defeated.
    /// </summary>
    private bool isTeamAlive(List<CardModel> cards)
    {
        foreach (var card in cards) {

            if (card == null) {
                continue;
            }
            if (card.IsDead == false) {
                return true;
            }
        }
        return false; 
    }

    /// <summary>
    /// Arena counterpart of onUpdateTriggerCreateMonster, and a no-op unless currentStage is set.
    /// Every spawn whose needPopEnemy reports it due at playingTimer is popped with true, with no
    /// boss cut-in branch.
    /// </summary>
    public void onArenaUpdateTriggerCreateMonster()
    {
        if (currentStage == null) {
            return;
        }
        foreach (var spawnModel in currentStage.stageEnemies) {

            if (spawnModel.needPopEnemy(currentStage, playingTimer)) {

                spawnModel.PopStageObject(currentStage, true);
            }
        }
    }

    /// <summary>
    /// Pushes text to an open BattleUI without storing it in questTips.
    /// </summary>
    private void updateRequirementTip(string questTips)
    {
        BattleUI ui = Singleton<UIManager>.I.GetPanelFast<BattleUI>();
        if (ui != null) {
            ui.UpdateQuestTips(questTips);
        }
    }

    /// <summary>
    /// Pushes the same word that the KILL_ALL tip uses, then decides the winner. The self team is
    /// checked first, so if both teams are down on the same check the other team wins. While both
    /// teams have a living card nothing changes.
    /// </summary>
    public void onArenaMissionComplete()
    {
        updateRequirementTip(ConfigManager.I.GetWord(729));

        if (isTeamAlive(selfCardList) == false) {
            isSelfWin = false;
            ArenaResult(TeamType.OtherTeam);
        }
        else if (isTeamAlive(otherCardList) == false) {
            isSelfWin = true;
            ArenaResult(TeamType.SelfTeam);
        }
    }

    /// <summary>
    /// Advanced in Update by the scaled Time.deltaTime and zeroed by Setup, so it stops while the
    /// time scale is 0. Spawn timing, quest limitTime and FINISH_IN_SECONDS all compare against it.
    /// </summary>
    public float playingTimer { get; set; }

    /// <summary>
    /// onPlayerDead adds one entry per death, duplicates included, so the count is the number of
    /// deaths. resetSubMission empties it.
    /// </summary>
    List<int> deadCardEntries = new List<int> ();
    public bool noPlayerGainStatus = true;
    public bool noPlayerGainStageDamage = true;
    /// <summary>
    /// Called by BeginQuest so that sub-mission tracking starts fresh for each quest.
    /// </summary>
    void resetSubMission()
    {
        deadCardEntries.Clear();
        noPlayerGainStatus = true;
        noPlayerGainStageDamage = true;
        maxComboPoint = 0;
    }

    /// <summary>
    /// A missing SubMission entry gives null, which the overload below treats as not finished.
    /// </summary>
    public bool isSubMissionFinished(int subMissionEntry)
    {
        SubMission submission = ConfigManager.I.getByEntry<SubMission>(subMissionEntry);
        return isSubMissionFinished(submission);
    }

    private bool isSubMissionFinished(SubMission submission)
    {
        if (submission == null) {
            return false;
        }
   
        // checkVal means something different for each category: weapon type, card count, seconds,
        // combo points, allowed deaths or gender. For example, FINISH_IN_SECONDS with checkVal 90
        // passes at a playingTimer of 85.2 and fails at 90.5. Unknown categories are not finished.
        switch (submission.category) {
                    case (int)SubMissionCategory.DESTROY_ALL_ENEMY:
                        return IsDestroyAllEnemy();
                    case (int)SubMissionCategory.ONLY_USE_ONE_JOB:
                        return IsOnlyOneJob((WeaponType)submission.checkVal);
                    case (int)SubMissionCategory.OPEN_ALL_BOX:
                        return IsOpendAllTreasure();
                    case (int)SubMissionCategory.PLAYER_ALL_ALIVE:
                        return IsPlayerAllAlive();
                    case (int)SubMissionCategory.NO_EXTRA_STATUS:
                        return IsNoStatusPlayer();
                    case (int)SubMissionCategory.USE_CARD_COUNT:
                        return IsPlayerMemberMatch(submission.checkVal);
                    case (int)SubMissionCategory.FINISH_IN_SECONDS:
                        return playingTimer <= submission.checkVal;
                    case (int)SubMissionCategory.COMBOX_COUNT:
                        return IsComboxNumberMax(submission.checkVal);
                    case (int)SubMissionCategory.DEAD_PLAYER:
                        return checkDeadPlayerCount(submission.checkVal);
                    case (int)SubMissionCategory.FRIEND_ALIVE:
                        return IsFriendAlive();
                    case (int)SubMissionCategory.DEPEND_GENER:
                        return IsGenderMatch(submission.checkVal);
                    case (int)SubMissionCategory.NO_DAMAGE_STAGE:
                        return IsNoStageDamagePlayer();
                default:
                        return false;
         }
    }
    /// <summary>
    /// Appends exactly three flags in the order sub-mission 1, 2, 3, with missing entries counting
    /// as false, so each call adds three more items. Requires currentQuest to be set.
    /// </summary>
    public void GenerateSubMission()
    {
        if (currentResult == null)
            return;

        if (isSubMissionFinished(currentQuest.subMission1Entry)) {
            currentResult.submissions.Add(true);
        }
        else {
            currentResult.submissions.Add(false);
        }

        if (isSubMissionFinished(currentQuest.subMission2Entry)) {
            currentResult.submissions.Add(true);
        }
        else {
            currentResult.submissions.Add(false);
        }
        if (isSubMissionFinished(currentQuest.subMission3Entry)) {
            currentResult.submissions.Add(true);
        }
        else {
            currentResult.submissions.Add(false);
        }
    }

    /// <summary>
    /// Only targetable DESTROY spawns that appear at BEGIN or BEGIN_DELAY must be dead. Spawns that
    /// appear later are ignored, and a stage with no such spawns passes.
    /// </summary>
    public bool IsDestroyAllEnemy()
    {
        foreach (var spawn in currentStage.stageEnemies) {

            if (spawn.isTargetable() == false) {
                continue;
            }

            if (spawn.cfgStageMonster.swapType != SwapType.DESTROY) {
                continue;
            }

            if (spawn.cfgStageMonster.appear == MonsterAppearType.BEGIN ||
                spawn.cfgStageMonster.appear == MonsterAppearType.BEGIN_DELAY){
                if (spawn.isDead == false){
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Every TREASURE spawn must report isDead. A stage with no treasure spawns passes.
    /// </summary>
    public bool IsOpendAllTreasure()
    {
        foreach (var spawn in currentStage.stageEnemies) {

            if (spawn.swapType != SwapType.TREASURE) {
                continue;
            }
            if (spawn.isDead == false) {
                return false;
            }
        }
        return true;
    }

    public bool IsPlayerAllAlive()
    {
        if (deadCardEntries.Count > 0) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// count is the number of deaths allowed, inclusive. With count 1, one death passes and two
    /// deaths fail.
    /// </summary>
    public bool checkDeadPlayerCount(int count)
    {
        if (deadCardEntries.Count <= count) {
            return true;
        }
        return false;
    }

    public bool IsFriendAlive()
    {
        // A missing friend fails this check as well as a dead one.
        if (Singleton<PlayerModel>.I.currentFriend == null ||
            Singleton<PlayerModel>.I.currentFriend.IsDead()) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Each non-null card in the battle deck must have the given weapon type. An empty deck passes,
    /// and a missing battle deck fails.
    /// </summary>
    public bool IsOnlyOneJob(WeaponType weaponType)
    {
        if (Singleton<PlayerModel>.I.battleDeck == null) {
            return false;
        }
        foreach (var card in Singleton<PlayerModel>.I.battleDeck.CardList) {

            if (card == null) {
                continue;
            }

            if (card.CfgCard.weaponType != weaponType) {
                return false;
            }
        }
        return true;
    }

    public bool IsComboxNumberMax(int point)
    {
        if (maxComboPoint >= point) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Same scan as IsOnlyOneJob, but it compares each card's sex with the value.
    /// </summary>
    public bool IsGenderMatch(int gener)
    {
        if (Singleton<PlayerModel>.I.battleDeck == null) {
            return false;
        }
        foreach (var card in Singleton<PlayerModel>.I.battleDeck.CardList) {

            if (card == null) {
                continue;
            }

            if (card.CfgCard.sex != gener) {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Counts non-null slots and requires an exact match: a deck [A, null, B] passes for 2 and
    /// fails for 3. Unlike the two checks above it does not test battleDeck for null, so a battle
    /// deck must already be set, as BeginQuest does.
    /// </summary>
    public bool IsPlayerMemberMatch(int count)
    {
        int c = 0;
        for (int i = 0; i < Singleton<PlayerModel>.I.battleDeck.CardList.Count; ++i) {
            if (Singleton<PlayerModel>.I.battleDeck.CardList[i] != null) {
                c++;
            }
        }

        if(c == count){
                return true;
        }
        return false;  
    }

    public bool IsNoStatusPlayer()
    {
        return noPlayerGainStatus;
    }

    public bool IsNoStageDamagePlayer()
    {
        return noPlayerGainStageDamage;
    }

    public void onPlayerDead(int cardEntry)
    {
        deadCardEntries.Add(cardEntry);
    }

    /// <summary>
    /// Number of pickups a drop splits into: under 1000 gives 3, under 10000 gives 4, otherwise 5.
    /// Zero and negative counts fall into the first band.
    /// </summary>
    int dropNumByCount(int dropCount)
    {
        if (dropCount < 1000) {
            return 3;
        }
        else if (dropCount < 10000) {
            return 4;
        }
        else {
            return 5;
        }
    }

    /// <summary>
    /// Template 0 means no drop. The full config amount of coins or diamonds goes into
    /// currentResult whatever percent is, and HP is never added there. The pickups each carry
    /// (int)(count * percent) / splitNum, so integer division drops the remainder: 2500 coins at
    /// percent 0.5 gives 4 pickups of 312, which is 1248 shown. Each pickup aims at the current
    /// player's CenterPoint, so a current player must exist.
    /// </summary>
    public void DropItems(int dropTemplateId,Vector3 position,Vector3 basePosition, float percent = 1)
    {
        if (dropTemplateId == 0) {
            return;
        }

        DropTable drop = ConfigManager.I.getDropByTemplate(dropTemplateId);

        if (drop == null) {
            return;
        }

        if (currentResult != null) {

            //金币
            if (drop.dropType == DropType.COIN) {
                currentResult.AddMoney(drop.dropCount);
            }
            //钻石
            else if (drop.dropType == DropType.DIAMOND) {
                currentResult.AddStone(drop.dropCount);
  
            }
        }
        if (drop.dropType == DropType.COIN && drop.dropCount > 0) {
            int splitNum = dropNumByCount(drop.dropCount);
            int dropCount = (int)(drop.dropCount * percent) / splitNum;
            Object prefabObj = Singleton<ResourceManager>.I.LoadModelPrefab("Money");
            for (int j = 0; j < splitNum; ++j) {
                // Each pickup is parented under this manager's transform and gets its DropItem
                // component at runtime.
                GameObject instance = Instantiate(prefabObj) as GameObject;
                DropItem item = instance.AddComponent<DropItem>();
                instance.transform.parent = this.transform;
                item.Setup(position, basePosition, Singleton<PlayerModel>.I.currentPlayer.CenterPoint, drop, dropCount);
            }

        }
        else if (drop.dropType == DropType.DIAMOND && drop.dropCount > 0) {
            int splitNum = dropNumByCount(drop.dropCount);
            int dropCount = (int)(drop.dropCount * percent) / splitNum;
            Object prefabObj = Singleton<ResourceManager>.I.LoadModelPrefab("Stone");
            for (int j = 0; j < splitNum; ++j) {
                GameObject instance = Instantiate(prefabObj) as GameObject;
                instance.transform.parent = this.transform;
                DropItem item = instance.AddComponent<DropItem>();
                item.Setup(position, basePosition, Singleton<PlayerModel>.I.currentPlayer.CenterPoint, drop, dropCount);
            }
        }
        else if (drop.dropType == DropType.HP && drop.dropCount > 0) {
            int splitNum = dropNumByCount(drop.dropCount);
            int dropCount = (int)(drop.dropCount * percent) / splitNum;
            Object prefabObj = Singleton<ResourceManager>.I.LoadModelPrefab("HP");
            for (int j = 0; j < splitNum; ++j) {
                GameObject instance = Instantiate(prefabObj) as GameObject;
                instance.transform.parent = this.transform;
                DropItem item = instance.AddComponent<DropItem>();
                item.Setup(position, basePosition,Singleton<PlayerModel>.I.currentPlayer.CenterPoint, drop, dropCount);
            }
        }
    }

    /// <summary>
    /// Coins and diamonds play the pickup sound. Coin, diamond and HP use the first pickup effect
    /// and any other drop type uses the second. Nothing happens without a current player.
    /// </summary>
    public void OnDropItemDestroy(DropTable drop)
    {
        if (Singleton<PlayerModel>.I.currentPlayer == null) {
            return;
        }

        if (drop.dropType == DropType.COIN ||
               drop.dropType == DropType.DIAMOND) {
                    Singleton<SoundManager>.I.PlaySFX("ui_coin_drop");
        }

        if (drop.dropType == DropType.COIN
            || drop.dropType == DropType.DIAMOND
            || drop.dropType == DropType.HP) {
            Singleton<EffManager>.I.Create("TX_Pickup01",
                                           Singleton<PlayerModel>.I.currentPlayer.CenterPoint);
        }
        else {
            Singleton<EffManager>.I.Create("TX_Pickup02",
                                           Singleton<PlayerModel>.I.currentPlayer.CenterPoint);
        }
    }

    /// <summary>
    /// The state is updated before the timer advances, so state logic sees the playingTimer value
    /// from before this frame's delta.
    /// </summary>
    void Update()
    {
        StateContext.OnUpdate();
        playingTimer += Time.deltaTime;
    }

    /// <summary>
    /// Starts the build coroutine on this component, so it stops if this component is destroyed.
    /// </summary>
    public void CreateAsyncStageRequest(System.Action onComplete, bool loadScene = true)
    {
        StartCoroutine(CreateAsyncStage(onComplete, loadScene));
    }

    /// <summary>
    /// When asset bundles are in use, loads the map's bundle from the persistent path so the scene
    /// can be loaded from it, then waits for LoadLevelAsync to finish. Unload(false) then frees the
    /// bundle but keeps the objects already loaded from it. If no operation comes back, the
    /// coroutine ends at once.
    /// </summary>
    IEnumerator AsncCreateStage(StageData sd)
    {
        AssetBundle bundle = null;
        if (SettingData.useAssetBundle) {
            WWW www = new WWW("file://" + Singleton<AssetBundleManager>.I.getPersistentPath(sd.mapName));
            yield return www;
            bundle = www.assetBundle;
        }
        AsyncOperation ao = Application.LoadLevelAsync(sd.mapName);
        if (ao == null) {
            yield break;
        }
        while (ao.isDone == false) {
            yield return null;
        }
        if (bundle != null) {
            bundle.Unload(false);
            bundle = null;
        }
    }

    /// <summary>
    /// Replaces any STOPPER root under MapRoot and builds one trigger BoxCollider per StopperData,
    /// using the data's local position, size and Y rotation on the Stopper layer. It yields a frame
    /// after each box and stops early if StopperRoot has been destroyed meanwhile. MapRoot must
    /// already exist.
    /// </summary>
    IEnumerator AsyncCreateStoppers(StageData sd)
    {
        Util.DeleteObject("STOPPER");
        StopperRoot = new GameObject("STOPPER");
        StopperRoot.transform.parent = MapRoot.transform;
        if (sd.stoppers != null) {
            for (int i = 0; i < sd.stoppers.Length; ++i) {
                StopperData rd = sd.stoppers[i];
                GameObject box = new GameObject("Stopper" + rd.StopperId);
                BoxCollider collider = box.AddComponent<BoxCollider>();
                box.transform.parent = StopperRoot.transform;
                box.transform.localPosition = rd.center;
                box.transform.localScale = rd.size;
                box.transform.localEulerAngles = new Vector3(0, rd.rotation, 0);
                box.layer = LayerManager.Stopper;
                collider.isTrigger = true;
                yield return null;
                if (StopperRoot == null) {
                    yield break;
                }
            }
        }
        yield return null;
    }

    /// <summary>
    /// Replaces the LIGHT, OBJECT and COLLIDER roots, then sets up the grid graph. For each pair of
    /// consecutive AI path points it finds a path and sets the penalty of every node on it to zero.
    /// Three points give two segments, and fewer than two points skip this. The path callback runs
    /// asynchronously, so each segment waits on the flag before the next starts. The Seeker is
    /// added only for this and destroyed afterwards.
    /// </summary>
    IEnumerator AsyncGripGraphObjects(StageData si)
    {
        Util.DeleteObject("LIGHT");
        Util.DeleteObject("OBJECT");
        Util.DeleteObject("COLLIDER");
        ObjectRoot = new GameObject("OBJECT");
        ObjectRoot.transform.parent = MapRoot.transform;
        yield return null;

        GridGraph gg = Util.SetupGridGraph();
        if (gg != null) {
            if (si.aiPathPoints != null && si.aiPathPoints.Length > 1) {
                Seeker seeker = gameObject.GetComponent<Seeker>();
                if (seeker == null) {
                    seeker = gameObject.AddComponent<Seeker>();
                }

                for (int i = 0; i < si.aiPathPoints.Length - 1; i++) {
                    bool isPathfindDone = false;
                    seeker.StartPath(si.aiPathPoints[i].position, si.aiPathPoints[i + 1].position, p => {
                        foreach (GraphNode node in p.path) {
                            node.Penalty = 0;
                        }
                        isPathfindDone = true;
                    });
                    while (isPathfindDone == false) {
                        yield return null;
                    }
                }
                Destroy(seeker);
            }
        }
    }

    /// <summary>
    /// Bounds takes a full size, so this zeroes penalties in a box 1 unit to each side horizontally
    /// and 10 units up and down around the spawn position.
    /// </summary>
    void AddPenaltyByPosition(GridGraph gg, SpawnData sd)
    {
        Vector3 size = new Vector3(2, 20, 2);
        Bounds b = new Bounds(sd.position, size);
        foreach (GraphNode node in gg.GetNodesInArea(b)) {
            node.Penalty = 0;
        }
    }

    /// <summary>
    /// Pops the first spawn whose stage-monster entry matches, or returns null. The match is cast
    /// to MonsterModel, so the entry must belong to a monster spawn.
    /// </summary>
    public Monster createMonsterByEntry(int stageMonsterEntry)
    {
        foreach (var spawn in currentStage.stageEnemies) {
            if (spawn.cfgStageMonster.entry == stageMonsterEntry) {
                MonsterModel m = (MonsterModel)spawn;
                return (Monster)m.PopStageObject(currentStage);
            }
        }
        return null;
    }

    /// <summary>
    /// Counter for onUpdateBattleBossHpBar, which does its work only when the value before the
    /// increment is even, so on every second call.
    /// </summary>
    int uiUpdateBattleBossTick = 0;
    bool isShowBattleBossHp = false; 
    /// <summary>
    /// isShowBattleBossHp records whether ShowBossHp was last given a boss or null, so a living
    /// boss is announced once and the bar is cleared through the else branch. Needs a current stage
    /// and a current player.
    /// </summary>
    public void onUpdateBattleBossHpBar()
    {
        if ((uiUpdateBattleBossTick++ % 2) == 0) {
            if (currentStage != null && Singleton<PlayerModel>.I.currentPlayer != null) {

                Monster boss = Singleton<CharacterManager>.I.GetBossEnemy();
                if (boss != null && boss.IsDead () == false && isShowBattleBossHp == false) {
                    isShowBattleBossHp = true;
                    Singleton<UIManager>.I.ShowBossHp(boss);

                }else if(isShowBattleBossHp){
                    isShowBattleBossHp = false;
                    Singleton<UIManager>.I.ShowBossHp(null);
                }
            }
        }
    }

    bool isShowBattleUI = false;
    /// <summary>
    /// Static, so the guide effect is shared across instances and outlives a destroyed manager
    /// until DestroyWayPoint removes it.
    /// </summary>
    private static EffectController groundGo = null;
    private float lastUpdateGoTime = -10f;
    /// <summary>
    /// While enemies are alive it records the time and removes a shown guide. When no enemy has
    /// been alive for more than 1 second of real time and the player is user-controllable, it shows
    /// the nearest waypoint and records the time again, so the guide moves at most about once a
    /// second. Real time is used, so the time scale does not delay it.
    /// </summary>
    public void onUpdateBattleUIGo()
    {
        if (Singleton<PlayerModel>.I.currentPlayer == null) {
            return;
        }
        int currentEnemyCount = Singleton<CharacterManager>.I.GetAliveEnemies().Count;
        if (currentEnemyCount > 0) {
            lastUpdateGoTime = Time.realtimeSinceStartup;
            if (isShowBattleUI) {
                isShowBattleUI = false;
                DestroyWayPoint();
            }
        }
        else if (Time.realtimeSinceStartup - lastUpdateGoTime > 1.0f &&
                 currentEnemyCount == 0 &&
                 currentStage != null &&
                 Singleton<PlayerModel>.I.currentPlayer != null &&
                 Singleton<PlayerModel>.I.currentPlayer.controller.IsUserControlable()
                ) {
            lastUpdateGoTime = Time.realtimeSinceStartup;
            this.ShowWayPoint();
            isShowBattleUI = true;
        }
    }

    /// <summary>
    /// Sets the last time 10 seconds back so the first check with no enemies passes the 1-second
    /// wait at once, and removes any guide left over.
    /// </summary>
    void SetupWayPoint()
    {
        lastUpdateGoTime = Time.realtimeSinceStartup - 10;
        DestroyWayPoint();
    }

    void DestroyWayPoint()
    {
        if (groundGo != null) {
            Singleton<EffManager>.I.DestroyEffect(groundGo);
            groundGo = null;
        }
    }
    /// <summary>
    /// Chooses the waypoint with the smallest squared distance, which orders the same as true
    /// distance without a square root. An empty array leaves index at -1 and returns. The guide
    /// effect is created once and then moved, placed through a raycast and turned about Y by the
    /// waypoint's rotationY degrees.
    /// </summary>
    void ShowWayPoint()
    {
        if (currentStage.stageData.wayPoints == null) {
            return;
        }

        float distance = float.MaxValue;
        int index = -1;
        for(int i = 0; i < this.currentStage.stageData.wayPoints.Length; ++i){

            var dis = (Singleton<PlayerModel>.I.currentPlayer.myTransform.position - this.currentStage.stageData.wayPoints[i].position).sqrMagnitude;
            if (dis < distance) {
                distance = dis;
                index = i;
            }
        }
        if (index == -1) {
            return;
        }

        if (groundGo == null) {
            groundGo = Singleton<EffManager>.I.Create("TX_Zhilu");
        }
        groundGo.transform.position = Util.GetValidRayCastPosForObject(this.currentStage.stageData.wayPoints[index].position);
        groundGo.transform.rotation = Quaternion.AngleAxis(this.currentStage.stageData.wayPoints[index].rotationY,Vector3.up);
    }



    /// <summary>
    /// DESTROY and RELATIVITY spawns are treated as monsters. A boss spawn goes through the boss
    /// appearance state unless StageManagerFirstInCutScene.isFirstFight is set, in which case it is
    /// popped directly like other monsters. Other spawn types are popped with the default argument.
    /// </summary>
    public void onUpdateTriggerCreateMonster()
    {
        if (currentStage == null) {
            return;
        }
        foreach (var spawnModel in currentStage.stageEnemies) {
            if (spawnModel.needPopEnemy(currentStage, playingTimer)) {
                if (spawnModel.swapType == SwapType.DESTROY ||
                    spawnModel.swapType == SwapType.RELATIVITY) {
                    MonsterModel mm = (MonsterModel)spawnModel;
                    if (mm.cfgMonster.isBoss && StageManagerFirstInCutScene.isFirstFight == false) {
                        BossAppear(mm);
                    }
                    else {
                        mm.PopStageObject(currentStage, true);
                    } 
                }
                else {
                    spawnModel.PopStageObject(currentStage);
                }
            }
        }
    }

    /// <summary>
    /// A stopper id of -1 means no barrier is active. Once every monster linked to the active id is
    /// dead, the barriers are removed.
    /// </summary>
    public void onUpdateStopper()
    {
        if (currentStage!= null && currentStage.currentStoperId != -1) {
            if (currentStage.IsMonsterDeathWithStopperId(currentStage.currentStoperId)) {
                DestroyPlayerStoppers();
            }
        }
    }

    /// <summary>
    /// Pre-incremented in onMissionComplete, so the first call (1) is skipped, the second (2) is
    /// evaluated, and so on.
    /// </summary>
    private int iMissionCompleteTick;

    /// <summary>
    /// Evaluates the quest requirement on every second call and switches to clear or fail, or
    /// refreshes the counted tip. Missing dictionary keys leave counts at 0 through TryGetValue.
    /// COME_MONSTER clears once playingTimer passes limitTime and fails once enough monsters have
    /// entered; the timer is tested first, so it wins when both hold. PROTECTED_MONSTER fails on
    /// any kill of the protected entry and clears when enough of them have entered.
    /// PROTECTED_TARGET fails on a kill and clears after limitTime.
    /// </summary>
    public void onMissionComplete()
    {
        if (this.currentQuest == null || (++iMissionCompleteTick) % 2 != 0)
            return;

        if (currentQuest.requirement == QuestRequirementType.KILL_ALL) {

            //通过杀怪数量判断
            if (currentStage.isEnemyAlive() == false) {  //功能怪全部死亡且小兵杀完

                ClearFinish();
            }

        }
        else if (currentQuest.requirement == QuestRequirementType.FIND_BOSS) {

            if (currentStage.isBossEnemyAlive() == null) { //boss杀死且小兵杀完

                ClearFinish();
            }

        }
        else if (currentQuest.requirement == QuestRequirementType.KILL_MONSTER) {
            //任务怪物放这集合里
            int currentCount = 0;
            Singleton<PlayerModel>.I.monsterKillCountMap.TryGetValue(currentQuest.questFinishEntry, out currentCount);
            if (currentCount >= currentQuest.questFinishNum) {
                ClearFinish();
            }
            else {
                updateQuestTips(false,currentCount);
            }

        }
        else if (currentQuest.requirement == QuestRequirementType.COME_MONSTER) {
            int currentCount = 0;
            Singleton<PlayerModel>.I.monsterEnterCountMap.TryGetValue(currentQuest.questFinishEntry, out currentCount);

            if (playingTimer > currentQuest.limitTime) {
                ClearFinish(false);
            }else if (currentCount >= currentQuest.questFinishNum) {
                FailedFinish("monter_enter");
            }
            else {
                updateQuestTips(false, currentCount);
            }
        }
        else if (currentQuest.requirement == QuestRequirementType.PROTECTED_MONSTER) {
            //是否有保护怪物死亡
            int currentCount = 0;
            Singleton<PlayerModel>.I.monsterKillCountMap.TryGetValue(currentQuest.questFinishEntry,
                                                                     out currentCount);
            if (currentCount > 0)   //一死就输
            {
                FailedFinish("protected_dead");
            }
            else {
                Singleton<PlayerModel>.I.monsterEnterCountMap.TryGetValue(currentQuest.questFinishEntry,
                                                                         out currentCount);
                if (currentCount >= currentQuest.questFinishNum) {
                    ClearFinish();
                }
                else {
                    updateQuestTips(false, currentCount);
                }
            }
        }
        else if (currentQuest.requirement == QuestRequirementType.DESTROY_BREAKABLE) {
            int currentCount = 0;
            Singleton<PlayerModel>.I.breakboxKillCountMap.TryGetValue(currentQuest.questFinishEntry, out currentCount);
            if (currentCount >= currentQuest.questFinishNum) {
                ClearFinish();
            }
            else {
                updateQuestTips(false,currentCount);
            }
        }
        else if (currentQuest.requirement == QuestRequirementType.FIND_DEMON) {
            //寻找boss
            if ((Singleton<PlayerModel>.I.currentPlayer.myTransform.position - requirementFinishPosition)
                .sqrMagnitude < 8)
            {
                ClearFinish();
            }
 
        }
        else if (currentQuest.requirement == QuestRequirementType.FIND_DEMON_LIMIT_TIME) {
            //限时到达
            if (playingTimer > currentQuest.limitTime) {
                ClearFinish();
            }
        }
        else if (currentQuest.requirement == QuestRequirementType.PROTECTED_TARGET) {
            //是否有保护怪物死亡
            int currentCount = 0;
            Singleton<PlayerModel>.I.monsterKillCountMap.TryGetValue(currentQuest.questFinishEntry,
                                                                     out currentCount);
            if (currentCount > 0)   //一死就输
            {
                FailedFinish("protected_dead");
            }
            else if (playingTimer > currentQuest.limitTime) {
                ClearFinish();
            }
        }
        else if (currentQuest.requirement == QuestRequirementType.TOUCH_KILL_TRIGGER) {
            int currentCount = 0;
            Singleton<PlayerModel>.I.touchKillCountMap.TryGetValue(currentQuest.questFinishEntry,
                                                                     out currentCount);
            if (currentCount >= currentQuest.questFinishNum) {
                ClearFinish();
            }
            else {
                updateQuestTips(false,currentCount);
            }
        }
    }

    /// <summary>
    /// Barriers created by CreatePlayerStopper. DestroyPlayerStoppers removes them and empties the
    /// list.
    /// </summary>
    private List<GameObject> playerStoppers = new List<GameObject>();

    /// <summary>
    /// Builds one obstacle under StopperRoot. The world position is set after parenting, and the z
    /// scale stretches it by size along its local z axis. Every child is put on the stage stopper
    /// layer. StopperRoot must exist, which holds only after AsyncCreateStoppers.
    /// </summary>
    GameObject popPlayerStopper(Vector3 pos, Vector3 euler, float size)
    {
        Object collider = Singleton<ResourceManager>.I.LoadModelPrefab("Obstacle");
        GameObject instance = Instantiate(collider) as GameObject;
        instance.transform.parent = StopperRoot.transform;
        instance.transform.localEulerAngles = euler;
        instance.transform.position = pos;
        instance.transform.localScale = new Vector3
            (1f, 1f, size);
        LayerManager.SetLayerRecursively(instance, LayerManager.StageStopper);
        playerStoppers.Add(instance);
        return instance;
    }

    /// <summary>
    /// The stopper id is reset even when there are no barriers, which stops onUpdateStopper
    /// checking it. Each barrier is destroyed after 1 second, but the list is emptied at once, so
    /// barriers created during that second start a new list.
    /// </summary>
    public void DestroyPlayerStoppers()
    {
        if (currentStage == null) {
            return;
        }
        currentStage.currentStoperId = -1;
        if (playerStoppers.Count == 0) {
            return;
        }
        foreach (GameObject go in playerStoppers) {
            Object.Destroy(go, 1.0f);
        }
        playerStoppers.Clear();
    }

    /// <summary>
    /// Records the id so onUpdateStopper watches that group's monsters, then makes one barrier per
    /// position, named for example "Obstacle id:3 0" for the first barrier of stopper 3.
    /// </summary>
    public void CreatePlayerStopper(StopperData stopData)
    {
        if (currentStage != null) {
            currentStage.currentStoperId = stopData.StopperId;
        }
        for (int i = 0; i < stopData.positions.Length; ++i) {
            GameObject go = popPlayerStopper(stopData.positions[i].position,
                                     new Vector3(0, stopData.positions[i].rotation, 0),
                                    stopData.positions[i].size);
            go.name = string.Format("Obstacle id:{0} {1}", stopData.StopperId, i);
        }
    }

    /// <summary>
    /// Order matters: Setup resets flags and the timer, the scene loads if asked, and then any MAPS
    /// object found is destroyed and replaced so that every later root hangs from a new one. PvE
    /// builds stoppers and transports. Walls and graph penalties follow for all modes, and PvE then
    /// warms the monster cache and resets the waypoint guide. Nested iterators are stepped with
    /// MoveNext and their yields passed through, so their waits still hold before onComplete runs.
    /// </summary>
    public IEnumerator CreateAsyncStage(System.Action onComplete, bool loadScene)
    {
        Setup();
        if (loadScene) {
            System.Collections.IEnumerator iter = AsncCreateStage(currentStageData);
            while (iter.MoveNext()) {
                yield return iter.Current;
            }
        }
        MapRoot = GameObject.Find("MAPS");
        if (MapRoot != null) {
            Destroy(MapRoot);
        }
        MapRoot = new GameObject("MAPS");

        Singleton<EffManager>.I.SetParent(MapRoot.transform);
        PreLoadStageData(MapRoot);
        if (isPvE) {
            yield return StartCoroutine(AsyncCreateStoppers(currentStageData));
            currentStage.CreateTransports();
        }
        currentStageData.DestroyWalls();
        currentStageData.CreateWalls(MapRoot.transform);

        System.Collections.IEnumerator createObjEnu = AsyncGripGraphObjects(currentStageData);
        while (createObjEnu.MoveNext()) {
            yield return createObjEnu.Current;
        }

        if (isPvE) {
            createObjEnu = CacheLoadMonster();
            while (createObjEnu.MoveNext()) {
                yield return createObjEnu.Current;
            }
            SetupWayPoint();
        }
        if (onComplete != null) {
            onComplete();
        }
    }

    /// <summary>
    /// The outgoing player takes replaceMode and moves to the Friend layer. The incoming card
    /// becomes user-controlled, the camera target, and the PlayerModel's current player and battle
    /// card, on the Player layer.
    /// </summary>
    void ReplaceGroupPlayerImpl(CardModel unit,Player.ControllerMode replaceMode)
    {
        if (Singleton<PlayerModel>.I.currentPlayer != null) {
            Singleton<PlayerModel>.I.currentPlayer.SetControllerMode(replaceMode);
            LayerManager.SetLayerRecursively(Singleton<PlayerModel>.I.currentPlayer.gameObject, LayerManager.Friend);
        }
        unit.player.SetControllerMode(Player.ControllerMode.UserController);
        Singleton<UIManager>.I.setFollowCameraPlayer(unit.player);
        LayerManager.SetLayerRecursively(unit.player.gameObject, LayerManager.Player);
        Singleton<PlayerModel>.I.currentPlayer = unit.player;
        Singleton<PlayerModel>.I.battleCardModel = unit;
    }

    /// <summary>
    /// PvE ignores null and the card already in control, plays the step-in and leaves the outgoing
    /// player on the friend controller. Other modes accept only self-team cards, skip StepIn and
    /// leave the outgoing player on auto-fight. A null card there is logged by FindTeamType and
    /// ignored.
    /// </summary>
    public void ReplaceGroupPlayer(CardModel unit)
    {
        if (isPvE) {
            if (unit == null) {
                return;
            }
            if (unit.player == Singleton<PlayerModel>.I.currentPlayer) {
                return;
            }
            unit.player.StepIn(true);
            ReplaceGroupPlayerImpl(unit,Player.ControllerMode.FriendController);
        }else{
            TeamType teamType = FindTeamType(unit);
            if (teamType != TeamType.SelfTeam) {
                return;
            }
            ReplaceGroupPlayerImpl(unit, Player.ControllerMode.AutoFightController);
        }
    }

    /// <summary>
    /// Single-character swap: the outgoing player goes back through Candidate and the new one
    /// copies its pose. With no current player it spawns at the stage's start point, so
    /// currentStage must be set. Ends by pointing the camera at the new player.
    /// </summary>
    public void ReplaceCharacter(CardModel unit,bool playStepInAnim)
    {
        if (unit == null) {
            return;
        }
        Singleton<PlayerModel>.I.battleCardModel = unit;
        Player currentPlayer = Singleton<PlayerModel>.I.currentPlayer;
        if (currentPlayer != null)
        {
            currentPlayer.Candidate();
        }
        unit.player.StepIn(playStepInAnim);
        Singleton<PlayerModel>.I.currentPlayer = unit.player;

        if (currentPlayer != null) {

            unit.player.myTransform.position = currentPlayer.myTransform.position;
            unit.player.myTransform.rotation = currentPlayer.myTransform.rotation;
            unit.player.TargetRotate = currentPlayer.TargetRotate;
        }
        else {
            unit.player.SetPositionBySpawn(currentStage.stageData.startPoint);
        }

        Singleton<UIManager>.I.setFollowCameraPlayer(unit.player);
        Singleton<UIManager>.I.followCamera.ResetEnabled(); //瞬移摄像机
    }

    /// <summary>
    /// Set true by Setup and BeginArena and false by UnSetup. EndQuest returns early and
    /// FailedFinish skips its report while it is false.
    /// </summary>
    private bool isValiable;

    public bool IsValid()
    {
        return isValiable;
    }


    private List<GameObject> cachedMonsterList = new List<GameObject>();

    /// <summary>
    /// Reads the state through the singleton instance rather than this. Any state that is not a
    /// StageManagerStateBase, or no state, disables input.
    /// </summary>
    public bool isInputEnable()
    {
        StageManagerStateBase state = Singleton<StageManager>.I.StateContext.CurrentState as StageManagerStateBase;
        if (state == null) {
            return false;
        }
        return state.IsInputEnable();
    }

    /// <summary>
    /// The null check also skips cached objects that Unity has already destroyed.
    /// </summary>
    public void ClearCacheMonster()
    {
        foreach (var cacheGo in cachedMonsterList) {
            if (cacheGo != null) {
                Destroy(cacheGo);
            }
        }
        cachedMonsterList.Clear();
    }

    /// <summary>
    /// Creates one instance per distinct modelId among DESTROY spawns, far from the play area, with
    /// 0.05 s between them. It then creates the spawn effect once, waits another 0.05 s and
    /// destroys everything. Models A, A, B give two instances. A modelId is recorded before its
    /// prefab loads, so a missing prefab is warned about only once.
    /// </summary>
    public IEnumerator CacheLoadMonster()
    {
        ClearCacheMonster();
        //美术需求，更换为非交战区的天空准备刷怪
        Vector3 farPosition = new Vector3(10000, 20000, 10000);
        List<string> monsterModelLoaded = new List<string>();
        for (int i = 0; i < currentStage.stageEnemies.Count; ++i) {


            SpawnModel sm = currentStage.stageEnemies[i];

            if (sm.swapType != SwapType.DESTROY) {
                continue;
            }
         
            MonsterModel mm = (MonsterModel)sm;
            if (string.IsNullOrEmpty(mm.cfgMonster.modelId)) {
                continue;
            }
            if (monsterModelLoaded.Contains(mm.cfgMonster.modelId) == false) {
                monsterModelLoaded.Add(mm.cfgMonster.modelId);
                Object monsterPrefab = Singleton<ResourceManager>.I.LoadPlayerPrefab(mm.cfgMonster.modelId);
                if (monsterPrefab == null) {
                    Debug.LogWarning("CfgMonster modelId cant find ,entry:" + mm.cfgMonster.entry +
                                     " modelId:" + mm.cfgMonster.modelId);
                    continue;
                }
                GameObject cacheGo = Instantiate(monsterPrefab) as GameObject;
                cacheGo.transform.position = farPosition;
                cachedMonsterList.Add(cacheGo);
                yield return new WaitForSeconds(0.05f);
            }
        }
        EffectController eff = Singleton<EffManager>.I.Create("TX_Chusheng-Guaiwu",farPosition,Quaternion.identity);
        yield return new WaitForSeconds(0.05f);
        foreach (var cacheGo in cachedMonsterList) {
            Object.Destroy(cacheGo);
        }
        cachedMonsterList.Clear();
        Singleton<EffManager>.I.DestroyEffect(eff);
        yield return null;
    }

    /// <summary>
    /// Set by PreLoadStageData for FIND_DEMON, COME_MONSTER and PROTECTED_MONSTER. Other
    /// requirements do not write it.
    /// </summary>
    Vector3 requirementFinishPosition;
    private EffectController effEnd = null;
    /// <summary>
    /// Puts an end-point effect at the quest's finish spawn for FIND_DEMON, or an escape-point
    /// effect for COME_MONSTER and PROTECTED_MONSTER, and stores that spawn's position. Needs
    /// currentStage whenever currentQuest is set.
    /// </summary>
    void PreLoadStageData(GameObject root)
    {
        if (currentQuest == null) {
            return;
        }
        string effectName = string.Empty;
        if (currentQuest.requirement == QuestRequirementType.FIND_DEMON) {
            effectName = "TX_Jieshudian";
        }
        else if (currentQuest.requirement == QuestRequirementType.COME_MONSTER ||
                 currentQuest.requirement == QuestRequirementType.PROTECTED_MONSTER) {
            effectName = "TX_Guaiwutaowang";
        }
        if (string.IsNullOrEmpty(effectName) == false) {
            float dir;
            currentStage.stageData.getSpawnById(currentQuest.questFinishSpawnId, out requirementFinishPosition, out dir);
            effEnd = Singleton<EffManager>.I.Create(effectName);
            effEnd.transform.parent = root.transform;
            effEnd.transform.position = Util.GetValidRayCastPosForObject(requirementFinishPosition);
        }

    }

	

	/// <summary>
	/// Called at the start of CreateAsyncStage: clears stage objects, resets the boss bar and guide
	/// flags, zeroes playingTimer and marks the manager valid.
	/// </summary>
	public void Setup()
    {
        Singleton<CharacterManager>.I.CleanStageObjects();
        isShowBattleUI = false;
        isShowBattleBossHp = false;
        playingTimer = 0.0f;
        isValiable = true;
    }

    /// <summary>
    /// Marks the manager invalid first, then clears stage objects and restores the time scale from
    /// a stop.
    /// </summary>
    public void UnSetup()
    {
        isValiable = false;

        Singleton<CharacterManager>.I.CleanStageObjects();
        Singleton<TimeManager>.I.ResetTimeScaleFromStop();
    }

    /// <summary>
    /// BeginQuest ignores calls until this real time. A call at 10.0 s blocks 11.5 s and allows
    /// 13.1 s.
    /// </summary>
    private float nextBeginQuestTimer = 0.0f;

    /// <summary>
    /// The 3-second stamp is set before any lookup, so a quest that fails to start also blocks
    /// retries for 3 seconds. The battle deck comes from the given cards or the current deck.
    /// currentResult is replaced before the quest check, and a missing quest or stage returns
    /// without changing state. On success it fills stage data, resets the tip and sub-missions,
    /// enters the setting state and reports the level start.
    /// </summary>
    public void BeginQuest(int questEntry, List<CardModel> cards = null)
    {
        if (Time.realtimeSinceStartup < nextBeginQuestTimer) {
            return;
        }
        nextBeginQuestTimer = Time.realtimeSinceStartup + 3;
        Singleton<UIManager>.I.CreatePanel<WaitingUI>();
        isPvE = true;
        realDestroyStageObject();
        lastSceneType = Singleton<SceneManager>.I.currentSceneType;
        
        if (cards != null) {
            Singleton<PlayerModel>.I.battleDeck = new DeckModel(cards);
        }
        else {
            Singleton<PlayerModel>.I.battleDeck = new DeckModel(Singleton<PlayerModel>.I.currentDeck.CardList);
        }
        Singleton<PlayerModel>.I.battleCardModel = null;
        currentQuest = ConfigManager.I.getByEntry<Cfg.Quest>(questEntry);

        currentResult = new CombatResult();
        if (currentQuest == null) {
            Debug.LogWarning("[dev]: questEntry: " + questEntry + " not found");
            return;
        }

        VirtualStick.CreateInstance();
        currentStage = StageModel.createStageMode(currentQuest.stageId, currentQuest.monSeq);
        if (currentStage == null) {
            Debug.LogError("stage is not find:" + currentQuest.stageId);
            return;
        }
        currentStageData = currentStage.stageData;
        updateQuestTips(false, 0);
        resetSubMission();
        StateContext.SetState(new StageManagerStateSetting(this));

        Singleton<BralezaBI>.I.StartLevel(Singleton<StageManager>.I.currentQuest.entry.ToString());
    }

    /// <summary>
    /// Clears cached monsters and stage objects, then destroys the current player's and friend's
    /// objects through CharacterManager.
    /// </summary>
    void realDestroyStageObject()
    {
        ClearCacheMonster();
        Singleton<CharacterManager>.I.CleanStageObjects();
        if (Singleton<PlayerModel>.I.currentPlayer != null) {
            Singleton<CharacterManager>.I.DestroyStageObject(Singleton<PlayerModel>.I.currentPlayer);
        }
        if (Singleton<PlayerModel>.I.currentFriend != null) {
            Singleton<CharacterManager>.I.DestroyStageObject(Singleton<PlayerModel>.I.currentFriend);
        }
    }

    public void EndQuestAsync(System.Action callback) {
        Singleton<TransitionManager>.I.DoBlackTransition(transitionEndQuest(callback));
    }

    /// <summary>
    /// Clears stage objects, waits for the scene change back to lastSceneType, then runs UnSetup,
    /// removes this component and calls the callback.
    /// </summary>
    IEnumerator transitionEndQuest(System.Action callback) {
        realDestroyStageObject();
        System.Collections.IEnumerator iter = Singleton<SceneManager>.I.DoChangeSceneAsync(lastSceneType, null);
        while (iter.MoveNext()) {
            yield return iter.Current;
        }
        UnSetup();
        Destroy(Singleton<StageManager>.I);
        if (callback != null) {
            callback();
        }
    }

    /// <summary>
    /// Synchronous teardown that does nothing once UnSetup has run. Destroy on a component takes
    /// effect at the end of the frame, so UnSetup and the callback still run on this instance.
    /// </summary>
    public void EndQuest(System.Action callback = null)
    {
        if (isValiable == false) {
            return;
        }
        realDestroyStageObject();
        Destroy(Singleton<StageManager>.I);
        UnSetup();
        if (callback != null) {
            callback();
        }
    }

    public void Result()
    {
        StageManagerStateResult state = new StageManagerStateResult(this);
        StateContext.SetState(state);

    }
    /// <summary>
    /// The winner is given to the state before it becomes current.
    /// </summary>
    public void ArenaResult(TeamType winTeam)
    {
        StageManagerStateResult state = new StageManagerStateResult(this);
        state.Setup(winTeam);
        StateContext.SetState(state);
    }

    /// <summary>
    /// Shows the failure popup and closes BattleUI, then reports the failed level only while valid
    /// with a quest. StateContext is left unchanged here.
    /// </summary>
    public void FailedFinish(string reasion)
    {
        Singleton<UIManager>.I.PopMissionFailed();
        Singleton<UIManager>.I.ClosePanel<BattleUI>();

        if (IsValid() && currentQuest != null) {
            Singleton<BralezaBI>.I.FailLevel(Singleton<StageManager>.I.currentQuest.entry.ToString());
        }
    }

    /// <summary>
    /// noScaleTime is set on the clear state before it becomes current. COME_MONSTER passes false
    /// explicitly and the other callers use the default false.
    /// </summary>
    public void ClearFinish(bool noScaleTime = false)
    {
        StageManagerStateStageClear state = new StageManagerStateStageClear(this);
        state.noScaleTime = noScaleTime;
        StateContext.SetState(state);
    }

    public void BossAppear(MonsterModel mm)
    {
        StageManagerStateBossAppear state = new StageManagerStateBossAppear(this);
        state.Setup(mm);
        StateContext.SetState(state);
    }

    public StageManagerStatePlaying Playing()
    {
        StageManagerStatePlaying state = new StageManagerStatePlaying(this);
        StateContext.SetState(state);
        return state;
    }

	/// <summary>
	/// Chooses the resume state from PlayerModel.mQuestCategory. PvE types go to the titan fight
	/// state for TITAN and to playing otherwise, group PvP types go to the group state with the
	/// category, and everything else goes to the single PvP state.
	/// </summary>
	public static void ContinueBattle(){
		if (Util.Is_PVE_BattleType (Singleton<PlayerModel>.I.mQuestCategory)) {

            if (Singleton<PlayerModel>.I.mQuestCategory == QuestCategory.TITAN) {
                Singleton<StageManager>.I.PlayingFightTitan();
            }
            else {
                Singleton<StageManager>.I.Playing();
            }
		}else if (Util.Is_Group_PVP_BattleType (Singleton<PlayerModel>.I.mQuestCategory)) {
            Singleton<StageManager>.I.PlayingGroupPvP(Singleton<PlayerModel>.I.mQuestCategory);
		} else {
			Singleton<StageManager>.I.PlayingPvP();
		}
	}

    public StageManagerStateFightTitan PlayingFightTitan()
    {
        StageManagerStateFightTitan state = new StageManagerStateFightTitan(this);
        StateContext.SetState(state);
        return state;
    }

    public void Failure()
    {
        StageManagerStateStageFail state = new StageManagerStateStageFail(this);
        StateContext.SetState(state);
    }

    public void Suspend(bool showUI)
    {
        StageManagerStateContinue state = new StageManagerStateContinue(this);
        state.showUI = showUI;
        StateContext.SetState(state);
    }

    public void Guild()
    {
        StageManagerStateGuild state = new StageManagerStateGuild(this);
        StateContext.SetState(state);
    }

    public StageManagerStateWait WaitBattle()
    {
        StageManagerStateWait state = new StageManagerStateWait(this);
        StateContext.SetState(state);
        return state;
    }
   
    public StageManagerStateSingle PlayingPvP()
    {
        StageManagerStateSingle state = new StageManagerStateSingle(this);
        StateContext.SetState(state);
        return state;
    }

    /// <summary>
    /// Here Setup(type) runs after SetState, while ArenaResult and BossAppear configure their
    /// states before SetState.
    /// </summary>
    public StageManagerStateGroup PlayingGroupPvP(QuestCategory type)
    {
        StageManagerStateGroup state = new StageManagerStateGroup(this);
        StateContext.SetState(state);
        state.Setup(type);
        return state;
    }
}
