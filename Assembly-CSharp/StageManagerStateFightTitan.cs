/*
 * Runs a two-phase boss fight for expedition stages and keeps the phase on the owner as
 * titan_step. Each update first drives the owner's HP bar, UI and stopper. The phase goes from
 * None to Stage1, which spawns the first boss. When that boss's HP reaches zero it goes to
 * PlayEffect, which plays an effect at the boss. When the effect is gone it goes to Stage2, which
 * swaps in the second boss at the same pose with full HP, and that boss's death calls ClearFinish.
 * onChangeState does each phase's setup and refreshes the boss HP bar mode.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class StageManagerStateFightTitan : StageManagerStateBase
{
    public StageManagerStateFightTitan(StageManager sm)
        : base(sm)
    {
    }

    /// <summary>
    /// The HP bar mode depends on this order: 2 for None and Stage1, and 1 for every later step.
    /// </summary>
    public enum Step
    {
        None = 0,
        Stage1 = 1,
        PlayEffect,
        Stage2
    }

    public override int GetID() { return (int)StageManager.State.FightTitan_PvE; }

    public override bool IsInputEnable()
    {
        return true;
    }

    public void updateHpState()
    {
        BattleUI battleTitanUI = Singleton<UIManager>.I.GetPanel<BattleUI>();
        if (battleTitanUI == null) return;

        // Passes 2 while the first boss is pending or alive, and 1 from PlayEffect onward.
        if (owner.titan_step == Step.Stage1 || owner.titan_step == Step.None)
        {
            battleTitanUI.UpdateBossHpState(2);
        }
        else
        {
            battleTitanUI.UpdateBossHpState(1);
        }
    }

    public override void OnStart()
    {
        //Restore the current player attack coldown time when cutting scene(UI is entered and cut back). 
        if (null != Singleton<PlayerModel>.I.currentPlayer && null != Singleton<PlayerModel>.I.currentPlayer.controller)
        {
            Singleton<PlayerModel>.I.currentPlayer.controller.ResetNextAttack();
        }

        // Reloaded on every start because onChangeState reads both boss entries from this config.
        owner.cfgExpedition = ConfigManager.I.getByEntry<Cfg.Expedition>(Singleton<PlayerModel>.I.mCurExpeditionEntry);

        updateHpState();
    }

    public override IStateBase OnUpdate()
    {
        owner.onUpdateBattleBossHpBar();
        owner.onUpdateBattleUIGo();
        owner.onUpdateStopper();

        if (owner.titan_step == Step.None)
        {
            onChangeState(Step.Stage1);
        }
        else if (owner.titan_step == Step.Stage1)
        {
            // HP at or below zero triggers the change, not IsDead, so the first boss hands over as
            // soon as its HP runs out.
            if (owner.bossMonster != null && owner.bossMonster.GetAtbPercent(BaseAtbType.Hp) <= 0)
            {
                onChangeState(Step.PlayEffect);
            }
        }
        else if (owner.titan_step == Step.PlayEffect)
        {
            // The effect phase ends only once owner.effectPlay becomes null.
            if (owner.effectPlay == null)
            {
                onChangeState(Step.Stage2);
            }
        }
        else if (owner.titan_step == Step.Stage2)
        {
            if (owner.bossMonster != null && owner.bossMonster.IsDead())
            {
                owner.ClearFinish(false);
            }
        }

        return this;
    }

    void onChangeState(Step _step)
    {
        owner.titan_step = _step;
        // Runs before the spawn and uses the new step.
        updateHpState();

        if (owner.titan_step == Step.Stage1)
        {
            owner.bossMonster = owner.createMonsterByEntry(owner.cfgExpedition.stageBoss1Entry);
        }
        else if (owner.titan_step == Step.PlayEffect)
        {
            // A fallback position, used only when there is no first boss to take the position
            // from.
            Vector3 bossPosition = new Vector3(15, 5, -1);
            if (owner.bossMonster != null)
            {
                bossPosition = owner.bossMonster.myTransform.position;
            }
            owner.effectPlay = Singleton<EffManager>.I.Create("TX_Juexing", bossPosition, Quaternion.identity);

        }
        else if (owner.titan_step == Step.Stage2)
        {
            var tmpMonster = owner.createMonsterByEntry(owner.cfgExpedition.stageBoss2Entry);
            if (null != tmpMonster)
            {
                // The second boss copies the first's position, rotation and target rotation, and
                // the first is deactivated, so the swap happens in place.
                tmpMonster.transform.position = owner.bossMonster.transform.position;
                tmpMonster.transform.rotation = owner.bossMonster.transform.rotation;
                tmpMonster.TargetRotate = owner.bossMonster.TargetRotate;
                owner.bossMonster.gameObject.SetActive(false);
                owner.bossMonster = tmpMonster;
            }
            // Runs even when creation returns null, and in that case it refills the first boss's
            // HP instead.
            owner.bossMonster.SetAtb(BaseAtbType.Hp, owner.bossMonster.GetMaxAtb(BaseAtbType.Hp));
        }
    }
}
