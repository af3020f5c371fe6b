/*
 * Runs a character's death sequence. Entry zeroes HP, hides the HP bar, clears statuses, effects
 * and CenterPoint children, and plays the die motion; for monsters it also updates the boss HP
 * panel and the kill records. OnUpdate runs on one timer, fallTimer, which sinks non-boss
 * monsters, calls OnCompleteDead once and spawns the configured dead effect once. The state always
 * returns itself, so leaving Dead is up to other code, and OnExit only turns the character
 * controller back on.
 */
using System;
using UnityEngine;
using Cfg;
public class CharacterStateDead : CharacterState {

    /// <summary>
    /// Seconds of OnUpdate since entering the state; stayTime, the 2 second completion point and
    /// deadEffectDelay are all compared against it.
    /// </summary>
    float fallTimer = 0f;
    float fallSpeed = 1.0f;

    float stayTime  = 0.5f;

    bool isMonster  = false;

    bool isBoss     = false;

    bool isCompletedInvoked = false;

    bool isDeadEffectCreated = false;

    public CharacterStateDead( Character p ) : base( p )
    {
    }

    public override int GetID()
    {
        return (int)Character.StateID.Dead;
    }

    public override bool IsThinkingValid() {
        return false;
    }

    public override void OnEnter( IStateBase prev_state )
    {
        owner.characterController.enabled = false;

        owner.SetAtb( BaseAtbType.Hp, 0 );
        owner.HpBar.DisplayOff();
        
        owner.PlayMotionDie();
        owner.RemoveAllStatus();
        owner.RemoveallEffectController();
        owner.OnAutoSkillCondition (Cfg.AutoSkillCondition.DEATH);

        foreach (Transform child in owner.CenterPoint) {
            UnityEngine.Object.Destroy(child.gameObject);
        }

        isMonster = (owner is Monster);

        if (isMonster) {
            Monster monster = owner as Monster;
            isBoss = monster.enemyData.cfgMonster.isBoss;

            if (isBoss) {
                BattleUI battleUI = Singleton<UIManager>.I.GetPanel<BattleUI>();
                if (battleUI != null) {
                    battleUI.UpdateBossHp(false,null);
                }
            }


            EffectController deadGravestone = Singleton<EffManager>.I.Create ("TX_Siwangxue",owner.transform);
            deadGravestone.IndependFromParent ();


            // monsterId keeps the same monster from being counted twice, while the tally is stored
            // under cfgMonster.entry, so two monsters with different ids but the same entry bring
            // that entry's count to 2.
            if (!Singleton<PlayerModel>.I.monseterDeadIdList.Contains(monster.monsterId)) {
                Singleton<PlayerModel>.I.monseterDeadIdList.Add (monster.monsterId);

                int key = monster.enemyData.cfgMonster.entry;
                if (Singleton<PlayerModel>.I.monsterKillCountMap.ContainsKey (key)) {
                    Singleton<PlayerModel>.I.monsterKillCountMap [key] += 1;
                } else {
                    Singleton<PlayerModel>.I.monsterKillCountMap [key] = 1;
                }
            }
        }
    }

    public override void OnExit( IStateBase next_state ) {
        if (owner != null && owner.characterController != null) {
            owner.characterController.enabled = true;
        }
    }

    public override void OnStart() {
        owner.MoveSpeed = 0;
    }

    public override IStateBase OnUpdate() {
        
        fallTimer += Time.deltaTime;

        // Only non-boss monsters sink. With stayTime 0.5 and fallSpeed 1, a monster holds still
        // for half a second and has sunk about 1.5 units by the 2 second mark, and it keeps
        // sinking for as long as the state updates.
        if (isMonster && !isBoss) {
            if (fallTimer > stayTime) {
                Vector3 pos = owner.myTransform.position;
                owner.myTransform.position = new Vector3 (pos.x, pos.y - Time.deltaTime * fallSpeed, pos.z);
            }
        }

        if (fallTimer > 2f) {
            // isCompletedInvoked makes OnCompleteDead fire only once, on the first frame past 2
            // seconds.
            if (!isCompletedInvoked) {
                isCompletedInvoked = true;

                owner.OnCompleteDead();

            }
        }



        if (owner.characterInfo.deadEffect != null && (fallTimer > owner.characterInfo.deadEffectDelay) && !isDeadEffectCreated)
        {
            isDeadEffectCreated = true;
            Singleton<EffManager>.I.Create( owner.characterInfo.deadEffect, owner.myTransform, owner.characterInfo.deadEffectOffset );
        }

        return this;
    }
}
