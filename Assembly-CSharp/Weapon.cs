/*
 * Holds a character's equipped weapon. Setup copies the stats from a WeaponModel, spawns up to two
 * model objects (slot 0 for the right hand, slot 1 for the left), and attaches glow effects whose
 * strength depends on myth level or the config glow flag. The static helpers for loading models,
 * finding effect levels and attaching effects take only config and objects, so other code can use
 * them without a Weapon instance. CleanupModel destroys the spawned objects.
 */
using System;
using Cfg;

public class Weapon
{
	public Cfg.WeaponType WeaponType { get; private set; }

	public Cfg.WeaponAttribute WeaponAttribute { get; private set;		}

	public int AttackValue { get; private set; }

	public int DefenseValue { get; private set; }

	public int HitValue { get; private set;		}

	public int AgiValue { get; private set; }

	public Cfg.ElementType Element { get; private set; }

	public int ElementAttack { get; private set; }

	public Cfg.Status Status { get; private set; }

	public int GainValue { get; private set; }

	public float StatusTime { get; private set; }

	public int StatusParam { get; private set; }

	public Character Owner;

	/// <summary>
	/// Index 0 holds the right-hand object and index 1 the left. Either slot can be null when its
	/// prefab is missing or the weapon type has only one model.
	/// </summary>
	public UnityEngine.GameObject[] ModelObjects = new UnityEngine.GameObject[2];

	public WeaponModel WeaponModel;

	public bool IsFar
	{
		get
		{
			// Only bows and wands count as ranged; every other type is treated as melee.
			return WeaponType == Cfg.WeaponType.Bow || WeaponType == Cfg.WeaponType.Wand;
		}
	}

	public void ShowWeaponModel(bool show)
	{
		// Null slots are skipped, so single-model weapons and cleaned-up weapons can be shown or
		// hidden safely.
		foreach (UnityEngine.GameObject part in ModelObjects)
		{
			if (part != null)
			{
				part.SetActive(show);
			}
		}
	}

	protected float cosnt_t = 0.003f;

	/// <summary>
	/// 销毁模型
	/// </summary>
    public void CleanupModel()
    {
		for (int part = 0; part < 2; part++)
		{
			if (ModelObjects[part] != null)
			{
				UnityEngine.Object.Destroy(ModelObjects[part]);
				// Nulling each slot lets later ShowWeaponModel calls skip destroyed objects.
				ModelObjects[part] = null;
			}
		}
    }

	private bool needCreateWeapon(int idx)
	{
		// Slot 0 is always needed; slot 1 only for daggers, which have a model in each hand.
		if (idx == 0)
		{
			return true;
		}
		if (idx == 1 && WeaponType == Cfg.WeaponType.Dagger)
		{
			return true;
		}
		return false;
	}

	public void Setup(WeaponModel src)
	{
		// With no config the weapon is left completely unchanged, including its stats and models.
		if (src.CfgWeapon == null)
		{
			return;
		}
		WeaponModel = src;
		WeaponType = src.CfgWeapon.weaponType;
		WeaponAttribute = src.CfgWeapon.attributeType;
		AttackValue = src.AttackValue;
		DefenseValue = src.DefenseValue;
		HitValue = src.HitValue;
		AgiValue = src.AgiValue;
		Element = src.Element;
		ElementAttack = src.ElementAttack;
		Status = src.Status;
		GainValue = src.GainValue;
		StatusTime = src.StatusTime;
		StatusParam = src.StatusParam;
		// The models must exist before SetupMythEffect, which attaches effects to their
		// transforms.
		SetupModel();
		int effect_level = 0;
		if (src.weaponMyth != null)
		{
			effect_level = GetEffectLevelByMyth(src.weaponMyth);
		}
		// The glow flag overrides the myth result. For example, a myth effect of 1 becomes 2, so
		// the full effect without the "_low" suffix is used.
		if (src.CfgWeapon.glow)
		{
			effect_level = 2;
		}
		SetupMythEffect(WeaponType, ModelObjects, effect_level);
	}
	
	private void SetupModel()
	{
		CreateWeaponModel(WeaponModel.CfgWeapon, out ModelObjects[0], out ModelObjects[1]);
	}

	/// <summary>
	/// 等级取特效大
	/// </summary>
	public static int GetEffectLevelByMyth(Cfg.WeaponMyth myth)
	{
		// Takes the highest effect among entries of the same template whose level is at or below
		// the given level. For example, entries at levels 1, 5 and 10 with effects 1, 1 and 2 give
		// 1 for level 7 and 2 for level 10. An empty list gives 0.
		System.Collections.LiteCollections.LiteList<Cfg.WeaponMyth> list = ConfigManager.I.getWeaponMyths(myth.mythTemplateId);
		int max_effect = 0;
		for (int part = 0; part < list.Count; part++)
		{
			Cfg.WeaponMyth m = list[part];
			if (m.level <= myth.level && m.effect > max_effect)
			{
				max_effect = m.effect;
			}
		}
		return max_effect;
	}

	public static void SetupMythEffect(WeaponType weaponType, UnityEngine.GameObject[] modelObjects, int effect_level)
	{
		// Level 0 adds no effect. Level 1 adds the "_low" variant, and any other nonzero level
		// adds the full effect.
		if (effect_level == 0)
		{
			return;
		}
		string level_string = string.Empty;
		if (effect_level == 1)
		{
			level_string = "_low";
		}
		if (weaponType == Cfg.WeaponType.Hammer)
		{
			// Hammer and dagger attach an effect to both hand objects; all other listed types
			// attach only to the right-hand object.
			Singleton<EffManager>.I.Create("TX_wp_hammer" + level_string, modelObjects[0].transform, EffectController.EffectType.Weapon);
			Singleton<EffManager>.I.Create("TX_wp_hammer_dun" + level_string, modelObjects[1].transform, EffectController.EffectType.Weapon);
		}
		else if (weaponType == Cfg.WeaponType.Dagger)
		{
			Singleton<EffManager>.I.Create("TX_wp_dagger" + level_string, modelObjects[0].transform, EffectController.EffectType.Weapon);
			Singleton<EffManager>.I.Create("TX_wp_dagger" + level_string, modelObjects[1].transform, EffectController.EffectType.Weapon);
		}
		else if (weaponType == Cfg.WeaponType.Bow)
		{
			Singleton<EffManager>.I.Create("TX_wp_bow" + level_string, modelObjects[0].transform, EffectController.EffectType.Weapon);
		}
		else if (weaponType == Cfg.WeaponType.Polearm)
		{
			Singleton<EffManager>.I.Create("TX_wp_spear" + level_string, modelObjects[0].transform, EffectController.EffectType.Weapon);
		}
		else if (weaponType == Cfg.WeaponType.Wand)
		{
			Singleton<EffManager>.I.Create("TX_wp_staff" + level_string, modelObjects[0].transform, EffectController.EffectType.Weapon);
		}
		else if (weaponType == Cfg.WeaponType.Sword)
		{
			Singleton<EffManager>.I.Create("TX_wp_sword" + level_string, modelObjects[0].transform, EffectController.EffectType.Weapon);
		}
    }

	/// <summary>
	/// 创建模型
	/// </summary>
	public static void CreateWeaponModel(Cfg.Weapon cfgWeapon, out UnityEngine.GameObject rightObj, out UnityEngine.GameObject leftObj)
	{
		// Both outputs start as null, so a missing prefab or an unlisted type leaves its slot
		// empty.
		rightObj = null;
		leftObj = null;
		if (cfgWeapon.weaponType == Cfg.WeaponType.Hammer)
		{
			// Hammers load two prefabs: the hammer goes in the right hand and the shield in the
			// left.
			UnityEngine.Object prefab = Singleton<ResourceManager>.I.LoadWeaponPrefab(cfgWeapon.modelId + "_hammer");
			UnityEngine.Object prefab2 = Singleton<ResourceManager>.I.LoadWeaponPrefab(cfgWeapon.modelId + "_shield");
			if (prefab != null)
			{
				rightObj = (UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject);
			}
			if (prefab2 != null)
			{
				leftObj = (UnityEngine.Object.Instantiate(prefab2) as UnityEngine.GameObject);
			}
		}
		else if (cfgWeapon.weaponType == Cfg.WeaponType.Dagger)
		{
			// Daggers load a separate prefab for each hand, named by side.
			UnityEngine.Object prefab3 = Singleton<ResourceManager>.I.LoadWeaponPrefab(cfgWeapon.modelId + "_left");
			UnityEngine.Object prefab4 = Singleton<ResourceManager>.I.LoadWeaponPrefab(cfgWeapon.modelId + "_right");
			if (prefab4 != null)
			{
				rightObj = (UnityEngine.Object.Instantiate(prefab4) as UnityEngine.GameObject);
			}
			if (prefab3 != null)
			{
				leftObj = (UnityEngine.Object.Instantiate(prefab3) as UnityEngine.GameObject);
			}
		}
		else
		{
			// Every other type loads a single prefab named by modelId alone and fills only the
			// right hand.
			UnityEngine.Object obj = Singleton<ResourceManager>.I.LoadWeaponPrefab(cfgWeapon.modelId);
			if (obj != null)
			{
				rightObj = (UnityEngine.Object.Instantiate(obj) as UnityEngine.GameObject);
			}
		}
	}

	
}
