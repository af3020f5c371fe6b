/// <summary>
/// Word table entries for the battle result texts. 1900 is an entry no other text uses.
/// </summary>
public class PlayerIntensiveId
{
	/// <summary>
	/// The line shown over the diamonds for a quest's first clear.
	/// </summary>
	public const int QUEST_FIRST_FINISH = 1900;
}
