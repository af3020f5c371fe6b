/*
 * Poison status that deals a fixed amount of damage to its owner every 2 seconds of fixed time
 * until the base timer runs out.
 */
using Cfg;
using UnityEngine;

public class CharacterStatusPoison : CharacterStatus
{
	private float spaceTimer;

    public override void Setup(Character _owner, StatusData _status)
    {
        base.Setup(_owner, _status);

		if (owner is Player) {
			Singleton<StageManager>.I.noPlayerGainStatus = false;
		}
    }

    public override void OnRemove()
    {
        base.OnRemove();
    }

    protected override void FixedUpdate()
    {
		spaceTimer += Time.fixedDeltaTime;

		// A tick fires once more than 2 s have built up, so a 5 s poison deals two ticks, at about
		// 2 s and 4 s.
		if (spaceTimer > 2f) {
			spaceTimer = 0f;
			Attack attack = new Attack();
			attack.baseAttatckValue = (int)statusData.StatsParamVal;
			attack.baseHitValue = 100;
			DamageData damage = new DamageData();
			// The damage is StatsParamVal cut down to an int, with a hit value of 100, set against
			// the owner's own defence and shown as poison HUD text.
			damage.Setup(attack, owner.defence, (SpellData)null, -1, -1, HUDText.HUDType.Poisoning);
			owner.Damage(damage);
		}

		// The base call comes last, so a tick on the final step still lands before the status is
		// removed.
		base.FixedUpdate();
    }
}
