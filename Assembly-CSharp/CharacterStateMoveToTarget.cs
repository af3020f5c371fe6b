/*
 * Chases a StageObject with A* pathfinding until the character is within distance of the target's
 * edge. OnStart sets up Seeker and AIPath on the owner with the target's transform as the AIPath
 * target, or ends at once when no A* graph is active. OnUpdate sets run speed and motion and
 * raises IsMoveEnd on arrival, and OnExit destroys both components.
 */
using UnityEngine;

public class CharacterStateMoveToTarget: CharacterState {
    private StageObject targetCharacter;
    private AIPath      aip;
    private Seeker      seeker;

    public float        distance;


    public CharacterStateMoveToTarget(Character p, GameObject target ) : base( p ) {
        targetCharacter = target.GetComponent<StageObject>();
    }

    public override int GetID()
    {
        return (int)Character.StateID.MoveToTarget;
    }

    public void CleanupPathFinding() {
        if (aip != null) {
            UnityEngine.Object.Destroy( aip );
        }
        if (seeker != null) {
            UnityEngine.Object.Destroy( seeker );
        }
    }

    public override void OnEnter( IStateBase prev_state ) {
    }

    public override void OnExit( IStateBase next_state ) {
        owner.IsMoveEnd = true;
        CleanupPathFinding();
    }

    public override void OnStart() {
        if (AstarPath.active == null) {
            owner.IsMoveEnd = true;
            owner.Idle(false);
            return;
        } else {
            owner.IsMoveEnd = false;
        }
 
        seeker = owner.gameObject.GetComponent<Seeker>();
        if (seeker == null) {
            seeker = owner.gameObject.AddComponent<Seeker>();
        }
        seeker.enabled = true;

        aip = owner.gameObject.GetComponent<AIPath>();
        if (aip == null) {
            aip = owner.gameObject.AddComponent<AIPath>();
        }
        aip.enabled   = true;
        aip.usePenalty = false;
        if (aip != null && targetCharacter != null) {
            aip.target = targetCharacter.myTransform;
        }
    }


    public override IStateBase OnUpdate() {
        
        // These early exits cover an OnStart that stopped for lack of an A* graph, which leaves
        // aip null, and a target whose transform is gone.
        if (aip == null) {
            owner.IsMoveEnd = true;
            owner.Idle(false);
            return this;
        }

        if (aip.target == null) {
            owner.IsMoveEnd = true;
            owner.Idle(false);
            return this;
        }
  
        // During knockback or at zero run speed the move counts as ended, but the state stays and
        // MoveSpeed is left as it was.
        if (owner.IsDuringKnockBack) {
            owner.IsMoveEnd = true;
            return this;
        }
        
        if (owner.GetRunSpeed () == 0) {
            owner.IsMoveEnd = true;
            return this;
        }

        Vector3 toTarget  = targetCharacter.myTransform.position - owner.myTransform.position;
        toTarget.y = 0;
        // Edge-to-edge gap: centers 4 units apart with radii of 0.5 each leave 3, so a distance of
        // 3 stops here.
        float dis = toTarget.magnitude - owner.GetRadius() - targetCharacter.GetRadius();

        float speed = 0;
        if (dis > distance)
        {
            speed = owner.GetRunSpeed();
            if (!owner.IsRunPlaying())
            {
                owner.PlayMotionRun();
            }
        }
        else
        {
            owner.IsMoveEnd = true;
            owner.MoveSpeed = 0;
            if (!owner.IsIdlePlaying())
            {
                owner.PlayMotionIdle();
            }
            return this;
        }

        // As in CharacterStateMoveToPos, direction follows TargetRotate, which this state never
        // sets.
        owner.MoveDirection = owner.TargetRotate * Vector3.forward;
        owner.MoveSpeed = speed;

        return this;

    }

}
