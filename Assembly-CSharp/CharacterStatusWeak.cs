/// <summary>
/// Status with no effect of its own beyond the base timer and HP-bar icon, apart from clearing the
/// stage's no-player-status flag when it is applied to a Player.
/// </summary>
public class CharacterStatusWeak : CharacterStatus
{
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
}
