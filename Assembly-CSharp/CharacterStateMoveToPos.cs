/*
 * Walks a character to a fixed world point using the A* Seeker and AIPath components. OnStart
 * reuses or adds both components on the owner and points AIPath at a temporary TargetPosition
 * object placed at the point. OnUpdate sets speed and motion, and OnExit raises IsMoveEnd and
 * destroys both components and the marker.
 */
using UnityEngine;

public class CharacterStateMoveToPos: CharacterState {
    GameObject positionTarget;

    Vector3    position;
    AIPath     aip;
    Seeker     seeker;

    public CharacterStateMoveToPos(Character p, Vector3 _position ) : base( p ) {
        position = _position;
    }

    public override int GetID()
    {
        return (int)Character.StateID.MoveToPos;
    }

    /// <summary>
    /// OnStart reuses any Seeker or AIPath already on the owner, so this destroys them whether or
    /// not this state added them.
    /// </summary>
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

        if (positionTarget != null) {
            UnityEngine.Object.Destroy(positionTarget);
            positionTarget = null;
        }
    }

    public override void OnStart() {
        owner.IsMoveEnd = false; 
        owner.PlayMotionWalk();
    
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
        aip.turningSpeed = 180;

        if (aip != null) {
            positionTarget          = new GameObject("TargetPosition");
            // The marker is parented under the effect manager's transform rather than the owner,
            // so it does not travel with the moving character.
            positionTarget.transform.parent = Singleton<EffManager>.I.myTransform;
            positionTarget.transform.position = (position);
            aip.target = positionTarget.transform;
        }
    }


    public override IStateBase OnUpdate() {
        if (aip == null) {
            owner.IsMoveEnd = true;
            owner.Idle(false);
            return this;
        }

        Vector3 targetpos = positionTarget.transform.position;
        Vector3 toTarget  = targetpos - owner.myTransform.position;
        toTarget.y = 0;
        // This is the squared horizontal distance, so the threshold of 1 means one unit: a point
        // 0.8 units away gives 0.64 and the move ends.
        float dis = toTarget.sqrMagnitude;
        float speed = 0;

        speed = owner.GetWalkSpeed();
        if (dis > 1f)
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


        // Direction comes from the owner's TargetRotate, which this state never writes, and not
        // from toTarget; toTarget only decides whether to run or stop.
        owner.MoveDirection = owner.TargetRotate * Vector3.forward;
        owner.MoveSpeed = speed;

        return this;

    }

}
