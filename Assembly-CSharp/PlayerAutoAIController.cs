/*
 * Automatic play for the player's own character. It works on every tenth Thinking call. It keeps
 * its current target until that target is gone, dead or a Treasure object, and only then asks
 * ChoiceTarget for a new one. Every working tick passes the target to the state machine and sets
 * "userControl" to false.
 */
using UnityEngine;
using StateMachine;

public class PlayerAutoAIController : PlayerBaseController
{
    private int iThinkingLooper = 0;

    protected override void Awake()
    {
        base.Awake();
    }

    public override Identity GetIdentity()
    {
        return Identity.PlayerAI;
    }

    protected override void OnDestroy()
    {
        if (aiRuntimeController != null)
        {
            Object.Destroy(aiRuntimeController);
            aiRuntimeController = null;
        }
    }

    protected override void Start()
    {
        base.Start();
    }

    public override bool Thinking()
    {
        // The first call (counter 0) runs; the next nine are skipped.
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
        StageObject target = owner.TargetObject;

        // Treasure targets are always replaced, so the auto AI does not stay locked onto them.
        if (owner.TargetObject == null || owner.TargetObject.IsDead() || owner.TargetObject.GetStageType() == StageObject.StageType.Treasure)
        {
            // 选择一个新的目标
            target = ChoiceTarget();
            UpdateTarget(target);
            if (target == owner)
            {
                Debug.LogError("PlayerAuto Select Self!!!!");
            }
        }

        // Update aiRuntimeController
        if (aiRuntimeController.stateMachine != null)
        {
            // Uses the kept or the newly chosen target, so the parameter is refreshed even when
            // the target did not change.
            if (target != null)
            {
                aiRuntimeController.SetParameter("target", target.gameObject);
            }
            else
            {
                aiRuntimeController.SetParameter("target", null);
            }
            // Written on every working tick, so the state machine sees automatic control for as
            // long as this controller thinks.
            aiRuntimeController.SetParameter("userControl", false);
        }

        return false;
    }
}
