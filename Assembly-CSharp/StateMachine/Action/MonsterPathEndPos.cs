/*
 * Looks up the end of the path tied to the monster's spawn id in the current stage data and stores
 * it in store. The facing yaw from that lookup is dropped. Unlike the next-waypoint action, it
 * leaves the monster's path index unchanged.
 */
using Pathfinding;
using UnityEngine;

namespace StateMachine.Action
{
	/// <summary>
	/// monster random move state.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "monster random move state.",
		url = "")]
	public class MonsterPathEndPos : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// Vec3 parameter to store.
		/// </summary>
		[Tooltip("Vec3 parameter to store.")]
		[RequiredField(DefaultReference.Required, false)]
		public Vector3Parameter store;
		
		private Monster character;
		
		public MonsterPathEndPos()
		{
		}

        public override void OnEnter()
        {
            if (gameObject.Value == null)
            {
                enabled = false;
                Debug.LogWarning("GameObject paramter in action " + GetType().ToString() + " is null. ");
                return;
            }

            character = ((GameObject)gameObject.Value).GetComponent<Monster>();
            if (character == null)
            {
                // A missing Monster both disables and finishes the action, whereas a null object
                // only disables it.
                enabled = false;
                Finish();
                Debug.LogWarning("Missing Component! " + GetType().ToString() + " requires the Monster component on the GameObject. Action disabled!");
                return;
            }
			
			
            Vector3 posEnd = Vector3.zero;
            float lookAtYaw = 0f;
            // currentStage is used without a null check, so the stage must be loaded before this
            // action runs.
            Singleton<StageManager>.I.currentStage.stageData.getPathEnd(character.enemyData.cfgStageMonster.spawnId, out posEnd, out lookAtYaw);
            store.Value = posEnd;

            Finish();

        }
	}
}
