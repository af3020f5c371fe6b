/*
 * Chooses between the player's slot 0 action skill and its slot 0 normal attack, writes the choice
 * into skillId, and flags the player for an auto-fight normal attack. The action skill is picked
 * only when it is requested, configured, affordable and enabled, the battle is on Auto, and the
 * skill is not on cooldown. Anything else falls back to the normal attack. A missing object or
 * Player disables the action.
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
	public class PlayPickSkillId : StateAction
	{
		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[Tooltip("A game object that has a Character")]
		[RequiredField(DefaultReference.Owner)]
		[ObjectType(typeof(GameObject))]
		public ObjectParameter gameObject;

		/// <summary>
		/// skill id
		/// </summary>
		[Tooltip("skill id")]
		[RequiredField(DefaultReference.Required)]
		public IntParameter skillId;

		/// <summary>
		/// use action skill
		/// </summary>
		[Tooltip("use action skill")]
		public BoolParameter useActionSkill;
		
		private Player player;
		
		public PlayPickSkillId()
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
			if (player == null) {
                enabled = false;
                Debug.LogWarning("Missing Component! " + GetType().ToString());
                return;
            }

            // Both ids are read from slot 0, whichever one is picked.
            int actionSkillId = player.GetSlotActionSkillId(0);
            int normalAttackId = player.GetNormalAttackSkillId(0);

            ActionSkill cfgActionSkill = ConfigManager.I.getByEntry<ActionSkill>(actionSkillId);
            // Any one of four conditions forces the normal attack: the toggle is off, there is no
            // ActionSkill config for the id, the unit has no skill SP, or the action skill
            // controller is disabled.
            if (!useActionSkill.Value || cfgActionSkill == null || !player.unit.HasSkillSp() || !player.EnableActionSkillController)
            {
                skillId.Value = normalAttackId;
            }
            else
            {
                // Even when all of those checks pass, only the Auto battle type picks the action
                // skill. Any other battle type still gets normalAttackId.
                if (Singleton<PlayerModel>.I.IsAutoBattle == PlayerModel.AutoBattleType.Auto)
                {
                    skillId.Value = actionSkillId;
                }
                else
                {
                    skillId.Value = normalAttackId;
                }
            }

            // 如果技能处于cd期
            if (skillId.Value == actionSkillId && player.unit.hasCoolDown())
            {
                skillId.Value = normalAttackId;
            }

			// Both flags are set whichever skill was chosen.
			player.IsAutoFightInvokeNormalAttack = true;
			player.IsNormalSkillEnd = false;
            Finish();

        }
	}
}
