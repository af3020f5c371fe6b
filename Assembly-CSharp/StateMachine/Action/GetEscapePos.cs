using UnityEngine;

namespace StateMachine.Action
{
	[ActionCategory("Character"),Info(category = "Character",description = @"monster random move state.",url = @""), System.Serializable()]
	public class GetEscapePos : StateAction {

		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[ObjectType(typeof(GameObject)), RequiredField(),Tooltip("A game object that has a Character")]
		public ObjectParameter gameObject;

		/// <summary>
		/// A game object that has a Character
		/// </summary>
		[ObjectType(typeof(GameObject)), RequiredField(),Tooltip("A game object that has a Character")]
		public ObjectParameter targetObject;

		/// <summary>
		/// length
		/// </summary>
		[Tooltip("Length")]
		public FloatParameter length;

		/// <summary>
		/// Store the vector result
		/// </summary>
		[Tooltip("Store the result.")]
		public Vector3Parameter store;
		
		public override void OnEnter()
		{
			// Both objects are needed; either null disables the action without finishing.
			if (gameObject.Value == null || targetObject.Value == null )
			{
				enabled = false;
				Debug.LogWarning("GameObject paramter in action " + GetType() + " is null. ");
				return;
			}

			Vector3 ownerPos = ((GameObject) gameObject.Value).transform.position;
			Vector3 targetPos = ((GameObject) targetObject.Value).transform.position;
			
			// Points from the target toward the owner, i.e. away from the target.
			Vector3 dirVect = ownerPos - targetPos;
			// Example: owner (2,0,0), target (0,0,0), length 3 gives (5,0,0). If both share a
			// position, normalized is zero and the result is the owner's position.
			store.Value = dirVect.normalized * length.Value + ownerPos;
			Finish();
		}
		
	}
}
