/// <summary>
/// IDs of the stage states that return EStageState from GetID. Each value is the matching
/// StageManager.State, so the two names compare equal.
/// </summary>
public enum EStageState
{
	In = (int)StageManager.State.StageIn,
	Talking = (int)StageManager.State.Talking,
	Clear = (int)StageManager.State.Clear,
	Fail = (int)StageManager.State.Fail,
	Wait = (int)StageManager.State.Wait,
	TowerRush = (int)StageManager.State.TowerRush,
}
