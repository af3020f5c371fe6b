/*
 * Makes each AI-controlled monster in the caller's team group hate the given target, so one
 * monster can pull its teammates into a fight. Both the owner's Monster and the target's
 * StageObject must resolve. Any failure disables the action with a warning, and no hate is added.
 */
using System;
using UnityEngine;

namespace StateMachine.Action
{
	/// <summary>
	/// monster call same teamid help.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "monster call same teamid help.",
		url = "")]
	public class MonsterCallHelper : StateAction
	{
		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[Tooltip("A game object that has a Character")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// A game targetObject that has a Character
		/// </summary>
		[Tooltip("A game targetObject that has a Character")]
		[RequiredField(DefaultReference.Required)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter targetObject;

		private Monster monster;
		private StageObject target;
		
		public MonsterCallHelper()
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

            monster = ((GameObject)gameObject.Value).GetComponent<Monster>();
            if (monster == null)
            {
                enabled = false;
                Debug.LogWarning("Missing monster! " + GetType().ToString());
                return;
            }

			// This checks the parameter object as well as its value, since targetObject has no
			// owner default to fall back on.
			if (targetObject == null || targetObject.Value == null) {
                enabled = false;
                Debug.LogWarning("Missing monster! " + GetType().ToString());
                return;
			}
			
			target = ((GameObject)targetObject.Value).GetComponent<StageObject>();
			if (target == null) {
                enabled = false;
                Debug.LogWarning("Missing target! " + GetType().ToString());
                return;
			}
		
			// The group is looked up by the team id in the caller's enemy data.
			foreach (var helper in Singleton<CharacterManager>.I.GetEnemiesFromGroup(monster.enemyData.GetTeamID())) {
				// Group members whose controller is not an EnemyAIController are skipped and get
				// no hate.
				var aiController = helper.controller as EnemyAIController;
				if(aiController != null) {
					// FindHate prevents a duplicate entry. A member that already hates the target
					// does not have it added again.
					if (!helper.FindHate(target)) {
						helper.AddHate(target, 1.0f, 0.0f);
					}
				}
			}
			
			Finish();
        }
	}
}
