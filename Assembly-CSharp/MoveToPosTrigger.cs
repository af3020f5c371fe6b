/*
 * Trigger zone that, when a collider with a Player component enters it, destroys its own
 * GameObject and then calls the callback given to Setup.
 */
using UnityEngine;

public class MoveToPosTrigger : MonoBehaviour
{
	System.Action callback;

	public void Setup(System.Action _callback)
	{
		callback = _callback;
	}

	void OnTriggerEnter (Collider collider)
	{
		Player player = collider.GetComponent<Player>();
		if (player == null) {
			return;
		}

		// Destroy is deferred to the end of the frame, so the callback below still runs.
		Destroy(gameObject);
		if(callback != null)
			callback();
	}
}
