/*
 * A stage-manager state that shows the boss-appear popup, waits a little over three seconds of 3D
 * time, and then spawns the boss from the MonsterModel given to Setup. On the first fight it first
 * switches to a talking state. That state's callback spawns the boss and enters the first-fight
 * cut scene at its BossAppear step. On other fights it spawns the boss at once, overrides its
 * stats for FamilyBoss and WorldBoss quests, and returns the Playing state. Setup must run before
 * the timer expires, because both paths use the stored model.
 */
using UnityEngine;

public class StageManagerStateBossAppear : StageManagerStateBase
{
    /// <summary>
    /// Seconds of DeltaTime3D added up across updates; compared against 3.0 in OnUpdate.
    /// </summary>
    float timer = 0;
    MonsterModel _mm;
    public StageManagerStateBossAppear( StageManager sm )
        : base( sm )
    {
    }

    public void Setup( MonsterModel mm )
    {
        _mm = mm;
    }

    public override int GetID() { return (int)StageManager.State.BossAppear; }

    public override bool IsInputEnable()
    {
        return true;
    }

    public override void OnEnter( IStateBase prev_state )
    {
        base.OnEnter(prev_state);
        if(null != Singleton<PlayerModel>.I.currentPlayer)
        {
            Singleton<PlayerModel>.I.currentPlayer.Idle(false);
        }
        Singleton<UIManager>.I.PopBossAppear();
    }

    public override IStateBase OnUpdate()
    {
        timer += Singleton<TimeManager>.I.DeltaTime3D;

        // The test is strictly greater than 3, so the change happens on the first update after
        // three seconds have passed.
        if (timer > 3.0f)
        {
            if (StageManagerFirstInCutScene.isFirstFight)
            {
                StageManagerStateTalking talkingState = new StageManagerStateTalking(owner);
                // Talk entry 4 plays first, and the boss is spawned only in its callback, so the
                // boss appears once that talk ends.
                talkingState.Setup(4, () =>
                {
                    _mm.PopStageObject(owner.currentStage);
                    StageManagerFirstInCutScene state = new StageManagerFirstInCutScene(owner);
                    state.Setup(StageManagerFirstInCutScene.Step.BossAppear);
                    owner.StateContext.SetState(state);
                });
                // This branch returns base.OnUpdate() for this frame and leaves the switch to the
                // SetState call.
                owner.StateContext.SetState(talkingState);
            }
            else
            {
                Monster m = _mm.PopStageObject(owner.currentStage) as Monster;

                // The cast gives null when the spawned object is not a Monster, and then the stat
                // overrides are skipped.
                if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.FamilyBoss && null != m)
                {
                    Cfg.GuildBoss bossConfig = ConfigManager.I.getByEntry<Cfg.GuildBoss>(Singleton<PlayerModel>.I.guildBossInfo.boss_entry);
                    // setHp receives both the configured boss HP and the HP kept in guildBossInfo,
                    // so the boss can start below full.
                    m.setHp(bossConfig.bossHp, Singleton<PlayerModel>.I.guildBossInfo.boss_hp);
                }
                else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.WorldBoss && null != m)
                {
                    Cfg.WorldBoss bossConfig = ConfigManager.I.getByEntry<Cfg.WorldBoss>(Singleton<PlayerModel>.I.mWorldBoss.entry);
                    m.setHp(bossConfig.hp, Singleton<PlayerModel>.I.mWorldBoss.hp);

                    // The attack, hit, defence and agility base values all come from the WorldBoss
                    // config and replace those of the spawned monster.
                    m.attack.baseAttatckValue = bossConfig.atk;
                    m.attack.baseHitValue = bossConfig.hit;
                    m.defence.baseDefenseValue = bossConfig.def;
                    m.defence.baseAgiValue = bossConfig.agi;
                }
                return owner.Playing();
            }
        }
        return base.OnUpdate();
    }
}
