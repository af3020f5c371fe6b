/// <summary>
/// Client-side constants.
/// </summary>
public class ClientConst
{
	/// <summary>
	/// Seconds the result panel takes to count a resource up to its value.
	/// </summary>
	public const float ResourceLogAniTime = 1.0f;
}
