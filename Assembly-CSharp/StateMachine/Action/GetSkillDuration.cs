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
	public class GetSkillDuration : StateAction
	{
		/// <summary>
		/// Int parameter to skillId.
		/// </summary>
		[Tooltip("Int parameter to skillId.")]
		[RequiredField(DefaultReference.Required)]
		public IntParameter skillId;

		/// <summary>
		/// Float parameter to duration.
		/// </summary>
		[Tooltip("Float parameter to duration.")]
		[RequiredField(DefaultReference.Required, false)]
		public FloatParameter store;
		
		public GetSkillDuration()
		{
		}
		
        public override void OnEnter()
        {
			// An unknown skill id yields a null config, and a default of 1 second keeps callers
			// from waiting on zero or garbage.
			Cfg.ActionSkill cfg = ConfigManager.I.getByEntry<Cfg.ActionSkill>(skillId);
			if (cfg != null) {
				// The configured duration is copied as-is, with no clamping.
				store.Value = cfg.duration;
			} else {
				store.Value = 1.0f;
			}
			
            Finish();

        }
		
	}
}
