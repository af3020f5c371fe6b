/// <summary>
/// Guild roles, each pinned to an explicit integer value.
/// </summary>
public enum GuildJob {
	Leader =0,
	Member =1,
	ViceLeader =2,
}
