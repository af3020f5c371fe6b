/*
 * Holds a character still with an idle motion and checks HP each frame so it can hand over to
 * Death. When entered straight from a CharacterStateAction whose spellData asks for a skill-back,
 * it first plays the skill-back motion and switches to plain idle once that motion ends.
 */
using UnityEngine;

public class CharacterStateIdle: CharacterState
{
    bool isPrevSkillState;

    /// <summary>
    /// Null when the owner is not a Player; OnStart resets the controller's next attack only for
    /// players.
    /// </summary>
    Player player;

    public CharacterStateIdle( Character p ) : base( p )
    {
        player = p as Player;
    }

    public override int GetID()
    {
        return (int)Character.StateID.Idle;
    }

    public void Setup(bool _isSkillWaiting)
    {
    }

    public override void OnEnter( IStateBase prev_state )
    {
        if (prev_state is CharacterStateAction) {
            if (owner.spellData != null && owner.spellData.isUseSkillBack == true) { 
                
                isPrevSkillState = true; 
            }
        }
    }

    public override void OnExit( IStateBase next_state ) {
        
    }

    public override void OnStart() {
        owner.MoveSpeed = 0;

        if (isPrevSkillState) {
            owner.PlayMotionSkillBack();
        } else {
            owner.PlayMotionIdle();
        }

        if (player != null && player.controller != null) {
            
            player.controller.ResetNextAttack ();
        }

    }


    public override IStateBase OnUpdate() {
        
        if (owner.GetAtb( BaseAtbType.Hp ) == 0) // HP==0のときDeadに遷移
        {
            return owner.Death(false);
        }

        if (isPrevSkillState && !owner.IsPlaying()) {
            isPrevSkillState = false;
            owner.PlayMotionIdle();
        }

        return base.OnUpdate();
    }
}
