/*
 * Runs one skill cast as a small phase machine driven by OnUpdate. createSpell records the
 * instance in a static list, and Setup clones the SpellData effect lists for each phase and sets
 * the activate flag. The next OnUpdate moves from the invalid phase to casting. Once the casting
 * effects have expired, the spell moves to the event phase named by the first casting effect with
 * a non-zero event id, or straight to cleanup. Each update passes the time spent in the current
 * phase to that phase's effects, and cleanup sets isFinished; destroySpell destroys the clones and
 * removes the record.
 */
using System;
using System.Collections.Generic;

using System.Collections.LiteCollections;
using UnityEngine;

public class Spell
{
	/// <summary>
	/// INVALIDE_PHRASE is 0, the default value, so a new spell starts in that phase.
	/// </summary>
	private enum PhraseType
	{
		INVALIDE_PHRASE,//无效
		CASTING_PHRASE,//释放
		EVENT1_PHRASE,//特效
		EVENT2_PHRASE,//特效
		EVENT3_PHRASE,//特效
		CLEANUP_PHRASE	//清理释放技能使用的东东
	}
	[Flags]
	public enum PhraseMask : uint
	{
		MARK_NONE = 0,
		MARK_ACTIVATE = 1,
	}

	public SpellData spellData;
	public Cfg.ActionSkill skillData;
	LiteList<Cfg.Attack> attackDatas;

	protected List<EffectWrap> casterEffects = new List<EffectWrap>();//释放特效
	protected List<EffectWrap> event1Effects = new List<EffectWrap>();//特效1
	protected List<EffectWrap> event2Effects = new List<EffectWrap>();//特效2
	protected List<EffectWrap> event3Effects = new List<EffectWrap>();//特效3

	Character caster;
	Player player;

	/// <summary>
	/// Each spell made by createSpell stays in this list until destroySpell removes it.
	/// </summary>
	static List<Spell> all_spells = new List<Spell>();
	PhraseType	current_state;
	PhraseMask	state_mask;

	public bool isFinished{get;set;}

	public static Spell createSpell()
	{
		Spell spell = new Spell();

		all_spells.Add(spell);
		return spell;
	}

	public static void destroySpell(Spell spell)
	{
		spell.OnDestroy();
		all_spells.Remove(spell);
	}

	/// <summary>
	/// Fires one-shot clones of effect templates from caster to target. With ignoreParticle,
	/// particle and animation-clip effects are skipped and hit flashes hide their colour effect. A
	/// delayed clone runs through ScheduleMgr and calls OnEnter only if caster and target are still
	/// non-null at that time. Each clone is destroyed right after it runs.
	/// </summary>
	public static void doEffect(List<EffectWrap> list,StageObject caster,StageObject target,bool ignoreParticle)
	{
		if (list.Count > 0) {
			foreach(var _ew in list) {
				if(ignoreParticle && (_ew is PlayParticle||_ew is PlayAnimClip)) {
					continue;
				}
				var executeEW = UnityEngine.Object.Instantiate(_ew) as EffectWrap;
                if (ignoreParticle && _ew is BehurtFlash)
                {
                    ((BehurtFlash)executeEW).hideColorEffectWhenDamage = true;
                }
				executeEW.InitImpact(caster,target);

				if(executeEW.delay>0) {
					Singleton<ScheduleMgr>.I.schedule(executeEW.delay,delegate(int event_id){
						if(caster!=null && target!=null) {
							executeEW.OnEnter();
						}

						UnityEngine.Object.Destroy(executeEW);
					});
				}
				else {
					executeEW.OnEnter();
					UnityEngine.Object.Destroy(executeEW);
				}
			}
		}
	}

	/// <summary>
	/// This test and the two below return false for a null skill.
	/// </summary>
	public static bool isActionSkill(Cfg.ActionSkill askill)
	{
		if(askill!=null && askill.skillType==Cfg.SkillType.STYPE_ACTIVE) {
			return true;
		}

		return false;
	}

	public static bool isNormalSkill(Cfg.ActionSkill askill)
	{
		if(askill!=null && askill.skillType==Cfg.SkillType.STYPE_NORMAL) {
			return true;
		}

		return false;
	}

	public static bool isAutoSkill(Cfg.ActionSkill askill)
	{
		if(askill!=null && askill.skillType==Cfg.SkillType.STYPE_AUTO) {
			return true;
		}
		
		return false;
	}

	/// <summary>
	/// Disabled templates give null and are skipped. Each clone is initialised with this spell and
	/// its data.
	/// </summary>
	EffectWrap CloneEffectWrap(EffectWrap ew, StageObject _caster, CardModel unit)
	{
		if (ew.enabled) {
			var _ew = UnityEngine.Object.Instantiate(ew) as EffectWrap;
			_ew.Init (this,_caster, unit, skillData, attackDatas, spellData);
			return _ew;
		}

		return null;
	}

	private void cloneEffectWrap(List<EffectWrap> src,List<EffectWrap> dest)
	{
		// unit stays null when the caster is not a Player.
		CardModel unit = null;

		if (player!=null) {
			unit = player.unit;
		}

		foreach (var _ew in src) {
			var ew = CloneEffectWrap(_ew, caster, unit);
			
			if (ew != null) {
				dest.Add(ew);
			}
		}
	}

	/// <summary>
	/// Meant to run once per spell: the lists are appended to and never cleared, so a second call
	/// would add another set of clones. spellData must not be null.
	/// </summary>
	public void Setup(Character _caster,Cfg.ActionSkill _skill,LiteList<Cfg.Attack> _attacks, SpellData _sd)
	{
		caster = _caster;
		player=_caster as Player;
		
		skillData	= _skill;
		attackDatas	= _attacks;
		spellData	= _sd;

		isFinished 		= false;
		escapeTimer		= 0f;
		stateEscapeTimer= 0f;

		cloneEffectWrap(spellData.castPhrase,casterEffects);//技能释放特效
		cloneEffectWrap(spellData.customEvent1,event1Effects);//技能特效1
		cloneEffectWrap(spellData.customEvent2,event2Effects);//技能特效2
		cloneEffectWrap(spellData.customEvent3,event3Effects);//技能特效3
		
		// This only sets the flag; the switch to casting happens in the next OnUpdate.
		MarkState(PhraseMask.MARK_ACTIVATE);//将状态修改为可用
	}

	public void OnDestroy()
	{
		// Only the casting effects get Finish before they are destroyed.
		foreach (var item in casterEffects) {
			item.Finish();
			UnityEngine.Object.Destroy(item);
		}
		foreach (var item in event1Effects) {
			UnityEngine.Object.Destroy(item);
		}
		foreach (var item in event2Effects) {
			UnityEngine.Object.Destroy(item);
		}
		foreach (var item in event3Effects) {
			UnityEngine.Object.Destroy(item);
		}
	}

	public void MarkState(PhraseMask mask)
	{
		// Flags are ORed in, so they build up; nothing here clears them.
		state_mask |= mask;
	}

	protected float escapeTimer;
	protected float stateEscapeTimer;
	public void OnUpdate()
	{
		// escapeTimer counts the time of the whole spell, while stateEscapeTimer is reset by
		// changeState on each phase change.
		escapeTimer 		+= Singleton<TimeManager>.I.DeltaTime3D;
		stateEscapeTimer	+= Singleton<TimeManager>.I.DeltaTime3D;

		// At most one transition happens per update: the next phase is chosen from the current one
		// and then applied.
		PhraseType pending_state = current_state;
		if (current_state==PhraseType.INVALIDE_PHRASE) {

			if ((state_mask & PhraseMask.MARK_ACTIVATE) == PhraseMask.MARK_ACTIVATE) {
				pending_state = PhraseType.CASTING_PHRASE;//技能准备
			}
		}
		else if (current_state==PhraseType.CASTING_PHRASE) {

			if (stateExpired()) {
				int id = getStateEventId();
				// Ids other than 0 to 3 leave the spell in the casting phase.
				if(id == 0) {
					pending_state = PhraseType.CLEANUP_PHRASE;
				}
				else if(id == 1) {
					pending_state = PhraseType.EVENT1_PHRASE;
				}
				else if(id == 2) {
					pending_state = PhraseType.EVENT2_PHRASE;
				}
				else if(id == 3) {
					pending_state = PhraseType.EVENT3_PHRASE;
				}
			}
		}
		else if (current_state==PhraseType.EVENT1_PHRASE || current_state==PhraseType.EVENT2_PHRASE || current_state==PhraseType.EVENT3_PHRASE) {
			// stateExpired always returns true for EVENT2 and EVENT3, so those phases last a
			// single update before cleanup.
			if (stateExpired()) {
				pending_state = PhraseType.CLEANUP_PHRASE;
			}
		}

		if (current_state!=pending_state) {
			changeState(pending_state);
		}

		// This runs after the transition, so a phase that has just been entered gets its first
		// update with stateEscapeTimer at 0.
		if (current_state==PhraseType.CASTING_PHRASE) {

			foreach (var ew in casterEffects) {
				ew.DoUpdate(stateEscapeTimer);
			}
		}
		else if (current_state==PhraseType.EVENT1_PHRASE) {
			foreach (var ew in event1Effects) {
				ew.DoUpdate(stateEscapeTimer);
			}
		}
		else if (current_state==PhraseType.EVENT2_PHRASE) {
			foreach (var ew in event2Effects) {
				ew.DoUpdate(stateEscapeTimer);
			}
		}
		else if (current_state==PhraseType.EVENT3_PHRASE) {
			foreach (var ew in event3Effects) {
				ew.DoUpdate(stateEscapeTimer);
			}
		}
		else if (current_state==PhraseType.CLEANUP_PHRASE) {
			// Cleanup is never left, so Finish is called on the casting effects on every later
			// update.
			foreach (var ew in casterEffects) {
				ew.Finish();
			}
		}
	}

	bool stateExpired()
	{
		if (current_state==PhraseType.CASTING_PHRASE) {
			foreach (var ew in casterEffects) {
				// Casting ends once every enabled, unfinished casting effect reports that it has
				// expired; an empty list expires at once.
				if (ew.enabled && (!ew.Finished) && !ew.stateExpired(stateEscapeTimer)) {
					return false;
				}
			}
			return true;
		}
		else if (current_state==PhraseType.EVENT1_PHRASE) {
			foreach (var ew in event1Effects) {
				// Unlike casting, EVENT1 does not check Finished.
				if(ew.enabled && !ew.stateExpired(stateEscapeTimer)) {
					return false;
				}
			}
			return true;
		}
		else {
			return true;
		}
	}

	int getStateEventId()
	{
		// The first enabled casting effect with a non-zero id decides the event phase.
		foreach (var ew in casterEffects) {
			if (ew.enabled && ew.getEventStateId()!=0) {
				return ew.getEventStateId();
			}
		}

		return 0;
	}

	void changeState(PhraseType pending_state)
	{
		if (current_state == pending_state) {
			return;
		}

		// Each new phase measures its own time from zero.
		stateEscapeTimer = 0;


		switch(current_state) {
		case PhraseType.CASTING_PHRASE:
			leaveCastingState();
			break;
		}
		
		current_state = pending_state;
		switch(current_state) {
		case PhraseType.CASTING_PHRASE:
			enterCastingState();
			break;
		case PhraseType.CLEANUP_PHRASE:
			enterCleanupState();
			break;
		}
	}
	
	void enterCastingState()
	{
	}

	void leaveCastingState()
	{
	}

	/// <summary>
	/// This only raises the flag; the spell's effects are destroyed by destroySpell.
	/// </summary>
	void enterCleanupState()
	{
		isFinished = true;
	}
}
