/*
 * An idle stage-manager state that only reports its ID and leaves all other behaviour to the base
 * state.
 */
using UnityEngine;

public class StageManagerStateIdle : StageManagerStateBase
{
    public StageManagerStateIdle( StageManager sm )
        : base( sm )
    {
    }

    public override int GetID() { return (int)StageManager.State.Idle; }

}
