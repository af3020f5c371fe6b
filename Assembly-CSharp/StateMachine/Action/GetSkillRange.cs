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
	public class GetSkillRange : StateAction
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
		
		public GetSkillRange()
		{
		}
		
        public override void OnEnter()
        {
			// An unknown skill id falls back to a range of 1, so distance checks still get a
			// positive value.
			Cfg.ActionSkill cfg = ConfigManager.I.getByEntry<Cfg.ActionSkill>(skillId);
			if (cfg != null) {
				// The configured range is copied without clamping.
				store.Value = cfg.range;
			} else {
				store.Value = 1.0f;
			}
			
            Finish();

        }
		
	}
}
