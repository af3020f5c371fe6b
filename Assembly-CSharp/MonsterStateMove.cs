/*
 * Moves a monster in a straight line for a limited time, as a state in its state machine. OnStart
 * picks a heading and checks the A* node near the projected end point, falling back to idle when
 * the checks keep failing. OnUpdate keeps the monster walking along its facing until MovingTime
 * has elapsed, then returns an idle state. The heading and duration are lazy random values unless
 * set beforehand.
 */
using UnityEngine;
using System;

public class MonsterStateMove : CharacterState
{
    float? startCheckY = null;
    float? movingTime = null;
    float elapsedTime = 0f;
	public MonsterStateMove(Monster m):base(m)
	{
	}
    /// <summary>
    /// Fixes the duration up front as a random value between the two bounds, instead of the default
    /// 1 to 3 seconds.
    /// </summary>
    public MonsterStateMove(Monster m, float minMovingTime, float maxMovingTime)
        : base(m)
    {
        movingTime = UnityEngine.Random.Range(minMovingTime, maxMovingTime);
    }

	public override int GetID()
	{
		return (int)Character.StateID.Move;
	}

	public override void OnStart()
	{
        // Without an active A* graph, nothing is set here, and OnUpdate ends the move on its first
        // frame.
        if (AstarPath.active == null)
            return;

        owner.IsMoveEnd = false;
        elapsedTime = 0f;
        owner.MoveSpeed = owner.GetWalkSpeed();

        int tryLimit = 5;
        int i = 0;

        // Each check projects the end point at walk speed times MovingTime along StartCheckY, so
        // walk speed 2 and a 2.5-second move look 5 units ahead.
        for (; i < tryLimit; i++)
        {
            owner.TargetRotate = Quaternion.Euler(0, StartCheckY, 0f);
            Vector3 destination = owner.myTransform.position + owner.TargetRotate * Vector3.forward * owner.GetWalkSpeed() * MovingTime;
            Pathfinding.GraphNode node = AstarPath.active.GetNearest(destination).node;
            // The check passes when there is no node or the node penalty is at or below the
            // threshold.
            if (node == null || node.Penalty <= 32768u)
            {
                break;
            }
        }

        // When all five checks fail, the monster is stopped and idles instead of moving.
        if (i == tryLimit)
        {
            owner.IsMoveEnd = true;
            owner.MoveSpeed = 0f;
            owner.Idle(false);
            return;
        }
        else
        {
            owner.MoveDirection = owner.TargetRotate * Vector3.forward;
            owner.PlayMotionWalk();
        }
	}

	public override IStateBase OnUpdate()
	{
        if (AstarPath.active == null)
        {
            owner.IsMoveEnd = true;
            return new CharacterStateIdle(owner);
        }

        // Direction follows the current facing every frame, so turning during the move changes the
        // path.
        owner.MoveDirection = owner.myTransform.rotation * Vector3.forward;
        if (elapsedTime < MovingTime)
        {
            elapsedTime += Singleton<TimeManager>.I.DeltaTime3D;
            return this;
        }

        owner.IsMoveEnd = true;
        return new CharacterStateIdle(owner);
	}

    /// <summary>
    /// The value is drawn once and then cached, so OnStart and OnUpdate use the same duration.
    /// </summary>
    public float MovingTime
    {
        get
        {
            if (movingTime == null)
                movingTime = UnityEngine.Random.Range(1f, 3f);
            return movingTime.Value;
        }
        set { movingTime = value; }
    }
    /// <summary>
    /// A random whole-degree yaw from 0 to 359, cached after its first read.
    /// </summary>
    public float StartCheckY
    {
        get
        {
            if (startCheckY == null)
                startCheckY = UnityEngine.Random.Range(0, 360);
            return startCheckY.Value;
        }
        set { startCheckY = value; }
    }
}
