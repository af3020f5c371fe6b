/*
 * Advances the monster's path index by one and stores the position of that waypoint, taken from
 * the current stage's path data and keyed by the monster's spawn id. The facing yaw from the
 * lookup is discarded. A missing object or Monster disables the action.
 */
using Pathfinding;
using UnityEngine;

namespace StateMachine.Action
{
	/// <summary>
	/// MonsterPathPos.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "MonsterPathPos.",
		url = "")]
	public class MonsterMoveNextPathPos : StateAction
	{
		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[Tooltip("A game object that has a Character")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// Vec3 parameter to store.
		/// </summary>
		[Tooltip("Vec3 parameter to store.")]
		[RequiredField(DefaultReference.Required)]
		public Vector3Parameter store;
		
		private Monster character;
		
		public MonsterMoveNextPathPos()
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
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }

            Vector3 posResult = Vector3.zero;
            float lookAtYaw = 0f;
            // The index is incremented before the lookup, so each entry moves one waypoint ahead.
            // For example, an index of 2 becomes 3 and waypoint 3 is stored. The index lives on
            // the Monster, so it persists between entries.
            character.monerPathIndex++;
            // currentStage is not null-checked, so a stage must be loaded first. lookAtYaw is
            // filled in but not used here.
            Singleton<StageManager>.I.currentStage.stageData.getPathById(character.enemyData.cfgStageMonster.spawnId, character.monerPathIndex, out posResult, out lookAtYaw);
            store.Value = posResult;

            Finish();

        }
	}
}
