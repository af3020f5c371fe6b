/*
 * Picks a world position for the owning Player to head toward and writes it into store. In a PVP
 * battle type it uses the position of the opponent's alive card, falling back to spawn position id
 * 1. Otherwise it uses the first alive enemy, then the current stage's end point, then the origin.
 * A missing object or Player component disables the action.
 */
using System;
using UnityEngine;

namespace StateMachine.Action
{
	/// <summary>
	/// monster random move state.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "monster random move state.",
		url = "")]
	public class GetQuestEndPos : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// Vector3 parameter to duration.
		/// </summary>
		[Tooltip("Vector3 parameter to duration.")]
		[RequiredField(DefaultReference.Required, false)]
		public Vector3Parameter store;
		
		private Player player;
		
		public GetQuestEndPos()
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

			player = ((GameObject)gameObject.Value).GetComponent<Player>();
            if (player == null)
			{
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }
			
			// The battle type comes from the quest category on the shared PlayerModel, so the same
			// state graph takes a different branch per quest.
			if( Util.Is_PVP_battleType(Singleton<PlayerModel>.I.mQuestCategory) ) {
				CardModel target = Singleton<StageManager>.I.GetOppoAliveCard(player.unit);
				if( target != null ) {
					store.Value = target.player.myTransform.position;
				}
				else {
					// This is the fallback when no opponent card is alive. The spawn id is fixed
					// at 1.
					store.Value = Singleton<StageManager>.I.currentStageData.getSpawnPositionById(1);
				}
				// In PVP the action finishes here, right after storing the position.
				Finish();
				return;
			}
			else {
				var targets = Singleton<CharacterManager>.I.GetAliveEnemies();
				// Only index 0 is used, so the chosen enemy depends on the order in which
				// GetAliveEnemies returns them.
				if (targets.Count > 0) {
					store.Value = targets[0].myTransform.position;
				} else {
					// Both checks guard the endPoint access. If either fails, the position falls
					// back to Vector3.zero.
					if( Singleton<StageManager>.I.IsValid() && Singleton<StageManager>.I.currentStage != null ) {
						store.Value = Singleton<StageManager>.I.currentStage.stageData.endPoint.position;
					} else {
						store.Value = Vector3.zero;
					}
				}
			}
            Finish();
        }
	}
}
