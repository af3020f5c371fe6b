/*
 * Defines character states for a StateBase machine. The base lets a state block AI thinking or
 * input. The action state runs a skill or acting spell and snaps to face its target. The hurt
 * state goes back to idle when the hurt animation ends. The candidate state hides a player and its
 * HUD while it is active.
 */
using UnityEngine;

public class CharacterState : StateBase<Character> {
    public CharacterState(Character owner) : base(owner) { }
    /// <summary>
    /// Both default to true; subclasses override them to block AI thinking or input while the state
    /// is active.
    /// </summary>
    public virtual bool IsThinkingValid() { return true; }
    public virtual bool IsInputEnable() { return true; }
}
public class CharacterStateAction : CharacterState {
    public Cfg.ActionSkill askill = null;
    public float TimerEscape {get;set;}
    public SpellData spellData=null;
    
    /// <summary>
    /// Yaw in degrees, computed by Setup or SetupActing and applied in OnEnter, so one of those
    /// must run before the state is entered.
    /// </summary>
    private float initialRotation;

    public CharacterStateAction(Character p) : base(p) { }
    public override int GetID() { return (int)Character.StateID.Action; }

    public override void OnEnter(IStateBase prev_state) {
        TimerEscape = 0;
        
        // Snaps both the target rotation and the actual rotation, so the character faces the
        // chosen direction at once.
        owner.TargetRotate = Quaternion.AngleAxis(initialRotation, Vector3.up);
        owner.myTransform.rotation = owner.TargetRotate;
    }

    public override void OnExit(IStateBase next_state) {
        owner.OnActionEnd();
        base.OnExit(next_state);
    }

    /// <summary>
    /// Counts seconds since entering; the state never leaves on its own and stays until something
    /// else changes it.
    /// </summary>
    public override IStateBase OnUpdate() {
        TimerEscape += Time.deltaTime;
        
        return this;
    }
    
    public void SetupActing(string path, bool faceTarget) {
        askill = null;
        owner.CreateActionSpell(null, path);
        CalcInitialRotationAndPosition(faceTarget);
    }

    /// <summary>
    /// When the entry is missing, it clears IsSkillPlaying and returns false. Only stage players
    /// get the skill name popup.
    /// </summary>
    public bool Setup(int _skillId) {
        askill = ConfigManager.I.getByEntry<Cfg.ActionSkill>(_skillId);
        if (askill == null) {
            owner.IsSkillPlaying = false;
            Debug.LogWarning("[SpellManager] Cant Find Action Skill Entry:" + _skillId); 
            return false;
        }
        
        owner.CreateActionSpell(askill, string.Empty);

        if (Spell.isActionSkill(askill) && owner.GetStageType() == StageObject.StageType.Player) {
            owner.TopHudText.Add(HUDText.HUDType.SkillNamePopup, askill.name, -1);
        }

        CalcInitialRotationAndPosition();
        
        return true;
    }
    
    private void CalcInitialRotationAndPosition(bool useTarget = true) {
        // Faces the target only when the spell asks for it and a target exists; otherwise it keeps
        // the current yaw.
        if ( useTarget && owner.spellData.isLookTarget && owner.TargetObject != null ) {
            Vector3 dir = owner.TargetObject.myTransform.position - owner.myTransform.position;
            initialRotation = Util.LookRotation(dir).eulerAngles.y;
        } else {
            initialRotation = owner.myTransform.rotation.eulerAngles.y;
        }
    }
}
public class CharacterStateBeHurt : CharacterState {
    public CharacterStateBeHurt(Character p) : base(p) { }
    public override int GetID() { return (int)Character.StateID.BeHurt; }
    public override bool IsThinkingValid() { return false; }
    
    public override void OnEnter(IStateBase prev_state) {
        owner.CrossFade("hurt", 1f, false);
        base.OnEnter(prev_state);
    }
    public override IStateBase OnUpdate() {
        // Returns to idle once the animation stops or another animation has taken over.
        if (!owner.IsPlaying() || ( (!owner.IsCurrentAnimation("hurt")) )) {
            owner.Idle();
        }
        return base.OnUpdate();
    }
}
public class CharacterStateCandidate : CharacterState {
    private Player player;
    public CharacterStateCandidate(Character p) : base(p) { 
        player = p as Player;
    }
    public override int GetID() { return (int)Character.StateID.Candidate; }
    public override bool IsInputEnable() { return false; }

    public override void OnEnter(IStateBase prev_state) {
        owner.gameObject.SetActive(false);
        player.TopHudText.gameObject.SetActive(false);
        player.HpBar.DisplayOff();
        base.OnEnter(prev_state);
    }
    public override void OnExit(IStateBase next_state) {
        // Reactivates the player only when moving to a real next state; a null next state leaves
        // it hidden, and the HP bar stays off.
        if (next_state != null) {
            owner.gameObject.SetActive(true);
            if (player.TopHudText != null)player.TopHudText.gameObject.SetActive(true);
        }
        base.OnExit(next_state);

    }
}
