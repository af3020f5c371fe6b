/*
 * Animates a dropped reward. After a random delay of up to one second it appears, spins, and
 * bounces along a ballistic arc. It then shrinks toward a target transform and reports the pickup.
 * Setup must run before FixedUpdate, which advances a Wait, Popup, Follow, End, Quit state
 * machine. End notifies StageManager and UIManager before scheduling destruction.
 */
using UnityEngine;

public class DropItem : MonoBehaviour
{
    enum Step
    {
        Wait,
		Popup,
		Follow,
		End,
		Quit
    }
    private Transform target;
    private Step step;
    private float waitTimer;
    private float waitTime;
    private Vector3 startVelocity;
    private float spaceTimer;
    private float initYpos;
    private float baseYpos;
    private Transform myTransform;
    private int touchGroundTimes = 0;
    
    float followTimer;

    /// <summary>
    /// Static, so changing it affects every drop.
    /// </summary>
    public static float gravity = 20;
	public static float initSpeed = 4.3f;

    MeshRenderer meshrender;
    GameObject itemCoin;
    Cfg.DropTable drop;
    int addCount;

    public void Setup(Vector3 initPos, Vector3 basePosition, Transform _target,Cfg.DropTable _drop, int _addCount)
    {
        myTransform = transform;
        target = _target;
        addCount = _addCount;
        drop = _drop;
        // initial speed
        float sphereAngle = Random.Range(0f, 2 * Mathf.PI);
        float speedY = 2f;
        float speedXZ = Random.Range(0, 0.5f);
        // Vertical speed is 2 and horizontal speed is 0 to 0.5 in a random direction, before
        // scaling.
        startVelocity = new Vector3(speedXZ * Mathf.Cos(sphereAngle), speedY, speedXZ * Mathf.Sin(sphereAngle));
        float speedLen = initSpeed * Random.Range(1f, 1.2f);
        // The scale lies between 4.3 and 5.16, so the launch speed up is between 8.6 and about
        // 10.3.
        startVelocity = startVelocity * speedLen;
		spaceTimer = 0;
		touchGroundTimes = 0;
        // initial position
        initYpos = initPos.y;
        baseYpos = basePosition.y;
        myTransform.position = initPos;
        // start timer
        step = Step.Wait;
        waitTime = Random.Range(0f, 1f);
        waitTimer = 0;

        meshrender = GetComponentInChildren<MeshRenderer>();
		if (meshrender != null) {
            itemCoin = meshrender.gameObject;
       }

        gameObject.layer = LayerManager.Player;
        meshrender.enabled = false;
    }

    float getVelCoff()
    {
       // Each ground touch cuts launch speed by a fifth: 1 before any touch, 0.8 after one.
       return Mathf.Clamp01((5 - touchGroundTimes) / 5f);
    }

    void FixedUpdate()
    {
        float tickTime = Time.fixedDeltaTime;
        // wait
        if (step == Step.Wait)
        {
            waitTimer += tickTime;
            if (waitTimer >= waitTime)
            {
                if (meshrender != null)
                {
                    meshrender.enabled = true;
                }

                step = Step.Popup;
            }
            return;
        }

        // popup
        if (step == Step.Popup)
		{
			spaceTimer += tickTime;
			myTransform.Rotate(Vector3.up, tickTime * 200);
			// Height is y0 + coefficient·vy·t − ½·g·t², restarting from the floor after each
			// touch. With vy 8.6 and g 20, the first arc peaks after 0.43 s.
			var newY = getVelCoff() * startVelocity.y * spaceTimer - 0.5f * gravity * spaceTimer * spaceTimer + initYpos;
			if (newY < baseYpos)
			{
				newY = baseYpos;
				touchGroundTimes++;

				initYpos = baseYpos;
				spaceTimer = 0;
				// The second touch ends the bounce phase, so only one rebound is shown.
				if (touchGroundTimes >= 2)
				{
					step = Step.Follow;
					return;
				}
			}
			float newX = tickTime * startVelocity.x + myTransform.position.x;
			float newZ = tickTime * startVelocity.z + myTransform.position.z;
			myTransform.position = new Vector3(newX, newY, newZ);
		}
		// follow
		else if (step == Step.Follow)
		{
			followTimer += (tickTime);
			// followCoff reaches 1 after 0.5 s. Lerping by a growing fraction closes in fast while
			// the scale falls toward zero.
			float followCoff = followTimer * 2;
			// A missing target skips straight to End.
			if (target != null && followCoff < 1f)
			{
				myTransform.position = Vector3.Lerp(myTransform.position, target.position, followCoff);
				float localScale = Mathf.Max(1 - followCoff, 0);
				myTransform.localScale = new Vector3(localScale, localScale, localScale);
			}
			else
			{
				step = Step.End;
			}
		}
		// die
		else if (step == Step.End)
		{
			// This runs only once: Quit matches no branch, so the notifications are not repeated
			// during the 0.5 s destroy delay.
			StageManager.I.OnDropItemDestroy(drop);
			UIManager.I.onDropItemCompleted(drop.dropType, addCount);

			itemCoin.SetActive (false);
			Destroy(gameObject, 0.5f);
			step = Step.Quit;
		}
    }
}
