/*
 * Friendly companion AI that works on every tenth Thinking call. Unlike the enemy AI, it chooses a
 * target afresh on each working tick. It also passes the current player's GameObject to the state
 * machine as "follow", so the machine receives both the target to attack and the player to stay
 * with.
 */
using UnityEngine;
using StateMachine;

public class FriendAIController : PlayerBaseController
{
    private int iThinkingLooper = 0;

    protected override void Awake()
    {
        base.Awake();
        // Set after base.Awake, so this mode replaces any value base.Awake assigned.
        targetMode = TargetMode.PvPEnemy;
    }

    public override Identity GetIdentity()
    {
        return Identity.FriendAI;
    }

    protected override void OnDestroy()
    {
        if (aiRuntimeController != null)
        {
            Object.Destroy(aiRuntimeController);
            aiRuntimeController = null;
        }
    }

    public override bool Thinking()
    {
        // Only calls 0, 10, 20 and so on pass this check.
        if (((iThinkingLooper++)%10) != 0)
        {
            return false;
        }

        if (UpdateAIState())
        {
            return true;
        }

        UpdateSensorInside();
        UpdateHate();
        StageObject target = ChoiceTarget();
        
        // Runs even when ChoiceTarget returns null, so the companion can lose its target on this
        // tick.
        UpdateTarget(target);
        // Update aiRuntimeController
        if (aiRuntimeController.stateMachine != null)
        {
            if (target != null)
            {
                aiRuntimeController.SetParameter("target", target.gameObject);
            }
            else
            {
                aiRuntimeController.SetParameter("target", null);
            }

            // Cleared to null when no player exists, so the state machine never holds a stale
            // follow object.
            if (Singleton<PlayerModel>.I.currentPlayer != null)
            {
                aiRuntimeController.SetParameter("follow", Singleton<PlayerModel>.I.currentPlayer.gameObject);
            }
            else
            {
                aiRuntimeController.SetParameter("follow", null);
            }
        }

        return false;
    }


}
