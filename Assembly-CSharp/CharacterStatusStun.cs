/*
 * Stun status. Setup stuns the owner and plays the stun animation; on removal a living owner goes
 * back to idle before the base cleanup runs.
 */
using UnityEngine;

public class CharacterStatusStun : CharacterStatus
{
    public override void Setup(Character _owner, StatusData _status)
    {
        base.Setup(_owner, _status);
        owner.Stun();
        owner.CrossFade(Character.StunAnim);

        if (owner is Player) {
            Singleton<StageManager>.I.noPlayerGainStatus = false;
        }
    }

    public override void OnRemove()
    {
        if (owner.IsAlive()) {
            owner.Idle(false);
        }

        base.OnRemove();
    }
}
