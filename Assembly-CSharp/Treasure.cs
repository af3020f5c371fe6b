using UnityEngine;

/// <summary>
/// A chest on the stage. It opens when the current player comes within OpenDistance; an opened
/// chest counts as dead for the "open all boxes" sub-mission.
/// </summary>
public class Treasure : StageObject
{
	public const float OpenDistance = 1.5f;
	public TreasureModel model;

	public void Setup(TreasureModel _model)
	{
		model = _model;
		_stageType = StageType.Treasure;
		IsTargetable = false;
	}

	public override bool IsDead()
	{
		return model != null && model.isDead;
	}

	protected override void Update()
	{
		base.Update();
		if (model == null || model.isDead || !model.isPopComplete)
			return;
		Player player = Singleton<PlayerModel>.I.currentPlayer;
		if (player == null)
			return;
		if ((player.transform.position - myTransform.position).magnitude > OpenDistance)
			return;
		model.isDead = true;
		model.deadTime = Time.time;
		if (HasAnimClip("open"))
			CrossFade("open");
	}
}
