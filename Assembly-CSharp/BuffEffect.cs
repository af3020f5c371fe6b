/*
 * Keeps timed stat buffs per BuffType and folds them into one multiplier. AddBuff stores at most
 * one entry per source for a type, and GetBuff adds the entries that have not yet expired onto a
 * base of 1.
 */
using System.Collections.Generic;
using Cfg;

public class BuffEffect
{
    public enum BuffSourceType
    {
        Reinforcement,
        Passive,
        WeakenQuest,
        GroupPvP,
    }

    private class Buff
    {
        public BuffSourceType source;
        public float expirtedTime;
        public float addValue;

        public ActionSkill askillData;
        public Buff(BuffSourceType src,float value,float time,ActionSkill _askillData)
        {
            source = src;
            expirtedTime = time;
            addValue = value;
            askillData = _askillData;
        }
    }

    Dictionary<BuffType, List<Buff>> buffs = new Dictionary<BuffType, List<Buff>>();

    public void AddBuff(BuffSourceType source, BuffType type, float value, float time, ActionSkill askillData)
    {
        if (!buffs.ContainsKey(type))//重新构造一条
        {
            buffs.Add(type, new List<Buff>());
        }

        //去除重复的source
        buffs[type].RemoveAll(x => x.source == source);

        // value is a percentage and time a duration in seconds on the real-time clock. For
        // example, value 20 with time 5 stores 0.2, expiring 5 s from now.
        buffs[type].Add(new Buff(source, value/100, UnityEngine.Time.realtimeSinceStartup + time, askillData));
    }

    public float GetBuff(BuffType type)
    {
        float val = 1;
        if (!buffs.ContainsKey(type))
        {
            return val;
        }

        float time = UnityEngine.Time.realtimeSinceStartup;
        foreach (var buff in buffs[type])
        {
            // Expired entries are skipped, not removed, and they stay until the same source is
            // added again. For example, two live buffs of 0.2 and 0.1 give 1.3.
            if (buff.expirtedTime < time)
            {
                continue;
            }
            val += buff.addValue;
        }
        return val;
    }
}
