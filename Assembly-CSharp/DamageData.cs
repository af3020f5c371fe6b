/*
 * Resolves one hit into final numbers. Setup links the attacker's Attack to the target's Defense
 * and rolls a critical from the hit rate and crit buffs. It then loads the skill and attack config
 * and picks the element and element power. Finally it computes physical damage in CalculateDamage
 * and element damage in CalculateElementDamage. Physical damage passes through base damage,
 * weapon-attribute correction, skill rate and damage-percent buffs, each step truncated to an int.
 * getHateValue later turns the two damage values into threat.
 */
using UnityEngine;

public class DamageData
{
    /// <summary>
    /// Defense and Attack objects from Setup, read later by the damage calculations.
    /// </summary>
    Defense defenser;
    Attack attacker;
    public Cfg.ActionSkill skillData;
    public Cfg.Attack attackData;            
    public SpellData spellData;
    public Character    attackObject;
    public Character    defenseObject;
    //使用能力
    public int          skillEntry;          //技能使用
    //武器
    public Cfg.WeaponAttribute attackWeaponAttribute;    //武器                
    public Cfg.ElementType     Element;
    /// <summary>
    /// Element power before resistances, summed from config or weapon plus matching equipment.
    /// </summary>
    int                        ElementAttack;
    public HUDText.HUDType      FontColorType;
    //其他
    public bool         IsCritical;
    public int          DamageValue;
    public int          ElementDamageValue;
    
    public DamageData()
    {
       
    }

    public void Setup(Attack _attack, Defense _target, SpellData _spellData, int _skillEntry, int _attackEntry)
    {
        // Uses HUDText.HUDType.None as the font colour type.
        Setup(_attack, _target, _spellData, _skillEntry, _attackEntry, HUDText.HUDType.None);
    }

    /// <summary>
    /// Steps run in order: IsCritical must be set before CalculateDamage, because CalcBaseDamage
    /// reads it to halve defense.
    /// </summary>
    public void Setup(Attack _attack, Defense _target, SpellData _spellData, int _skillEntry, int _attackEntry, HUDText.HUDType fontColorType)
    {
        attackObject = _attack.owner;
        defenseObject = _target.owner;
        attacker = _attack;
        defenser = _target;
        skillEntry = _skillEntry;
        spellData = _spellData;
        FontColorType = fontColorType;

        //hit
        float hitRate = AttackCollision.getHitRate(attacker.hitValue, defenser.agiValue);
        //critical
        float criticalRate = Mathf.Max(hitRate / 3, 0.05f);
        // Crit rate is a third of the hit rate, at least 0.05, then moved by buffs. Hit rate 0.6
        // gives 0.2, an attacker buff rate of 1.1 adds 0.1, and a defender prevent rate of 1.05
        // subtracts 0.05, for 0.25.
        if (attackObject != null)
        {
            criticalRate += attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_crt_rate, false) - 1;
            if (defenseObject != null)
                criticalRate -= defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_prevent_crt_rate, false) - 1;
        }

        IsCritical = CheckCriticalOccur(criticalRate);

        // Config lookups by entry. A missing attack entry leaves attackData null, which drops the
        // weapon attribute, skill rate and element rate from the sums below.
        skillData = ConfigManager.I.getByEntry<Cfg.ActionSkill>(skillEntry);
        attackData = ConfigManager.I.getByEntry<Cfg.Attack>(_attackEntry);

        attackWeaponAttribute = Cfg.WeaponAttribute.noWeapon;     //初始化為沒有武器屬性
        if(attackData != null)
        {
            //武器屬性
            attackWeaponAttribute = attackData.weaponAttribute;
        }

        var player = attackObject as Player;
        if (player != null)
        {
            // For players, action or auto skills with attack config take the element from the
            // config. Otherwise the equipped weapon's element is used. Then the ElemValue of each
            // equipment item with the same element type is added.
            if ((Spell.isActionSkill(skillData) || Spell.isAutoSkill(skillData)) && attackData != null)
            {
                Element = attackData.elementType;
                ElementAttack = attackData.elementValue;
            }
            else if (player.EquipWeapon != null)
            {
                Element = player.EquipWeapon.Element;
                ElementAttack = player.EquipWeapon.ElementAttack;
            }
            for (int i = 0; i < player.unit.EquipmentList.Count; i++)
            {
                EquipModel equipData = player.unit.EquipmentList[i];
                if (Element == equipData.ElemType)
                {
                    ElementAttack += equipData.ElemValue;
                }
            }
        }
        else if (attackData != null)
        {
            // Non-player attackers take element data only from the attack config.
            Element = attackData.elementType;
            ElementAttack = attackData.elementValue;
        }

        DamageValue = CalculateDamage();
        ElementDamageValue = CalculateElementDamage();
    }


    /// <summary>
    /// 防御方的攻撃属性判定
    /// </summary>
    float GetWeaponAttributeCorrection()
    {
        // The result is 1 minus (defender reduction rate − 1) plus (attacker increase rate − 1). A
        // defender rate of 1.2 and an attacker rate of 1.1 give 1 − 0.1 = 0.9. defenseObject must
        // be non-null for any attribute other than noWeapon.
        float additionAvoid = 0;

        switch (attackWeaponAttribute)
        {
            //伤害类型无属性，不需要修正
            case Cfg.WeaponAttribute.noWeapon:
                return 1f;

            //被斩属性
            case Cfg.WeaponAttribute.被斩:
                additionAvoid = defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_sub_slash_dmg_rate, false) - 1;
                if (attackObject != null)
                    additionAvoid -= attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_slash_dmg_rate, false) - 1;
                break;

            //被刺属性
            case Cfg.WeaponAttribute.被刺:
                additionAvoid = defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_sub_sting_dmg_rate, false) - 1;
                if (attackObject != null)
                    additionAvoid -= attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_sting_dmg_rate, false) - 1;
                break;

            //被打属性
            case Cfg.WeaponAttribute.被打:
                additionAvoid = defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_sub_strike_dmg_rate, false) - 1;
                if (attackObject != null)
                    additionAvoid -= attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_strike_dmg_rate, false) - 1;
                break;

            //被射属性
            case Cfg.WeaponAttribute.被射:
                additionAvoid = defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_sub_shoot_dmg_rate, false) - 1;
                if (attackObject != null)
                    additionAvoid -= attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_shoot_dmg_rate, false) - 1;
                break;
        }

        // A value above 1 means the attacker's increase outweighs the defender's reduction.
        return 1f - additionAvoid;
    }
    
    /// <summary>
    /// 伤害計算
    /// </summary>
    int CalculateDamage()
    {
        int damageValue = 0;
        // A non-zero fixed damageValue in the attack config is returned as is, skipping critical,
        // buffs and the minimum of 1. Otherwise base damage is scaled by the weapon correction and
        // a random factor from 0.95 to 1.05.
        if (attackData != null && attackData.damageValue != 0)
        {
            damageValue = attackData.damageValue;
        }
        else
        {
 
            //取基础伤害
            damageValue = (int)(CalcBaseDamage(attacker.atkValue, defenser.defenseValue) * GetWeaponAttributeCorrection() * Random.Range(0.95f, 1.05f));

            // 技能修正
            float damageRate = 1.0f;
            if (attackData != null)
            {
                // damageRate is a percentage: 150 gives a rate of 1.5, so a base of 50 becomes 75.
                damageRate += (float)(attackData.damageRate) / 100f - 1.0f;
            }

            damageValue = (int)(damageValue * damageRate);

            // Attacker increase and defender reduction rates combine additively. Rates of 1.2 and
            // 1.1 give 1.1, turning 75 into 82 after truncation.
            float damagePercent = 1.0f;
            if (attackObject != null)
            {
                damagePercent += attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_phy_dmg_rate, false) - 1;
            }

            if (defenseObject != null)
            {
                damagePercent -= defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_sub_phy_dmg_rate, false) - 1;
            }

            // The multiplier is clamped at zero, and the result is then raised to at least 1.
            if (damagePercent < 0)
                damagePercent = 0;

            damageValue = (int)(damageValue * damagePercent);

            if (damageValue <= 0)
                damageValue = 1;
        }

        return damageValue;
    }

    int GetDefenseElementAttributeCorrection(float elementDamage, Cfg.ElementType type)
    {
        float attackRate = 1.0f;
        float damageRate = 1.0f;
        float bufBlock = 0;
        switch (type)
        {
            case Cfg.ElementType.none:
                // No element, or an element the defender is immune to, deals no element damage.
                return 0;
                
            case Cfg.ElementType.fire:
                if (!defenser.elementInvalid.isFireInvalid)
                {
                    // Without an attacker object, the attack rate starts at 0 and only elementRate
                    // adds to it.
                    attackRate = attackObject != null ? attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_fire_dmg_rate, false) : 0;
                    damageRate = defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_sub_fire_dmg_rate, false);
                    bufBlock = defenser.elementBlock.FireBlock;
                }
                else
                {
                    return 0;
                }
                break;

            case Cfg.ElementType.holy:
                if (!defenser.elementInvalid.isHolyInvalid)
                {
                    attackRate = attackObject != null ? attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_holy_dmg_rate, false) : 0;
                    damageRate = defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_sub_holy_dmg_rate, false);
                    bufBlock = defenser.elementBlock.HolyBlock;
                }
                else
                {
                    return 0;
                }
                break;

            case Cfg.ElementType.shadow:
                if (!defenser.elementInvalid.isShadowInvalid)
                {
                    attackRate = attackObject != null ? attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_shadow_dmg_rate, false) : 0;
                    damageRate = defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_sub_shadow_dmg_rate, false);
                    bufBlock = defenser.elementBlock.ShadowBlock;
                }
                else
                {
                    return 0;
                }
                break;

            case Cfg.ElementType.water:
                if (!defenser.elementInvalid.isWaterInvalid)
                {
                    attackRate = attackObject != null ? attackObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_rise_water_dmg_rate, false) : 0;
                    damageRate = defenseObject.get_unit().GetBuffUpRate(Cfg.BuffType.buff_sub_water_dmg_rate, false);
                    bufBlock = defenser.elementBlock.WaterBlock;
                }
                else
                {
                    return 0;
                }

                break;
        }

        // 計算攻方屬性倍率 注意: 不是方攻方的屬性狀態
        if (attackData != null)
        {
            // elementRate is a percentage added to the buff rate: a buff rate of 1.0 with a rate
            // of 20 becomes 1.2.
            attackRate += attackData.elementRate / 100f;
        }

        // Power 50 × 1.2 = 60, minus block 10 × defender rate 1.5 = 15, gives 45. Negative results
        // become 0.
        float damage = elementDamage * attackRate - bufBlock * damageRate;

        if (damage < 0)
            damage = 0;

        return (int)damage;
    }

    /// <summary>
    /// 屬性攻撃力計算
    /// </summary>
    int CalculateElementDamage()
    {
        return GetDefenseElementAttributeCorrection(ElementAttack, Element);
    }

    float CalcBaseDamage(float attackerBaseAttack, float defenderBaseDefense)
    {
        // A critical halves defense before the formula.
        if (IsCritical)
            defenderBaseDefense /= 2;


        // Result is (attack − defense / 1.2) / 2, at least 1. Attack 200 with defense 120 gives
        // 50, and with a critical (defense 60) gives 75.
        return Mathf.Max(1, (attackerBaseAttack - defenderBaseDefense / 1.2f) / 2);
    }

    bool CheckCriticalOccur(float ciriticalRate)
    {
        // A strict comparison, so a rate of 0 or below never crits.
        if (Random.Range(0f, 1f) < ciriticalRate)
            return true;
        return false;
    }

    public float getHateValue()
    {
        float totalDamage = this.DamageValue + this.ElementDamageValue;
        // Threat is total damage × (1 + hateRate / 100) + hateValue, at least 1. For example, 100
        // damage with rates 50 and 10 gives 160. attackData must be non-null.
        return Mathf.Max(1, totalDamage * (1 + attackData.hateRate / 100.0f) + attackData.hateValue);
    }

}
