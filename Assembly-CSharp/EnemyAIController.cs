/*
 * Enemy AI that does its work on every tenth Thinking call. Start caches the owner as a Monster
 * and sets MaxHate targeting before base.Start runs. Each working tick checks the AI state,
 * refreshes the sensor and hate, chooses a target, and hands that target to the state machine as
 * the "target" parameter. OnDamage can also drop items in proportion to the damage taken.
 */
using UnityEngine;
using StateMachine;

public class EnemyAIController : AIControllerBase
{
    public int AI_Id { get; set; }
    /// <summary>
    /// Cached in Start; it stays null when the owner is not a Monster, and OnDamage then skips its
    /// drop.
    /// </summary>
    private Monster monster;

    /// <summary>
    /// Post-incremented each call, so calls 0, 10, 20 and so on do the work and the nine between
    /// return false at once.
    /// </summary>
    private int iThinkingLooper = 0;

    public override Identity GetIdentity()
    {
        return Identity.EnemyAI;
    }

    public override void onAIPathSetup()
    {
        base.onAIPathSetup();
        // This local shadows the cached field, because setup can run before Start has filled that
        // field.
        Monster monster = base.owner as Monster;
        if (aiRuntimeController.stateMachine != null)
        {
            aiRuntimeController.SetParameter("durationTime", monster.enemyData.cfgMonster.ai4duration);
        }
    }

    protected override void OnDestroy()
    {
        if (aiRuntimeController != null)
        {
            Object.Destroy(aiRuntimeController);
            aiRuntimeController = null;
        }
    }

	public override void OnDamage(DamageData damage, int takenDamage)
	{
		base.OnDamage(damage, takenDamage);
		// Drops apply only for AI_Id 9. For example, 50 damage against 1000 max HP gives a damage
		// ratio of 0.05.
		if (AI_Id == 9 && monster != null)
		{
			float damageRatio = (float)takenDamage / monster.GetMaxAtb(BaseAtbType.Hp);
			Singleton<StageManager>.I.DropItems(monster.enemyData.cfgStageMonster.dropTemplate, monster.HeadPoint.position, monster.myTransform.position, damageRatio);
		}
	}

    protected override void Start()
    {
        this.targetMode = TargetMode.MaxHate;
        base.Start();
        monster = base.owner as Monster;
    }

    public override bool Thinking()
    {
        // Counter update and skip rule are the same as in FriendAIController and
        // PlayerAutoAIController.
        if (((iThinkingLooper++)%10) != 0)
        {
            return false;
        }
        // True means thinking is disabled or the character is frozen, and the rest of the tick is
        // skipped.
        if (UpdateAIState())
        {
            return true;
        }

        if (Util.IsDisableAI(AI_Id))
        {
            return true;
        }

        UpdateSensorInside();
        UpdateHate();

        StageObject target = ChoiceTarget();
        if (target == owner)
        {
            Debug.LogError("Enemy Select Self");            
        }

        // Update target
        if (target == null && owner.TargetObject != null && !owner.TargetObject.IsDead())
        {
            return false;
        }

        UpdateTarget(target);

        // Update aiRuntimeController
        aiRuntimeController.enabled = true;
        if (aiRuntimeController.stateMachine != null)
        {
            if (target != null)
            {
                aiRuntimeController.SetParameter("target", target.gameObject);
            }
            else
            {
                // Clears the parameter so the state machine stops acting on a target that is gone
                // or dead.
                aiRuntimeController.SetParameter("target", null);
            }
        }

        return false;
    }
}
