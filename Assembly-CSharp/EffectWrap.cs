/*
 * Base class for timed skill effects stored as assets. A spell calls Init or InitImpact to bind
 * the effect to its owner, caster and config data, then calls DoUpdate each tick with the elapsed
 * time. DoUpdate runs OnPreEnter while waiting for the delay, OnEnter once, then OnUpdate until
 * delay plus lifetime has passed, when Finish runs OnExit. Subclasses that act instantly call
 * Finish from OnEnter, after which DoUpdate does nothing.
 */
using UnityEngine;
using System.Collections.LiteCollections;


public class EffectWrap : ScriptableObject {

	[FieldInfo(fieldName="延时",tooltip="单位秒")]
	public float delay;
	[FieldInfo(fieldName="生存期",tooltip="单位秒")]
	public float lifetime = 1.0f;
	
	/// <summary>
	/// Only read and written by subclasses (BehurtFlash disables it); DoUpdate does not check it.
	/// </summary>
	[HideInInspector]
	public bool enabled = true;
	
	[System.NonSerialized]
	[HideInInspector]
	public bool foldout = true;
	
	[System.NonSerialized]
	[HideInInspector]
	protected StageObject _owner;
	[System.NonSerialized]
	[HideInInspector]
	protected CardModel _unit;
	[System.NonSerialized]
	[HideInInspector]
	protected StageObject character_caster;
	[System.NonSerialized]
	[HideInInspector]
	protected Cfg.ActionSkill skillData;
	[System.NonSerialized]
	[HideInInspector]
	protected LiteList<Cfg.Attack> attackDatas;
	[System.NonSerialized]
	[HideInInspector]
	public SpellData spellData;
	[System.NonSerialized]
	[HideInInspector]
	public Spell spell;
	
	
	/// <summary>
	/// A card unit's player takes precedence over the object passed to Init or InitImpact.
	/// </summary>
	public StageObject owner{
		get{
			if(_unit != null && _unit.player != null){
				return _unit.player;
			}else{
				return _owner;
			}
		}
	}
	
	/// <summary>
	/// Same precedence as owner, but a non-Character _owner yields null.
	/// </summary>
	public Character owner_character{
		get{
			if(_unit != null && _unit.player != null){
				return _unit.player;
			}else{
				return _owner as Character;
			}
		}
	}
	
	/// <summary>
	/// Binds the effect to a spell's data. character_caster is not set here.
	/// </summary>
	public void Init(Spell _spell, StageObject _target, CardModel _target_unit, Cfg.ActionSkill _skillData, LiteList<Cfg.Attack> _attackDatas, SpellData _spellData){
		spell = _spell;
		_owner = _target;
		_unit = _target_unit;
		skillData = _skillData;
		attackDatas = _attackDatas;
		spellData = _spellData;
	}
	
	/// <summary>
	/// Binds the owner and caster only. Skill and attack data stay unset, so effects that read
	/// attackDatas need Init.
	/// </summary>
	public void InitImpact(StageObject _target, StageObject _caster){
		_owner = _target;
		character_caster = _caster;
	}
	
	void OnEnable(){
		// Keeps these ScriptableObject instances out of the hierarchy view.
		hideFlags = HideFlags.HideInHierarchy;
	}

	//! 是否完成
	public bool Finished {
		get;
		set;
	}
	//! 结束
	public void Finish()
	{
		// Finished guards against a second OnExit, so Finish can be called from several paths.
		if (Finished) {
			return;
		}
		
		Finished = true;
		OnExit();
    }
		
	//! 进入前执行
	public virtual void OnPreEnter() {
	}
	//! 进入时执行
	public virtual void OnEnter() {
	}
	//! 结束时执行
	public virtual void OnExit() {
    }
    //! 更新时执行
	public virtual void OnUpdate(float escapeTime) {
    }
	
	private bool isEntered = false;
	/// <summary>
	/// escapeTime is elapsed time, not a frame delta. For example, with delay 0.5 and lifetime 1,
	/// OnEnter runs on the first tick at 0.5 or later, OnUpdate runs through 1.5, and Finish runs
	/// on the first tick after 1.5.
	/// </summary>
	public void DoUpdate(float escapeTime) {
		if (Finished) {
			return;
		}
		
		if(!isEntered){
			// Called on every waiting tick and once more on the entering tick, so subclasses must
			// tolerate repeated calls.
			OnPreEnter();
			if(escapeTime >= delay){
				isEntered = true;
				OnEnter();
			}
		}else{
			if (escapeTime > delay + lifetime) {
				Finish();
				return;
			}
			OnUpdate(escapeTime);
		}
	}
	
	public float evaluateDuration(){
		return lifetime + delay;
	}
	
	/// <summary>
	/// Uses the same delay plus lifetime bound as DoUpdate, so callers can test expiry without
	/// ticking the effect.
	/// </summary>
	public bool stateExpired(float escapeTimer)
    {
        if (escapeTimer > evaluateDuration())
            return true;
        return false;
    }
	
	/// <summary>
	/// Event id for the owner to fire when this effect ends; 0 means none. MoveCharacter overrides
	/// this.
	/// </summary>
	public virtual int getEventStateId(){
		return 0;
	}
	
	
}
