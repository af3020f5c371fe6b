/// <summary>
/// Team ids as Character.GetTeamID returns them: 0 is the player's team.
/// </summary>
public enum BattleTeamType
{
	PLAYER = 0,
}
