/// <summary>
/// Cfg.SubMission.category values, in the order StageManager.isSubMissionFinished checks them.
/// 0 is left for a row without a category, which never counts as finished.
/// </summary>
public enum SubMissionCategory
{
	DESTROY_ALL_ENEMY = 1,
	ONLY_USE_ONE_JOB,
	OPEN_ALL_BOX,
	PLAYER_ALL_ALIVE,
	NO_EXTRA_STATUS,
	USE_CARD_COUNT,
	FINISH_IN_SECONDS,
	COMBOX_COUNT,
	DEAD_PLAYER,
	FRIEND_ALIVE,
	DEPEND_GENER,
	NO_DAMAGE_STAGE,
}
