using UnityEngine;

/// <summary>
/// A breakable box on the stage (Cfg.Breakable), on the monster layer.
/// </summary>
public class BreakBox : StageObject
{
	public BreakBoxModel model;

	public void Setup(BreakBoxModel _model)
	{
		model = _model;
		_stageType = StageType.BreakBox;
	}

	public override bool IsDead()
	{
		return model != null && model.isDead;
	}
}
