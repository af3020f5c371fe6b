/// <summary>
/// Guild stage state that keeps input enabled and does no per-frame work, returning itself from
/// OnUpdate to stay current.
/// </summary>
public class StageManagerStateGuild : StageManagerStateBase
{
    public StageManagerStateGuild(StageManager sm)
        : base(sm)
    {
    }
    public override int GetID()
    {
        return (int)StageManager.State.Guild;
    }
    public override bool IsInputEnable()
    {
        return true;
    }
    public override IStateBase OnUpdate()
    {
        return this;
    }
}
