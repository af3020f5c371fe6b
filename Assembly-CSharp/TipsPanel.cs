/// <summary>
/// Word table entries of the tip texts that are named rather than numbered at the call.
/// 1901 and 1902 are entries no other text uses.
/// </summary>
public class TipsPanel
{
	public static class MessageID
	{
		public const int Group_Pvp_Pray_Success = 1901;
		public const int Group_Pvp_Pray_Fail = 1902;
	}
}
