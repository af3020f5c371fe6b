/*
 * Builds the first-play stage from scratch and hands control to the scripted battle. The
 * transitionCreateScene coroutine closes the login and creation panels, resets the decks and loads
 * stage 200001 asynchronously. It then creates the player from the static newCardEntry at the
 * stage's start point, with a one-card deck and simple battle UI. OnCompleteSetting plays talk 0
 * and then enters the cut-scene state at its MoveToPos step.
 */
using System.Collections;
using System.Collections.Generic;
using System.Collections.LiteCollections;

public class StageManagerFirstInSetting : StageManagerStateBase
{
    /// <summary>
    /// Must hold the chosen card entry before transitionCreateScene runs.
    /// </summary>
    public static int newCardEntry;
    public StageManagerFirstInSetting(StageManager sm)
        : base(sm)
    {

    }
    public override int GetID()
    {
        return (int)StageManager.State.GameStateSetting_FirstIn;
    }

    public System.Collections.IEnumerator transitionCreateScene()
    {
        Singleton<UIManager>.I.ClosePanelForce<LoginPanel>();

        Singleton<UIManager>.I.ClosePanel<CreateCharPanel>();

        VirtualStick.CreateInstance();
        Singleton<PlayerModel>.I.Decks = new LiteList<DeckModel>();

        StageModel stageModel = StageModel.createStageMode("firstinStage", 200001);
        owner.currentStage = stageModel;
        owner.currentStageData = stageModel.stageData;

        bool isSceneLoaded = false;
        owner.CreateAsyncStageRequest(() =>
        {
            isSceneLoaded = true;
        },true);

        // Polls once per frame until the load callback sets the captured local.
        while (isSceneLoaded == false)
        {
            yield return null;
        }
        var cardModel = new CardModel(newCardEntry);

        //set main character
        var playerObj = Singleton<CharacterManager>.I.PopUserControlPlayer(cardModel, stageModel.stageData.startPoint);
        cardModel.player = playerObj;
        Singleton<PlayerModel>.I.battleCardModel = cardModel;
        Singleton<PlayerModel>.I.currentPlayer = playerObj;

        playerObj.Idle(false);
        Singleton<UIManager>.I.setFollowCameraPlayer(playerObj);

        //deck;
        var cardList = new System.Collections.Generic.List<CardModel>();
        cardList.Add(cardModel);
        Singleton<PlayerModel>.I.battleDeck = new DeckModel(cardList);
        cardModel.Sp = cardModel.MaxSp;

        var gui = Singleton<UIManager>.I.ShowBattleUI(Cfg.QuestCategory.MainQuest);
        gui.isSimpleMode = true;

        OnCompleteSetting();
    }

    public override void OnStart()
    {
        Singleton<SoundManager>.I.PlayMusic("BGM_boss");

    }
    public void OnCompleteSetting()
    {
        StageManagerStateTalking state = new StageManagerStateTalking(owner);
        state.Setup(0, delegate()
        {
            StageManagerFirstInCutScene newState = new StageManagerFirstInCutScene(owner);
            // Setup runs before the state is installed, so the first trigger and the friends
            // already exist when the cut scene starts.
            newState.Setup(StageManagerFirstInCutScene.Step.MoveToPos);
            owner.StateContext.SetState(newState);
        }, false);
        owner.StateContext.SetState(state);
    }
}
