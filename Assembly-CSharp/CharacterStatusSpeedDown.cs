/*
 * Slow status. It sets the owner's move-speed coefficient from StatsParamVal as a percentage, and
 * on removal it resets both speed coefficients to 1.
 */
using UnityEngine;

public class CharacterStatusSpeedDown : CharacterStatus
{
    public override void Setup(Character _owner, StatusData _status)
    {
        base.Setup(_owner, _status);

		// For example, a StatsParamVal of 60 gives a coefficient of 0.6.
		owner.MoveSpeedCoefficient = _status.StatsParamVal / 100f;

        if (owner is Player) {
            Singleton<StageManager>.I.noPlayerGainStatus = false;
        }
    }

    public override void OnRemove()
    {
        owner.MoveSpeedCoefficient = 1.0f;
		owner.UserControllerMoveSpeedCoefficient = 1.0f;

        base.OnRemove();
    }
}
