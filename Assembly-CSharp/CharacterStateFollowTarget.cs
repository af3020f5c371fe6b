/*
 * Steers a character straight at another character each frame by writing MoveDirection and
 * TargetRotate itself. It measures a horizontal gap to the target, runs while the gap exceeds
 * distance, and stops in idle once inside it. OnStart refuses to follow when no A* graph is
 * active, and the owner's IsFollowEnd flag reports that following has stopped.
 */
using System;
using UnityEngine;

public class CharacterStateFollowTarget: CharacterState {
    private Character targetCharacter;
    public float      distance;

    public Boolean    useNearFollowMode;
    public int        deckSlot = -1;

    public CharacterStateFollowTarget( Character p, GameObject target ) : base(p) {
        targetCharacter = target.GetComponent<Character>();
    }

    public override int GetID()
    {
        return (int)Character.StateID.FollowTarget;
    }

    public void CleanupPathFinding() 
    {
    }

    public override void OnEnter( IStateBase prev_state ) {
    }

    public override void OnExit( IStateBase next_state ) {
        CleanupPathFinding();
    }

    public override void OnStart() {

        if (AstarPath.active == null) {
            owner.IsFollowEnd = true;
            owner.Idle(false);
            return;
        } else {
            owner.IsFollowEnd = false;
        }
    }


    public override IStateBase OnUpdate() {

        if (owner.IsDuringKnockBack) {
            return this;
        }


        float dis = 0;
        Vector3 toTarget;

        // Near follow mode aims at a formation point: the target's position plus the offset
        // DeckModel gives for the current player's deck slot and this state's deckSlot. Here dis
        // is the center distance to that point.
        if (useNearFollowMode) {
            int slot = Singleton<PlayerModel>.I.battleDeck.GetDeckCardSlot (Singleton<PlayerModel>.I.currentPlayer.unit);
            Vector3 offset = DeckModel.GetFollowOffset(Singleton<PlayerModel>.I.currentPlayer,slot, deckSlot, true);
            toTarget = targetCharacter.myTransform.position + offset - owner.myTransform.position;
            toTarget.y = 0;
            dis = toTarget.magnitude;
        } else {
            
            // Otherwise dis is the edge-to-edge gap: centers 5 units apart with radii 0.5 and 1
            // give 3.5, which keeps running when distance is 3.
            toTarget = targetCharacter.myTransform.position - owner.myTransform.position;
            toTarget.y = 0;
            dis = toTarget.magnitude - owner.GetRadius() - targetCharacter.GetRadius();

        }
        
        float speed = owner.GetRunSpeed();
        // Player-team followers take the current player's run speed instead of their own, so they
        // move at that player's pace.
        if (owner.GetTeamID () == (int)BattleTeamType.PLAYER &&  Singleton<PlayerModel>.I.currentPlayer != null) {
            speed = Singleton<PlayerModel>.I.currentPlayer.GetRunSpeed ();
       }


        if (dis > distance)
        {
            if (!owner.IsRunPlaying())
            {
                owner.PlayMotionRun(); 
            }
        }
        else
        {
            owner.IsFollowEnd = true;
            owner.MoveSpeed = 0;


            if (!owner.IsIdlePlaying())
            {
                owner.Idle(false);
            }
            return this;
        }

        owner.TargetRotate = Quaternion.LookRotation(toTarget.normalized);
        owner.MoveDirection = toTarget.normalized;
        owner.MoveSpeed = speed;

        return this;
    }

}
