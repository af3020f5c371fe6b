/*
 * Combines a character's buff rate from its BuffEffect with three extra terms: card-group skills,
 * passives and blocks. Those terms return 0 here, and subclasses such as MonsterModel override
 * them. Each accessor includes a different set of terms, and the percent form turns the full rate
 * into a non-negative whole-number bonus.
 */
using UnityEngine;

public class CharModel : BaseModel {
    public BuffEffect buffEffect = new BuffEffect();

    public CharModel() {
    }

    public void AddBuff(BuffEffect.BuffSourceType source, Cfg.BuffType type, float value, float time,Cfg.ActionSkill askillData = null)
    {
        buffEffect.AddBuff(source, type, value, time,askillData);
    }

    /// <summary>
    /// 拿到最终的属性倍率
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public float GetBuffUpRateTrimGroupSKill(Cfg.BuffType type)
    {
        // Starts from the BuffEffect value, or 1.0 only when buffEffect is null. For the six
        // weapon, element and critical types the group-skill and passive terms are skipped, while
        // the block term is always added with onlyUI false.
        float buffRate = 1.0f;
        if (buffEffect != null)
        {
            buffRate = buffEffect.GetBuff(type);
        }
        if(type==Cfg.BuffType.ElmentDamage || type==Cfg.BuffType.ElmentAttack || type==Cfg.BuffType.WeaponAttack || type==Cfg.BuffType.WeaponDamage|| type==Cfg.BuffType.CriticalDamage|| type == Cfg.BuffType.Critical)
        {
        }else{
			buffRate += GetCardGroupSkillUpRate(type);
			buffRate += GetSelveVanPassive(type);
		}
        
        buffRate += GetBlockUpRate(type, false);
        return buffRate;
    }

    public float GetBuffUpRateForBattleAttributOnlyGroupSkill(Cfg.BuffType type)
    {
        // Ignores buffEffect and blocks: the result is 1 plus group-skill plus passive, so with
        // both terms at 0 it is exactly 1.
        float buffRate = 0.0f;

        buffRate += GetCardGroupSkillUpRate(type);
        buffRate += GetSelveVanPassive(type);
        buffRate += 1.0f;
        return buffRate;
    }

    /// <summary>
    /// 拿到最终的属性倍率
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public float GetBuffUpRate(Cfg.BuffType type,bool onlyUI=false)
    {
        float buffRate = 1.0f;
        if (buffEffect != null)
        {
            // No 1.0 is added here, so the BuffEffect value acts as the base and all four terms
            // are summed for every type. When buffEffect is null the result stays 1.0 and no other
            // term is consulted.
            buffRate = buffEffect.GetBuff(type)+GetCardGroupSkillUpRate(type) + GetSelveVanPassive(type)+ GetBlockUpRate(type, onlyUI);
        }

        return buffRate;
    }

    public int GetBuffUpRatePercent(Cfg.BuffType type)
    {
        // Uses the UI rate and rounds the bonus percent up: a rate of 1.25 gives 25, while 0.9
        // gives -10, which is clamped to 0 below.
        int val = Mathf.CeilToInt(GetBuffUpRate(type, true) * 100 - 100);
        if (val < 0)
        {
            val = 0;
        }
        return val;
    }

    /// <summary>
    /// 拿到参战卡片对应技能组的增益效果
    /// </summary>
    /// <param name="type"></param>
    /// <returns></returns>
    public virtual float GetCardGroupSkillUpRate(Cfg.BuffType type)
    {
        return 0f;
    }

    public virtual float GetSelveVanPassive(Cfg.BuffType type)
    {
        return 0f;
    }

    public virtual float GetBlockUpRate(Cfg.BuffType type, bool onlyUI)
    {
        return 0f;
    }

}
