/*
 * Delays a state transition until the stage's playing timer passes a configured number of seconds.
 */
using System;
using UnityEngine;

namespace StateMachine.Condition
{
    /// <summary>
    /// Smart object defining conditions that trigger state transitions.
    /// </summary>
    [Serializable]
    [Info(category = "Time",
        description = "Delay a transition.",
        url = "")]
    public class ExitStageTime : StateCondition
    {
        [Tooltip("Time in seconds.")] public FloatParameter time;

        /// <summary>
        /// Records no start time, so the delay counts stage play time rather than time since
        /// entering this state.
        /// </summary>
        public override void OnEnter()
        {
        }

        public override bool Validate()
        {
            // Strictly greater, so a timer exactly equal to time does not pass.
            return Singleton<StageManager>.I.playingTimer > time;
        }
    }
}
