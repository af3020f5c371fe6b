/*
 * Flashes the owner's materials in a hurt colour for the effect's lifetime, unless
 * hideColorEffectWhenDamage is set. It also puts the owner's Character into its hurt state when
 * the owner is idle or moving. The effect does not finish itself, so it runs until the base
 * lifetime expires.
 */
using UnityEngine;
public class BehurtFlash : EffectWrap {
	private bool _hideColorEffectWhenDamage;
	
	[FieldInfoAttribute(fieldName="受创颜色",tooltip="显示的颜色(Color)")]
	public Color color = Color.white;
	[FieldInfoAttribute(fieldName="受创强度",tooltip="显示的强弱(0.5-8.0)")]
	public float power = 1;
	
	public bool hideColorEffectWhenDamage{
		get{
			return _hideColorEffectWhenDamage;
		}
		set{
			_hideColorEffectWhenDamage = value;
		}
	}
	public override void OnEnter() {
		if(!hideColorEffectWhenDamage){
			MaterialChange.StartBeHurt(owner.gameObject,lifetime, color, power);
		}
		
		// The flash has already started before this check, so an owner without Character still
		// flashes once; only the effect is disabled.
		Character character = owner.gameObject.GetComponent<Character>();
		if(character == null){
			enabled = false;
			Debug.LogWarning("Missing Component! " + GetType().ToString() + " requires the Character component on the GameObject. Action disabled!");
			return;
		}
		
		// Only idle and movement states are interrupted. Characters that are attacking or in any
		// other state keep that state and only flash.
		if(character.StateContext.CurrentState is CharacterStateIdle ||
		character.StateContext.CurrentState is PlayerStateMove ||
		character.StateContext.CurrentState is CharacterStateMoveToTarget ||
		character.StateContext.CurrentState is CharacterStateMoveToPos){
			character.BeHurtState();
		}
		
		base.OnEnter();
	}
	
}
