/*
 * A state that loads the character-creation scene behind a black transition and lets the player
 * swipe between candidate characters. OnStart subscribes to swipes and starts the transition
 * coroutine. The coroutine loads the scene, finds the CreatePlayerEffect and builds a
 * CreateCharPanel around it. The swipe handler moves the effect's selection and syncs the panel
 * toggle. OnExit unsubscribes, and OnUpdate never leaves the state on its own.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class StageManagerStateCreateChar : StageManagerStateBase
{
    /// <summary>
    /// Stays null until the scene load finishes, which is why OnChangePlayer checks it first.
    /// </summary>
    CreatePlayerEffect createPlayerEffect;
    public StageManagerStateCreateChar( StageManager sm )
        : base( sm )
    {}

    public override int GetID() { return (int)StageManager.State.CreateChar; }

    public override bool IsInputEnable()
    {
        return false;
    }

    public IEnumerator transitionCreateScene()
    {
        Singleton<UIManager>.I.ClosePanel<TalkingPanel>();
        VirtualStick.DestroyInstance();
        IEnumerator changeScene = Singleton<SceneManager>.I.DoChangeSceneAsync(SceneManager.Scene.CreateScene, null);
        // Steps the scene-change enumerator by hand and yields each of its values, so this
        // coroutine waits exactly as the inner one does.
        while (changeScene.MoveNext())
        {
            yield return changeScene.Current;
        }
        createPlayerEffect = UnityEngine.Object.FindObjectOfType<CreatePlayerEffect>();
        CreateCharPanel mPanel = Singleton<UIManager>.I.CreatePanel<CreateCharPanel>();
        mPanel.Setup(createPlayerEffect);
        createPlayerEffect.MoveStageIndex(1, true);
    }
    void OnChangePlayer(SwipeGesture e)
    {
        if(createPlayerEffect == null)return;
        CreateCharPanel mPanel = Singleton<UIManager>.I.GetPanelFast<CreateCharPanel>();
        if(mPanel == null)return;
        switch(e.Direction)
        {
            // A left swipe moves forward one candidate and a right swipe moves back one; other
            // directions do nothing.
            case FingerGestures.SwipeDirection.Left:
                createPlayerEffect.MoveNext(1);
                mPanel.SetToggleByIndex(createPlayerEffect.current_index); 
                break;
            case FingerGestures.SwipeDirection.Right:
                createPlayerEffect.MoveNext(-1);
                mPanel.SetToggleByIndex(createPlayerEffect.current_index); 
                break;
        }
        
    }
    public override void OnStart()
    {
        TouchManager.Swipe += OnChangePlayer;
        Singleton<TransitionManager>.I.DoBlackTransition(transitionCreateScene());
    }
    
    public override void OnExit(IStateBase next_state)
    {
        // Matches the += in OnStart, so the handler stops receiving swipes once the state ends.
        TouchManager.Swipe -= OnChangePlayer;
        base.OnExit(next_state);
    }

    public override IStateBase OnUpdate()
    {
        return this;
    }
}
