/*
 * Holds one weapon's server record and derives its effective stats from config. Setup adds the
 * base config stats, the bonus for the current level and every unlocked myth's bonus, then
 * computes BattlePoint. Both constructors call Setup. Exp and myth queries read the same config
 * tables.
 */
using UnityEngine;
using Net;
using System.Collections.LiteCollections;

public class WeaponModel : BaseModel
{
	public Net.Weapon NetWeapon;
    /// <summary>
    /// Builds a new list on every read. It holds the myths of this weapon's template whose level is
    /// at or below the weapon's myth level, and is empty when the template has none.
    /// </summary>
    public LiteList<Cfg.WeaponMyth> weaponMyths
    {
        get
        {
            LiteList<Cfg.WeaponMyth> list = new LiteList<Cfg.WeaponMyth>();
            LiteList<Cfg.WeaponMyth> l = ConfigManager.I.getWeaponMyths(CfgWeapon.mythTemplateId);
            if (l == null)
                return list;
            for(int i = 0; i < l.Count; ++i)
            {
                if (l[i].level <= NetWeapon.mythlevel)
                    list.Add(l[i]);
            }
            return list;
        }
    }

    /// <summary>
    /// Gives only the myth that matches the current myth level, unlike weaponMyths, which gives all
    /// unlocked ones.
    /// </summary>
    public Cfg.WeaponMyth weaponMyth
    {
        get
        {
            return ConfigManager.I.getWeaponMythByLevel(CfgWeapon.mythTemplateId, NetWeapon.mythlevel);
        }
    }

    /// <summary>
    /// Adds current exp to the needExp of each level below the current one. It scans every weapon
    /// that shares the original id. For example, exp 40 at level 3, with level 1 needing 100 and
    /// level 2 needing 150, gives 290.
    /// </summary>
    public int getTotalWeaponExp()
    {
        System.Collections.Generic.List<int> levelList = new System.Collections.Generic.List<int>();
        var lv = NetWeapon.exp;
        var weapons = ConfigManager.I.getWeaponByOriginal(CfgWeapon.originalId);
        for (int i = 0; i < weapons.Count; ++i)
        {
            var w = weapons[i];
            var lvs = ConfigManager.I.getWeaponLevels(w.entry);
            for (int j = 0; j < lvs.Count; ++j)
            {
                var item = lvs[j];
                // At level 1, the result is the level-1 entry's needExp, not the current exp.
                if (item.level == 1 && NetWeapon.level == 1)
                {
                    return item.needExp;
                }
                if (item.level < NetWeapon.level)
                {
                    // A level shared by several weapons is counted once, using the first weapon
                    // that lists it.
                    if (!levelList.Contains(item.level))
                    {
                        lv += item.needExp;
                        levelList.Add(item.level);
                    }
                }
            }
        }

        return lv;
    }

	public WeaponModel (Net.Weapon _NetData)
	{
		NetWeapon = _NetData;

        Setup();
	}

    //Quick test
    public WeaponModel(int _entry)
    {
        var n = new Net.Weapon();
        n.entry = _entry;
        NetWeapon = n;
        Setup();
    }

    public int AttackValue { get; private set; }

    public int DefenseValue { get; private set; }

    public int HitValue { get; private set; }

    public int AgiValue { get; private set; }
    
    public Cfg.ElementType Element { get; private set; }

    public int ElementAttack { get; private set; }

    public Cfg.Status Status { get; private set; }

    public int GainValue { get; private set; }

    public float StatusTime { get; private set; }

    public int StatusParam { get; private set; }

    public Cfg.Weapon CfgWeapon;

    public int BattlePoint;

    public WeaponModel GetNewData()
    {
        // Setup runs again for the new record, so every stat and BattlePoint is recomputed.
        Net.Weapon netWeapon = CommonFunc.I.GetNewNetWeapon(NetWeapon);
        WeaponModel weaponModel = new WeaponModel(netWeapon);
        return weaponModel;
    }

    public void Setup()
    {
        CfgWeapon = ConfigManager.I.getByEntry<Cfg.Weapon>(NetWeapon.entry);
        // With no config, the early return leaves every stat, and BattlePoint, as it was before.
        if (CfgWeapon == null)
            return;
        AttackValue = CfgWeapon.AtkVal;
        DefenseValue = CfgWeapon.DefVal;
        HitValue = CfgWeapon.HitVal;
        AgiValue = CfgWeapon.AgiVal;
        Element = CfgWeapon.elementType;
        ElementAttack = CfgWeapon.elementValue;
        Status = CfgWeapon.status;
        GainValue = CfgWeapon.statusGain;
        StatusTime = CfgWeapon.statusTime;
        StatusParam = CfgWeapon.statusValue;
        var wl = ConfigManager.I.getWeaponLevel(CfgWeapon.entry, NetWeapon.level);
        if (wl != null)
        {
            AttackValue += wl.addAtk;
            DefenseValue += wl.addDef;
            HitValue += wl.addHit;
            AgiValue += wl.addAgi;
            GainValue += wl.statusGain;
            StatusParam += wl.statusValue;
            ElementAttack += wl.addElementValue;
        }

        // Myth bonuses apply to attack, defense, hit and agility only.
        for (int i = 0; i < weaponMyths.Count; i++)
        {
            var wm = weaponMyths[i];
            AttackValue += wm.AtkVal;
            DefenseValue += wm.DefVal;
            HitValue += wm.HitVal;
            AgiValue += wm.AgiVal;
        }

        // Combines the stats with weights. For example, atk 100, def 40, hit 20 and agi 10 give
        // 100+30+19+9 = 158. The cast then truncates any fraction.
        var bp = 1.0f * AttackValue;
        bp += DefenseValue * 0.75f;
        bp += HitValue * 0.95f;
        bp += AgiValue * 0.9f;
        BattlePoint = (int)bp;
    }
}
