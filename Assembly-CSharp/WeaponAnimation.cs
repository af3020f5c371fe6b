/*
 * Plays a trail clip on the Player owner's right or left weapon model. It can also attach a
 * particle to that weapon for the step's lifetime. OnEnter reparents the weapon under the player,
 * adds the clip and plays it. OnExit destroys the weapon's Animation component and calls
 * PostSetupWeapon with the same hand index.
 */
using UnityEngine;

public class WeaponAnimation : EffectWrap
{
	[FieldInfo(fieldName="是否右手",tooltip="true表示右手，false表示左手")]
	public bool rightHand = true;

	[FieldInfo(fieldName="轨迹动画文件",tooltip="")]
	public AnimationClip animationClip;

	[FieldInfo(fieldName="特效Prefab",tooltip="")]
	public GameObject particlePrefab;

	[FieldInfo(fieldName="特效偏移",tooltip="")]
	public Vector3  position;

	private GameObject weapon;
	private Player player;
	


	public override void OnEnter ()
	{
		base.OnEnter ();
		player = owner_character as Player;
		if(player == null || animationClip == null)
		{
			Finish ();
			return;
		}
		if(rightHand)
		{
			// Index 0 is the right-hand model and 1 the left, the same mapping OnExit passes to
			// PostSetupWeapon.
			weapon = player.EquipWeapon.ModelObjects[0];
		}
		else
		{
			weapon = player.EquipWeapon.ModelObjects[1];
		}

		if(weapon != null)
		{

			weapon.transform.parent = player.transform;

			Animation anim = weapon.GetComponent<Animation>();
			if(anim == null)
			{
			 	anim = weapon.AddComponent<Animation>();
			}
			// The clip is registered under its own name so that Play can find it by that name.
			anim.AddClip(animationClip,animationClip.name);
			anim.Play (animationClip.name);
		}


		if(particlePrefab != null && weapon != null)
		{
			GameObject clone = Instantiate(particlePrefab) as GameObject;
			// A particle is only spawned when there is a weapon model in that
			// hand.
			clone.transform.parent = weapon.transform;
			clone.transform.localPosition = position;

			EffectController effectController = EffManager.I.Add(clone);
			effectController.PlayDefault(1,lifetime);
		}
	}
	
	public override void OnExit ()
	{
		base.OnExit ();
		if(weapon != null )
		{
			Animation anim = weapon.GetComponent<Animation>();
			if(anim != null)
			{
				// The whole Animation component is destroyed, including one that was already on
				// the weapon before OnEnter.
				Destroy(anim);
			}
		}

		if(player != null)
		{
			int type = rightHand ? 0:1;
			player.PostSetupWeapon(type);
		}

	}

}
