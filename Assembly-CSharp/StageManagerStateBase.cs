/// <summary>
/// A StageManager state base whose states disable input unless they override this.
/// </summary>
public class StageManagerStateBase : StateBase<StageManager>
{
    public StageManagerStateBase(StageManager sm) : base(sm)
    {
    }

    public virtual bool IsInputEnable()
    {
        return false;
    }
}
