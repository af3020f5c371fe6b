/*
 * Tracks built-up ailment points for one character, with one integer slot per Cfg.Status value.
 * AddStatusGain adds an attack's gain to its slot. Each Is check compares a slot with the matching
 * StatusBlock threshold scaled by the owner's buff rate, and when that threshold is reached it
 * clears the slot and reports true. FixedUpdate drains every slot by 2 each time more than 2
 * seconds of fixed time have passed.
 */
using UnityEngine;

public class StatusAilments
{
    /// <summary>
    /// Slots are indexed by casting the enum to int, so the enum values must run from 0 to this
    /// count minus 1.
    /// </summary>
    public static int StatusAilmentsTypeNum = System.Enum.GetNames(typeof(Cfg.Status)).Length;
    Character owner;
    int[] currentHoardings;
    float hoardingTimers;
    StatusBlock statusAilmentsBlock;

    public StatusAilments(Character _owner, StatusBlock _statusAilmentsBlock)
    {
        owner = _owner;
        currentHoardings = new int[StatusAilmentsTypeNum];
        statusAilmentsBlock = _statusAilmentsBlock;
    }

    public void AddStatusGain(Character character, StatusData status)
    {
        // Gains add up with no upper limit; only a triggered check or the periodic drain lowers a
        // slot.
        this.currentHoardings[(int)(status.StatusType)] += status.GainValue;
    }

    public bool IsKnock()
    {
        // The int cast applies to the block value, which is then scaled by the float rate.
        // Example: block 10 and rate 1.5 give a threshold of 15, so a slot of 15 triggers and
        // drops to 0. A threshold of 0 triggers on every check.
        if ((int)statusAilmentsBlock.KnockBlock * owner.get_unit().GetBuffUpRate(Cfg.BuffType.STATUS_SHIELD_BREAK_UP, false) <= currentHoardings[(int)Cfg.Status.KNOCK])
        {
            currentHoardings[(int)Cfg.Status.KNOCK] = 0;
            return true;
        }
        return false;
    }

    public bool IsPoison()
    {
        if ((int)statusAilmentsBlock.PoisonBlock * owner.get_unit().GetBuffUpRate(Cfg.BuffType.STATUS_POISON_UP, false) <= currentHoardings[(int)Cfg.Status.POISON])
        {
            currentHoardings[(int)Cfg.Status.POISON] = 0;
            return true;
        }
        return false;
    }

    public bool IsStun()
    {
        if ((int)statusAilmentsBlock.StunBlock * owner.get_unit().GetBuffUpRate(Cfg.BuffType.STATUS_STUN_UP, false) <= currentHoardings[(int)Cfg.Status.STUN])
        {
            currentHoardings[(int)Cfg.Status.STUN] = 0;
            return true;
        }
        return false;
    }

    public bool IsWeak()
    {
        if ((int)statusAilmentsBlock.WeakBlock * owner.get_unit().GetBuffUpRate(Cfg.BuffType.STATUS_WEAK_UP, false) <= currentHoardings[(int)Cfg.Status.WEAK])
        {
            currentHoardings[(int)Cfg.Status.WEAK] = 0;
            return true;
        }
        return false;
    }
	
	public bool IsSpeedDown()
    {
        if ((int)statusAilmentsBlock.SpeedDownBlock * owner.get_unit().GetBuffUpRate(Cfg.BuffType.STATUS_SPEED_DOWN_UP, false) <= currentHoardings[(int)Cfg.Status.SPEED_DOWN])
        {
            currentHoardings[(int)Cfg.Status.SPEED_DOWN] = 0;
            return true;
        }
        return false;
    }

    public bool IsSilent()
    {
        if ((int)statusAilmentsBlock.SilentBlock * owner.get_unit().GetBuffUpRate(Cfg.BuffType.STATUS_SILENT_UP, false) <= currentHoardings[(int)Cfg.Status.SILENT])
        {
            currentHoardings[(int)Cfg.Status.SILENT] = 0;
            return true;
        }
        return false;
    }

    public void FixedUpdate()
    {
        hoardingTimers += UnityEngine.Time.fixedDeltaTime;
        // Resetting to 0 drops any time past 2 seconds. A slot of 5 goes to 3, then 1, then 0, and
        // never goes below zero.
        if(hoardingTimers > 2)
        {
            hoardingTimers = 0;
            for (int i = 0; i < StatusAilmentsTypeNum; ++i)
            {
                currentHoardings[i] -= 2;
                if(currentHoardings[i] < 0)
                {
                    currentHoardings[i] = 0;
                }
            }
        }
    }
}
