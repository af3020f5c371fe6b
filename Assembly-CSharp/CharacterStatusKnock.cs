/*
 * Knock-down status. It stuns the owner and plays the fall, down and get-up animations in turn,
 * and it stretches the status time so that it is never shorter than the fall and get-up animations
 * together.
 */
using System.Collections;
using UnityEngine;

public class CharacterStatusKnock : CharacterStatus
{
    private float fall_length;
    private float getup_length;
    private float down_length;

    public override void Setup(Character _owner, StatusData _status)
    {
        fall_length = _owner.AnimationLength(Character.FallAnim);
        getup_length = _owner.AnimationLength(Character.GetUpAnim);
        // Example: with a 0.5 s fall, a 0.7 s get-up and a StatusTime of 1 s, the time is raised
        // to 1.2 s and down_length is 0. With a StatusTime of 3 s, down_length is 1.8 s.
        _status.StatusTime = Mathf.Max(_status.StatusTime, fall_length + getup_length);
        down_length = _status.StatusTime - fall_length - getup_length;

        // The base Setup runs after this adjustment, so the timer and the HP bar use the stretched
        // time.
        base.Setup(_owner, _status);
        owner.Stun();
        StartCoroutine(startPlayAnim());

        if (owner is Player) {
            // Any status gained by a Player clears this stage flag.
            Singleton<StageManager>.I.noPlayerGainStatus = false;
        }
    }

    IEnumerator startPlayAnim()
    {
        owner.CrossFade(Character.FallAnim);

        yield return new WaitForSeconds(fall_length);

        owner.CrossFade(Character.DownAnim);

        yield return new WaitForSeconds(down_length);

        owner.CrossFade(Character.GetUpAnim);

        yield return new WaitForSeconds(getup_length);
    }

    public override void OnRemove()
    {
        // The owner goes back to idle only if it is alive, so a character that died while down is
        // left as it is.
        if (owner.IsAlive()) {
            owner.Idle(false);
        }

        base.OnRemove();
    }

    protected override void FixedUpdate()
    {

        base.FixedUpdate();
    }
}
