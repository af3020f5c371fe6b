/*
 * Runs the scripted first battle as a stage state. Setup arms a trigger at spawn points 5, 6 and 7
 * in turn, and each trigger the player reaches calls Setup for the next step. Meanwhile onlyMove
 * and onlyNormalSkill restrict input, and OnUpdate shows the matching hint every frame. In the
 * talk step each talk ends by installing a fresh instance with curIndex advanced, so the party in
 * cardList, the boss and the scene controller are static to outlive those instances. Once the boss
 * is gone, a final talk leads to character creation, guarded by isFirstFight.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StageManagerFirstInCutScene : StageManagerStateBase
{
    public enum Step
    {
        MoveToPos,   // 先点用户第一下, 然后拖动
        UseNormalSkill, // 点一下之后, 然后拖动
        UseActionSkill, // 属性技能或者碰到怪之后
        PreBossAppear_Talk,

        BossAppear,
    }
    Step step;

    GameObject moveToPosTrigger;

    public StageManagerFirstInCutScene(StageManager sm)
        : base(sm)
    {
        
    }

    public static bool onlyMove = false;
    public static bool onlyNormalSkill = false;
    public static bool isFirstFight = false;
    static CreateSceneCtrl createCtrl = null;
    int curIndex = 0;
    float nextShowTimer = 0f;
    static Monster new_Boss = null;
    static List<CardModel> cardList = new List<CardModel>();

    public override bool IsInputEnable()
    {
        // Input is blocked only while the talk step is active.
        if (step == Step.PreBossAppear_Talk)
            return false;
        return true;
    }

    UIIndicator uiIndicator = new UIIndicator();
    void CreatePlayerTrigger(Vector3 position, Step end_step)
    {
        // Only one trigger exists at a time. The position from stage data is applied as a local
        // position under the owner.
        if (moveToPosTrigger != null)
        {
            UnityEngine.Object.Destroy(moveToPosTrigger);
        }
        moveToPosTrigger = UnityEngine.Object.Instantiate(Singleton<ResourceManager>.I.LoadMiscPrefab("MoveToPosTrigger")) as GameObject;
        moveToPosTrigger.transform.parent = owner.transform;
        moveToPosTrigger.transform.localPosition = position;
        // The trigger's callback advances this same instance to end_step.
        moveToPosTrigger.GetComponent<MoveToPosTrigger>().Setup(()=>
        {
            Setup(end_step);
        });
    }

    public void Unsetup()
    {
        uiIndicator.Cleanup();
        if (moveToPosTrigger != null)
        {
            UnityEngine.Object.Destroy(moveToPosTrigger);
            moveToPosTrigger = null;
        }
        // Because OnExit runs this, input limits are cleared however the state is left.
        // isFirstFight stays set for the completion callback.
        onlyMove = false;
        onlyNormalSkill = false;
    }
    void createFriends()
    {
        createCtrl = CreateSceneCtrl.Create();
        // Index 0 is the player's own unit. Cards 200010 to 200012 are added only if config has
        // them, yet the loop below reads indexes 1 to 3, so all three are expected.
        cardList.Clear();
        cardList.Add(Singleton<PlayerModel>.I.currentPlayer.unit);
        AddDeckCardList(ref cardList, 200010);
        AddDeckCardList(ref cardList, 200011);
        AddDeckCardList(ref cardList, 200012);
        Singleton<PlayerModel>.I.battleDeck = new DeckModel(cardList);
        // Friends take creation positions 0 to 2, face -180, start with full Sp and join the
        // player's team.
        for (var i = 1; i <= 3; ++i)
        {
            var friend = Singleton<CharacterManager>.I.PopPlayer(cardList[i], createCtrl.getPosition(i - 1), -180, controllerMode:Player.ControllerMode.FriendController);
            cardList[i].player = friend;
            cardList[i].Sp = cardList[i].MaxSp;
            friend.CreateArenaTeamEffect(StageManager.TeamType.SelfTeam);
            friend.Candidate();
        }
        Singleton<PlayerModel>.I.currentPlayer.unit.Sp = Singleton<PlayerModel>.I.currentPlayer.unit.MaxSp;
    }

    public void Setup(Step _step)
    {
        step = _step;
        // Flags and the hint are reset first, so each step starts without the previous step's
        // limits.
        onlyMove = false;
        onlyNormalSkill = false;
        uiIndicator.Cleanup();
        if (step == Step.MoveToPos)
        {
            Singleton<BralezaBI>.I.Event("6_fight1");
            isFirstFight = true;
            CreatePlayerTrigger(owner.currentStage.stageData.getSpawnPositionById(5), Step.UseNormalSkill);
            onlyMove = true;
            if (VirtualStick.I != null)
                VirtualStick.I.SetVisible(true);
            createFriends();
        }
        else if (step == Step.UseNormalSkill)
        {
            Singleton<BralezaBI>.I.Event("7_fight2");
            CreatePlayerTrigger(owner.currentStage.stageData.getSpawnPositionById(6), Step.UseActionSkill);
            onlyNormalSkill = true;
        }
        else if (step == Step.UseActionSkill)
        {
            Singleton<BralezaBI>.I.Event("8_fight3");
            onlyNormalSkill = false;
            onlyMove = false;
            CreatePlayerTrigger(owner.currentStage.stageData.getSpawnPositionById(7), Step.BossAppear);
        }
        else if(step == Step.PreBossAppear_Talk)
        {
            Singleton<BralezaBI>.I.Event("9_talk");
            VirtualStick.I.isPressing = false;
            VirtualStick.I.SetVirtualStickDisp(false);
            // Indexes 0 to 3 cover the player and the three friends. All of them are stopped while
            // the camera is released for the talks.
            for (int i = 0; i <= 3; i ++)
            {
                cardList[i].player.Idle(false);
            }
            Singleton<UIManager>.I.setFollowCameraPlayer(null);
            onEnterNpcCreate(0);
        }
        else if (step == Step.BossAppear)
        {
            Singleton<BralezaBI>.I.Event("10_boss");
            for (int i = 0; i <= 3; i++)
            {
                cardList[i].player.Idle(false);
                cardList[i].player.SetAutoFight(PlayerModel.AutoBattleType.Auto);
            }
            Singleton<PlayerModel>.I.currentPlayer.CreateArenaTeamEffect(StageManager.TeamType.SelfTeam);
            var battleUI = Singleton<UIManager>.I.GetPanel<BattleUI>();
            if (battleUI != null)
            {
                battleUI.InitTeam();
            }
            Singleton<UIManager>.I.setFollowCameraPlayer(Singleton<PlayerModel>.I.currentPlayer);
            // The boss is kept in the static new_Boss so that OnUpdate, in whichever instance is
            // current, can watch it.
            new_Boss = owner.createMonsterByEntry(78);
        }
    }

    void onEnterNpcCreate(int index)
    {
        StageManagerStateTalking state = new StageManagerStateTalking(owner);
        // Talks 6 to 9 match index 0 to 3. Trace: index 3 plays talk 9, and its callback makes a
        // state with curIndex 4. OnUpdate on that state then sets up BossAppear.
        state.Setup(6 + index, delegate()
        {
            StageManagerFirstInCutScene st = new StageManagerFirstInCutScene(owner);
            // The step is assigned directly rather than through Setup, so no trigger or flags are
            // recreated. The next talk waits 0.2 s of real time, which Time.timeScale does not
            // affect.
            st.step = Step.PreBossAppear_Talk;
            st.nextShowTimer = (Time.realtimeSinceStartup + 0.2f);
            st.curIndex = index + 1;
            owner.StateContext.SetState(st);
        }, false);
        owner.StateContext.SetState(state);
        // Each talk also advances the scene controller made in createFriends.
        createCtrl.MoveNext();
    }

    void AddDeckCardList(ref List<CardModel> cardList, int cardEntry)
    {
        var card = ConfigManager.I.getByEntry<Cfg.Card>(cardEntry);
        if (card != null)
        {
            CardModel cardModel = new CardModel(cardEntry);
            cardList.Add(cardModel);
        }
    }

    public override int GetID()
    {
        return (int)StageManager.State.GameCutScene_FirstIn;
    }

    public override void OnStart()
    {
    }
    public override void OnExit(IStateBase next_state)
    {
        Unsetup();
        base.OnExit(next_state);
    }
    public override IStateBase OnUpdate()
    {
        owner.onUpdateBattleBossHpBar();
        owner.onUpdateBattleUIGo();
        owner.onUpdateTriggerCreateMonster();
        owner.onUpdateStopper();

        if (step == Step.MoveToPos)
        {
            uiIndicator.createUIIndicator(UIIndicator.UIType.moveToPos);
        }
        else if (step == Step.UseNormalSkill)
        {
            // With no enemies left, the drag hint returns so the player walks to the next trigger.
            // Otherwise the tap hint shows.
            if (Singleton<CharacterManager>.I.GetAliveEnemies().Count == 0){
                uiIndicator.createUIIndicator(UIIndicator.UIType.moveToPos);
            }
            else{
               uiIndicator.createUIIndicator(UIIndicator.UIType.dianji); 
            }       
        }
        else if (step == Step.UseActionSkill)
        {
            int aliveEnemycount = Singleton<CharacterManager>.I.GetAliveEnemies().Count;
            if (aliveEnemycount == 0){
                uiIndicator.createUIIndicator(UIIndicator.UIType.moveToPos);
            }
            else if (Singleton<PlayerModel>.I.battleDeck.CardList[0].canPlayActionSkill()){
                uiIndicator.createUIIndicator(UIIndicator.UIType.changan);          
            }
            else{
                uiIndicator.Cleanup();
            }
        }
        else if (step == Step.PreBossAppear_Talk)
        {
            // Waits until the delay set in onEnterNpcCreate has passed before starting the next
            // talk.
            if (curIndex <= 3){
                if (Time.realtimeSinceStartup > nextShowTimer)
                {
                    onEnterNpcCreate(curIndex);
                }
            }
            else
            {
                Setup(Step.BossAppear);
            }
        }
        else if (step == Step.BossAppear)
        {
            // A null boss also counts as finished.
            if (new_Boss == null || new_Boss.IsDead())
            {
                Singleton<UIManager>.I.ClosePanel<BattleUI>();
                OnCompleteSetting();
            }
        }
        return base.OnUpdate();
    }
    static Action ach = null;

    bool isComplete = false;
    public void OnCompleteSetting()
    {
        // OnUpdate may call this on several frames before the state switch. The flag keeps the
        // final talk to a single start.
        if (isComplete) return;
        isComplete = true;

        // Built once and kept static. It reads only static state and singletons, so any instance
        // may reuse it.
        if (ach == null)
        {
            ach = () =>
            {
                if (isFirstFight)
                {
                    // Cleared before switching, so a later run of the callback does nothing.
                    isFirstFight = false;
                    StageManagerStateCreateChar newState = new StageManagerStateCreateChar(Singleton<StageManager>.I);
                    Singleton<StageManager>.I.StateContext.SetState(newState);
                }
            };
        }

        StageManagerStateTalking state = new StageManagerStateTalking(owner);
        state.Setup(1, ach,true);
        owner.StateContext.SetState(state);
    }
}
