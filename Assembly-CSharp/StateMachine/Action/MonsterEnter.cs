/*
 * Counts how many times each monster config entry has entered, keeping the tally in
 * monsterEnterCountMap on the shared PlayerModel. Dead monsters are not counted.
 */
using System;
using UnityEngine;

using Cfg;

namespace StateMachine.Action
{
	/// <summary>
	/// monster random move state.
	/// </summary>
	[System.Serializable]
	[Info(category = "Character", description = "monster random move state.",
		url = "")]
	public class MonsterEnter : StateAction
	{
		/// <summary>
		/// A game object that has a Monster
		/// </summary>
		[Tooltip("A game object that has a Monster")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;
		
		private Monster monster;
		
		public MonsterEnter()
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
                // This path calls Finish as well as disabling, unlike the null-object path above,
                // which only disables.
                enabled = false;
				Finish();
                Debug.LogWarning("Missing Component! " + GetType().ToString() + " requires the Monster component on the GameObject. Action disabled!");
                return;
            }
			
			// A dead monster finishes without touching the count.
			if (monster.IsDead()) {
				enabled = false;
				Finish();
				return;
			}
			
			int monsterEntry = monster.enemyData.cfgMonster.entry;
			// The first entry of a config id stores 1 and later ones increment it, so the third
			// entry of the same id leaves 3. The key is the config entry, so every monster that
			// shares a config shares one counter.
			if( Singleton<PlayerModel>.I.monsterEnterCountMap.ContainsKey( monsterEntry ) ) {
				++Singleton<PlayerModel>.I.monsterEnterCountMap[monsterEntry];
			}
			else {
				Singleton<PlayerModel>.I.monsterEnterCountMap[monsterEntry] = 1;
			}
			
            Finish();

        }
		
	}
}
