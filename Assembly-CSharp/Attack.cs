/*
 * Holds an attacker's base attack and hit values and derives the values used in combat. When an
 * owner is set, each base value is scaled by the owner's unit buff rate, and attack is further
 * lowered by a curse status. With no owner, the base value is returned unchanged.
 */
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class Attack
{
    public Character      owner;                    //攻擊者 
    public ObscuredInt    baseAttatckValue;         //基礎攻數值
    public ObscuredInt    baseHitValue;             //基礎命中數值   

    public int hitValue
    {
        get
        {
            if (owner != null)
                return (int)((float)(owner.get_unit().GetBuffUpRateTrimGroupSKill(Cfg.BuffType.buff_hit)) * baseHitValue);
            else
                return baseHitValue;
        }
    }

    public int atkValue
    {
        get
        {
            float attackRate = 1.0f;
            if (owner != null)
            {
                attackRate = (float)(owner.get_unit().GetBuffUpRateTrimGroupSKill(Cfg.BuffType.buff_atk));

                CharacterStatus chrStatus = owner.GetStatus(Cfg.Status.curse_atk_drop);

                // The status value is a percentage taken off the rate: a buff rate of 1.1 with a
                // value of 20 becomes 0.9, so a base of 100 yields 90.
                if (chrStatus != null)
                    attackRate -= chrStatus.statusData.StatsParamVal / 100f;
            }
            return (int)((float)baseAttatckValue * attackRate);
        }
    }
}
