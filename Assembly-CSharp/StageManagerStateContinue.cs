/*
 * A pause state. Music stops on entry. The first update freezes and locks the time scale and can
 * show the combat-suspend panel. Exit resumes music, unlocks the time scale and restores it.
 */
using UnityEngine;

public class StageManagerStateContinue : StageManagerStateBase
{
    enum Step
    {
        Dialog,
        Wait
    }
    /// <summary>
    /// Starts at Dialog, the enum default, so the freeze runs once, on the first update.
    /// </summary>
    Step step;

    /// <summary>
    /// Set this to false before entry to freeze time without showing the suspend panel.
    /// </summary>
    public bool showUI = true;

    public StageManagerStateContinue( StageManager sm )
        : base( sm )
    {
    }

    public override int GetID() { return (int)StageManager.State.Continue; }

    public override bool IsInputEnable()
    {
        return false;
    }

    public override void OnEnter( IStateBase prev_state )
    {
        Singleton<SoundManager>.I.StopMusic(0.5f);
        base.OnEnter(prev_state);
    }

    public override void OnExit(IStateBase next_state)
    {
        Singleton<SoundManager>.I.ResumeMusic();
        Singleton<TimeManager>.I.unableSetTimeScale = false;
        Singleton<TimeManager>.I.ResetTimeScaleFromStop();
        base.OnExit( next_state );
    }

    public override void OnStart()
    {
        base.OnStart();
    }

    public override IStateBase OnUpdate()
    {
        if( step == Step.Dialog )
        {
            Singleton<TimeManager>.I.StopTimeScale();
            // The time scale is locked after stopping so it stays frozen until OnExit clears the
            // flag.
            Singleton<TimeManager>.I.unableSetTimeScale = true;
            if (showUI)
            {
                Singleton<UIManager>.I.ShowCombatSuspend();
            }
            step = Step.Wait;
        }

        return base.OnUpdate();
    }
}
