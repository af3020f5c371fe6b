/*
 * Records which ailment an attack applies, with its gain, duration and parameter, plus the
 * attacker and the config entry ids. Setup takes these values from the attack config for
 * non-player attackers and for player action skills, and from the equipped weapon for other player
 * attacks.
 */
using UnityEngine;

public class StatusData
{
    private void AddAttackStatus(Cfg.Status statusType, int gain, float _time, float param)
    {
        this.StatusType = statusType;
        this.GainValue = gain;
        this.StatusTime = _time;
        this.StatsParamVal = param;
    }

    public StageObject Attacker { get; private set; }
    public Cfg.Status StatusType;
    public int GainValue;
    public int ActionSkillEntry { get; private set; }
    public int AttackEntry { get; private set; }
    public float StatusTime;
    public float StatsParamVal;
    public void Setup(StageObject _attacker, Cfg.ActionSkill cfgaskill, Cfg.Attack cfgattack)
    {
        Attacker = _attacker;
        ActionSkillEntry = cfgaskill.entry;
        AttackEntry = cfgattack.entry;

        Player p = _attacker as Player;
        if (p != null)
        {
            // A player attack that is not an action skill and has no weapon sets none of the four
            // status fields, so they keep their earlier values (defaults on a fresh instance).
            if (Spell.isActionSkill(cfgaskill))
            {
                AddAttackStatus(cfgattack.status, cfgattack.statusGain, cfgattack.statusTime, cfgattack.statusValue);
            }
            else if (p.EquipWeapon != null)
            {
                AddAttackStatus(p.EquipWeapon.Status, p.EquipWeapon.GainValue,
                                        p.EquipWeapon.StatusTime, p.EquipWeapon.StatusParam);
            }
        }
        else
        {
            AddAttackStatus(cfgattack.status, cfgattack.statusGain, cfgattack.statusTime, cfgattack.statusValue);
        }
    }
}
