/*
 * Freezes a stunned character. Entry zeroes MoveSpeed and sets the AI state to Stun; exit restores
 * walk speed, not the speed held before, and sets the AI state to Idle. Both need
 * owner.controller.
 */
using UnityEngine;

public class CharacterStateStun : CharacterState {
    public CharacterStateStun( Character p ) : base( p ) { }

    public override int GetID()
    {
        return (int)Character.StateID.Stun;
    }

    public override bool IsThinkingValid() {
        return false;
    }

    public override void OnEnter( IStateBase prev_state ) {
        owner.MoveSpeed = 0;
        base.OnEnter( prev_state );

        owner.controller.SetAIState ("Stun");
       
    }

    public override void OnExit(IStateBase next_state)
    {
        owner.MoveSpeed = owner.GetWalkSpeed();

        base.OnExit(next_state);

        owner.controller.SetAIState ("Idle");
    }
}
