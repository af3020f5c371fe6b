using UnityEngine;

/// <summary>
/// A pick-up on the stage (Cfg.Trigger): when the current player comes within PickDistance it
/// gives the trigger's addHp and addSp, plays the trigger's effect there and is removed.
/// </summary>
public class TriggerObject : StageObject
{
	public const float PickDistance = 1.0f;
	public TriggerObjectModel model;

	public void Setup(TriggerObjectModel _model)
	{
		model = _model;
		_stageType = StageType.TriggerObject;
		IsTargetable = false;
	}

	public override bool IsDead()
	{
		return model != null && model.isDead;
	}

	protected override void Update()
	{
		base.Update();
		if (model == null || model.isDead || !model.isPopComplete || model.cfgTrigger == null)
			return;
		Player player = Singleton<PlayerModel>.I.currentPlayer;
		if (player == null || player.IsDead())
			return;
		if ((player.transform.position - myTransform.position).magnitude > PickDistance)
			return;

		model.isDead = true;
		model.deadTime = Time.time;
		if (model.cfgTrigger.addHp != 0)
			player.AddAtb(BaseAtbType.Hp, model.cfgTrigger.addHp);
		if (model.cfgTrigger.addSp != 0)
			player.AddAtb(BaseAtbType.Sp, model.cfgTrigger.addSp);
		if (!string.IsNullOrEmpty(model.cfgTrigger.effect))
			Singleton<EffManager>.I.Create(model.cfgTrigger.effect, myTransform.position);
		Destroy(gameObject);
	}
}
