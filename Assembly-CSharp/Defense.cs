/*
 * Holds a defender's base defense and agility, plus per-element resistances, element immunity
 * flags, and status and weapon-attribute blocks. agiValue and defenseValue scale the base values
 * by the owner's unit buff rates, with defense also lowered by a status value. With no owner they
 * return the base values. DamageData reads these members when resolving a hit.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class Defense
{
    public Character owner;
    public ObscuredInt baseDefenseValue;             //基礎防數值
    public ObscuredInt baseAgiValue;                 //基礎回避數值

    /// <summary>
    /// 屬性抵抗
    /// </summary>
    public ElementAttributeBlock  elementBlock = new ElementAttributeBlock();
    /// <summary>
    /// 屬性無效
    /// </summary>
    public ElementInvalid  elementInvalid = new ElementInvalid();
    public StatusBlock     statusBlock = new StatusBlock();
    /// <summary>
    /// 武器屬性抵抗
    /// </summary>
    public WeaponAttributeBlock weaponBlock = new WeaponAttributeBlock();

    public int agiValue
    {
        get
        {
            if (owner != null)
                return (int)((float)(owner.get_unit().GetBuffUpRateTrimGroupSKill(Cfg.BuffType.buff_avoid)) * baseAgiValue);
            else
                return baseAgiValue;
        }
    }

    public int defenseValue
    {
        get
        {
            float defRate = 1.0f;
            if (owner != null)
            {
                defRate = (float)(owner.get_unit().GetBuffUpRateTrimGroupSKill(Cfg.BuffType.buff_def));

                CharacterStatus chrStatus = owner.GetStatus(Cfg.Status.curse_atk_drop);

                if (chrStatus != null)
                    defRate -= chrStatus.statusData.StatsParamVal / 100f;
            }
            // Base 100 with buff rate 1.2 and a status value of 30 gives a rate of 0.9 and a
            // result of 90. The cast truncates toward zero.
            return (int)((float)baseDefenseValue * defRate);
        }
    }

}

/// <summary>
/// Flat element resistances. DamageData subtracts the matching one, scaled by the defender's
/// reduction buff rate, from element damage.
/// </summary>
public class ElementAttributeBlock
{
    /// <summary>
    /// 火屬性抵抗
    /// </summary>
    public ObscuredInt FireBlock;    
    /// <summary>
    /// 水屬性抵抗
    /// </summary>
    public ObscuredInt WaterBlock;
    /// <summary>
    /// 聖屬性抵抗
    /// </summary>
    public ObscuredInt HolyBlock;
    /// <summary>
    /// 闇屬性抵抗
    /// </summary>
    public ObscuredInt ShadowBlock;
}
