/*
 * Holds the combo and rolling logic shared by controllers that steer a Player. A tap goes through
 * NormalAction, which either starts the first hit at once or queues the next one in
 * IsInvokeNextNormalAttack. OnStateActionOver uses that queue when an action state ends, and
 * InvokeNormalAttack steps NormalAttackIndex through the Player's combo. Roll requests are queued
 * the same way in IsInvokeNextRolling and carried out by UpdateRolling; queuing or starting an
 * attack drops a queued roll.
 */
using Cfg;
using UnityEngine;

/// <summary>
/// プレイヤー操作系のController と制御されるPlayer で共通のコードをここに。
/// </summary>
public class PlayerBaseController : AIControllerBase {
    /// <summary>
    /// This is null when the owner is not a Player, because Awake casts it with as; most methods
    /// here assume it is set.
    /// </summary>
    protected Player player;
    /// <summary>
    /// Rolling turns the player to face this direction, so subclasses must set it before a roll
    /// runs.
    /// </summary>
    protected Vector3 stickDirectionOnSwiping;
    protected float currentEnableRollingTime = 0f;
    /// <summary>
    /// Seconds since the last Rolling call; Rolling resets it and subclasses advance it.
    /// </summary>
    protected float currentRollingTime = 0f;

    public int NormalAttackIndex { get; set; }
    public bool IsInvokeNextNormalAttack { get; set; }
    public bool IsInvokeNextRolling { get; set; }
    public bool isTownCitizen { get;set; }

    protected override void Awake() {
        base.Awake();
        this.player = this.owner as Player;
        ResetNextAttack();
    }

    public override void ResetNextAttack() {
        NormalAttackIndex = 0;
        IsInvokeNextNormalAttack = false;
        IsInvokeNextRolling = false;
    }

    public override bool UpdateRolling() {
        // Runs a roll queued by a subclass and returns true only when one was started.
        if (IsInvokeNextRolling) {
            Rolling();
            return true;
        }
        return false;
    }

    public void Rolling() {
        IsInvokeNextRolling = false;
        // A roll restarts the combo, so the next tap opens with the first hit.
        NormalAttackIndex = 0;
        player.TargetRotate = Util.LookRotation(this.stickDirectionOnSwiping);
        player.myTransform.rotation = player.TargetRotate;
        player.PlayRollingSpell(false);
        this.currentRollingTime = 0;
    }

    public void NormalAction() {
        CharacterStateAction currentState = owner.StateContext.CurrentState as CharacterStateAction;
        // Attacks at once only when no combo is under way, attacking is allowed and the current
        // state is not an action. Otherwise the tap is queued for OnStateActionOver, and another
        // tap while one is queued adds nothing.
        if (
            NormalAttackIndex == 0 &&
            IsPossibleNormalAttack() &&
            currentState == null) {
            InvokeNormalAttack();
        } else if (IsInvokeNextNormalAttack == false) {
            IsInvokeNextNormalAttack = true;
            IsInvokeNextRolling = false;
        }
    }

    public override bool IsLastNormalAttack() {
        // True once every hit of the combo was started; with ComboNum 3 it turns true after the
        // third InvokeNormalAttack.
        if (NormalAttackIndex >= player.ComboNum) {
            return true;
        }
        return false;
    }

    public override void InvokeNormalAttack() {
        // Wraps the combo: with ComboNum 3 the indices run 0, 1, 2 and then start over at 0.
        if (NormalAttackIndex >= player.ComboNum) {
            NormalAttackIndex = 0;
        }

        int normalAttackSkillId = owner.GetNormalAttackSkillId(NormalAttackIndex);
        // The index advances before the config lookup, so a missing skill still moves the combo
        // on.
        NormalAttackIndex = NormalAttackIndex + 1;
        Cfg.ActionSkill cfgActionSkill = ConfigManager.I.getByEntry<Cfg.ActionSkill>(normalAttackSkillId);
        if (cfgActionSkill == null) {
            Debug.LogError("Not Found! Skill ID : " + normalAttackSkillId);
            return;
        }

        IsInvokeNextNormalAttack = false;
        IsInvokeNextRolling = false;

        // This check applies only when there is a target and the weapon is neither Bow nor Magic.
        // The gap is the centre distance minus both radii, and the hit is skipped when the gap
        // exceeds the skill range by more than 1. For centres 6 apart and radii 0.5 and 1, the gap
        // is 4.5, so a range of 3 (limit 4) is out of reach.
        if (player.TargetObject != null && player.unit.CfgCard.weaponType != Cfg.WeaponType.Bow && player.unit.CfgCard.weaponType != Cfg.WeaponType.Magic) {
                Cfg.ActionSkill cfgActionSkill2 = ConfigManager.I.getByEntry<Cfg.ActionSkill>(normalAttackSkillId);
                float Distance = Vector3.Distance(player.myTransform.position, player.TargetObject.myTransform.position) - player.GetRadius() - player.TargetObject.GetRadius();
                if (cfgActionSkill2.range + 1f < Distance) {
                    // The currently controlled player answers with PlayRollingSpell(true); any
                    // other Player has IsNormalSkillEnd set instead.
                    if (player == PlayerModel.I.currentPlayer) {
                        player.PlayRollingSpell(true);
                    } else {
                        player.IsNormalSkillEnd = true;
                    }
                    return;
                }
        }

        player.Skill(normalAttackSkillId);
    }

    private bool IsPossibleNormalAttack() {
        // Attacking needs user control, a living owner, and neither DisableOtherMove nor
        // DisableActionOther status.
        if (!IsUserControlable()) {
            return false;
        }

        if (owner.IsDead()) {
            return false;
        }

        if ((owner.GetStatus(Cfg.Status.DisableOtherMove) != null)
            || (owner.GetStatus(Cfg.Status.DisableActionOther) != null)) {
            return false;
        }
        return true;
    }

    public override void OnStateActionOver() {
        // A queued tap attack or an auto-fight attack continues the combo, but auto-fight without
        // a target resets and idles instead. Every stopping branch leaves a player in FollowTarget
        // or Idle state as it is. The branches that reset without attacking for lack of a queued
        // or possible attack also leave it alone under DisableOtherMove.
        if ((IsInvokeNextNormalAttack) || (player.IsAutoFightInvokeNormalAttack)) {
            if (IsPossibleNormalAttack()) {
                if (player.IsAutoFightInvokeNormalAttack && player.TargetObject == null) {
                    ResetNextAttack();
                    if (player.IsCharacterState<CharacterStateFollowTarget>() || player.IsCharacterState<CharacterStateIdle>()) { return; }
                    player.Idle(false);
                }else {
                    InvokeNormalAttack();
                }
            } else {
                ResetNextAttack();
                if (player.GetStatus(Cfg.Status.DisableOtherMove) != null) { return; }
                if (player.IsCharacterState<CharacterStateFollowTarget>() || player.IsCharacterState<CharacterStateIdle>()) { return; }
                player.Idle(false);
            }
        } else {
            ResetNextAttack();
            if (player.GetStatus(Cfg.Status.DisableOtherMove) != null) { return; }
            if (player.IsCharacterState<CharacterStateFollowTarget>() || player.IsCharacterState<CharacterStateIdle>()) { return; }
            player.Idle(false);
        }
    }
}
