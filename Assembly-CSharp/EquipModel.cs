/*
 * Derives an equipment piece's stats and display name from its server record and the configuration
 * tables. Setup, called by both constructors, looks up the base config and returns early when
 * there is none. Otherwise it loads the refine and evolution configs and sums the strengthen and
 * refine rows reached by the item's levels. It then adds the evolution stage bonus and the
 * per-type refactor bonuses, and builds a name with evolution and refine suffixes. Every stat
 * property has a private setter and is written only in Setup.
 */
using UnityEngine;

public class EquipModel : BaseModel {
    public Net.Equipment NetEquip;
    public Cfg.Equipment CfgEquip;

    public EquipModel(Net.Equipment _NetData) {
        NetEquip = _NetData;
        this.Setup();
    }

    public EquipModel(int _entry) {
        // Only equip_entry is set on the new server record before Setup runs.
        Net.Equipment net = new Net.Equipment();
        net.equip_entry = _entry;
        this.NetEquip = net;
        this.Setup();
    }
    public int EquipStar {
        // Reads CfgEquip directly, so it depends on Setup having found a config.
        get { return CfgEquip.starLv + NetEquip.evo_lv; }
    }
    /// <summary>
    /// 名称
    /// </summary>
    public string Name {
        get;
        private set;
    }
    /// <summary>
    /// 攻击
    /// </summary>
    public int AttackValue {
        get;
        private set;
    }
    /// <summary>
    /// 防御
    /// </summary>
    public int DefenseValue {
        get;
        private set;
    }

    /// <summary>
    /// 命中
    /// </summary>
    public int HitValue {
        get;
        private set;
    }
    /// <summary>
    /// 回避
    /// </summary>
    public int AgiValue {
        get;
        private set;
    }
    /// <summary>
    /// 血量
    /// </summary>
    public int HPValue {
        get;
        private set;
    }

    public int SpValue
    {
        get;
        private set;
    }

    /// <summary>
    /// 特化（攻击）
    /// </summary>
    public int Refactor_AttackValue {
        get;
        private set;
    }
    /// <summary>
    /// 特化（防御）
    /// </summary>
    public int Refactor_DefenseValue {
        get;
        private set;
    }

    /// <summary>
    /// 特化（命中）
    /// </summary>
    public int Refactor_HitValue {
        get;
        private set;
    }
    /// <summary>
    /// 特化（回避）
    /// </summary>
    public int Refactor_AgiValue {
        get;
        private set;
    }
    /// <summary>
    /// 特化(血量)
    /// </summary>
    public int Refactor_HPValue {
        get;
        private set;
    }

    public int Refactor_SpValue
    {
        get;
        private set;
    }
    /// <summary>
    /// 攻击强化每次数值
    /// </summary>
    public int AttackStrengthenStep {
        get;
        private set;
    }
    /// <summary>
    /// 体力强化每次数值
    /// </summary>
    public int HpStrengthenStep {
        get;
        private set;
    }
    /// <summary>
    /// 武器类型
    /// </summary>
    public Cfg.EquipmentType equipType {
        get;
        private set;
    }
    /// <summary>
    /// 伤害倍数提升
    /// </summary>
    public float DamageUpRate {
        get;
        private set;
    }
    /// <summary>
    /// 减伤倍数提升
    /// </summary>
    public float ReduceDamageUpRate {
        get;
        private set;
    }
    /// <summary>
    /// 暴击率加成
    /// </summary>
    public float CirtRateValue {
        get;
        private set;
    }
    /// <summary>
    /// 元素类型
    /// </summary>
    public Cfg.ElementType ElemType {
        get;
        private set;
    }
    /// <summary>
    /// 原素值加成
    /// </summary>
    public int ElemValue {
        get;
        private set;
    }
    /// <summary>
    /// 元素抗性类型
    /// </summary>
    public Cfg.ElementType ElemBlockType {
        get;
        private set;
    }
    /// <summary>
    /// 元素抗性加成
    /// </summary>
    public int ElemBlockValue {
        get;
        private set;
    }
    /// <summary>
    /// 精炼配置
    /// </summary>
    public Cfg.EquipRefineCost EquipRefineCostCfg {
        get;
        private set;
    }
    /// <summary>
    /// 装备进化配置
    /// </summary>
    public Cfg.EquipEvol EquipEvolCfg {
        get;
        private set;
    }
    /// <summary>
    /// 装备进化阶段配置
    /// </summary>
    public Cfg.EquipEvolStage EquipEvolStageCfg {
        get;
        private set;
    }

    public EquipModel GetNewData() {
        // Wraps the record returned by CommonFunc.GetNewNetEquipment in a separate model, whose
        // Setup recomputes every stat.
        Net.Equipment newData = CommonFunc.I.GetNewNetEquipment(this.NetEquip);
        EquipModel newEquip = new EquipModel(newData);
        return newEquip;
    }

    private void GetStrengthInfo(out int AddHp,out int AddAtk,out int AddDef) {
        AddHp = 0;
        AddAtk = 0;
        AddDef = 0;
        // Strengthen rows are cumulative: every row whose level is at or below the item's level
        // adds in. With rows at levels 5 and 10 and the item at level 7, only the first row
        // counts.
        System.Collections.LiteCollections.LiteList<Cfg.EquipStrengthen> modelCfg = ConfigManager.I.GetEquipStrengthenByEquipmentEntry(CfgEquip.entry);
        if (modelCfg != null) {
            for (int i = 0;i < modelCfg.Count;i ++) {
                Cfg.EquipStrengthen model = modelCfg[i];
                if (NetEquip.level >= model.level) {
                    AddHp += model.hpAdd;
                    AddAtk += model.attackAdd;
                    AddDef += model.defenseAdd;
                }
            }
        }
    }

    private void GetRefineInfo(out int Atk, out int Def, out int Hp, out int DamageUpRate,out int hit,out int agi,out int sp,out Cfg.ElementType _type,out int ElementVal,out Cfg.ElementType ElementBlockType,out int ElementBlockVal,out int CiriticalRate,out int ReduceDamageUpRate) {
        Atk = 0;
        Def = 0;
        Hp = 0;
        DamageUpRate = 0;
        ReduceDamageUpRate = 0;
        hit = 0;
        agi = 0;
        sp = 0;
        _type = global::Cfg.ElementType.None;
        ElementVal = 0;
        ElementBlockType = global::Cfg.ElementType.None;
        ElementBlockVal = 0;
        CiriticalRate = 0;
        // Sums every refine row whose refineLv is at or below the item's refine level. Percentage
        // fields stay whole numbers here, and Setup divides them by 100.
        System.Collections.LiteCollections.LiteList<Cfg.EquipRefine> modelCfg = ConfigManager.I.GetEquipRefineByEquipmentEntry(CfgEquip.entry);
        if (modelCfg != null) {
            for (int i = 0;i < modelCfg.Count;i ++) {
                Cfg.EquipRefine model = modelCfg[i];
                if (NetEquip.refine_lv >= model.refineLv) {
                    Atk += model.attackAdd;
                    Def += model.defenseAdd;
                    Hp += model.hpAdd;
                    DamageUpRate += model.damageUpRate;
                    ReduceDamageUpRate += model.reduceDamageUpRate;
                    hit += model.hitAdd;
                    agi += model.agiAdd;
                    sp += model.spAdd;
                    // Element types are not summed: the last reached row with a non-None type
                    // wins, while the element values keep accumulating over all reached rows.
                    if (model.elementType != Cfg.ElementType.None) {
                        _type = model.elementType;
                    }
                    ElementVal += model.elementValue;
                    if(model.elementBlockType != Cfg.ElementType.None) {
                        ElementBlockType = model.elementBlockType;
                    }
                    ElementBlockVal += model.elementBlockValue;
                    CiriticalRate += model.ciriticalRate;
                }
            }
        }
    }

    public void Setup() {
        CfgEquip =ConfigManager.I.getByEntry<Cfg.Equipment>(NetEquip.equip_entry);
        // Without a base config the method returns at once, and every derived property keeps its
        // previous or default value.
        if (CfgEquip == null) {
            return;
        }
        EquipRefineCostCfg = ConfigManager.I.GetEquipRefineCost(NetEquip.refine_lv,CfgEquip.entry);
        EquipEvolCfg = ConfigManager.I.GetEquipEvol(NetEquip.evo_lv,CfgEquip.entry);
        EquipEvolStageCfg = ConfigManager.I.GetEquipEvolStage(NetEquip.evo_lv,NetEquip.stage_lv,CfgEquip.entry);
        int stengthenAtk;
        int stengthenHp;
        int stengthenDef;
        // The out order here is hp, attack, defense, which matches GetStrengthInfo's signature
        // rather than the declaration order above.
        GetStrengthInfo(out stengthenHp,out stengthenAtk,out stengthenDef);

        int refineAtk;
        int refineHp;
        int refineDef;
        int refineDamageUpRate;
        int refineReduceDamageUpRate;
        int refineHit;
        int refineAgi;
        int refineSp;
        int refineCir;
        Cfg.ElementType refineElemType;
        int refineElemVal;
        Cfg.ElementType refineBlockType;
        int refineBlockVal;


        // The arguments follow GetRefineInfo's signature, with critical rate and damage reduction
        // last.
        GetRefineInfo(out refineAtk, out refineDef, out refineHp, out refineDamageUpRate, out refineHit, out refineAgi, out refineSp, out refineElemType, out refineElemVal, out refineBlockType, out refineBlockVal, out refineCir, out refineReduceDamageUpRate);

        // Per-level growth comes from the evolution config when one exists for the evolution
        // level, otherwise from the base config.
        if (EquipEvolCfg == null) {
            AttackStrengthenStep = CfgEquip.baseAttackStrengthenStep;
            HpStrengthenStep = CfgEquip.baseHpStrengthenStep;
        } else {
            AttackStrengthenStep = EquipEvolCfg.baseAttackStrengthenStep;
            HpStrengthenStep = EquipEvolCfg.baseHpStrengthenStep;
        }
        // Attack is base plus per-level growth plus the strengthen and refine totals: attackAdd
        // 50, step 2, level 10, strengthen 3 and refine 5 give 50 + 20 + 3 + 5 = 78.
        AttackValue = CfgEquip.attackAdd + AttackStrengthenStep * NetEquip.level + stengthenAtk + refineAtk;
        // Defense has no base or per-level term; it starts from the strengthen and refine totals
        // only.
        DefenseValue = stengthenDef + refineDef;
        HPValue = CfgEquip.hpAdd + HpStrengthenStep * NetEquip.level + stengthenHp + refineHp;

        equipType = CfgEquip.equipmentType;
        // Whole-number percentages become fractions, so a refine total of 15 gives 0.15.
        DamageUpRate = refineDamageUpRate / 100.0f;
        ReduceDamageUpRate = refineReduceDamageUpRate / 100.0f;
        HitValue = refineHit;
        AgiValue = refineAgi;
        SpValue = refineSp;
        CirtRateValue = refineCir / 100.0f;
        ElemType = refineElemType;
        ElemValue = refineElemVal;
        ElemBlockType = refineBlockType;
        ElemBlockValue = refineBlockVal;

        // The evolution stage bonus is added after the refine values are copied. It adds to
        // attack, defense, hit, agility and HP, but not to SP.
        if (EquipEvolStageCfg != null) {
            AttackValue += EquipEvolStageCfg.attackAdd;
            DefenseValue += EquipEvolStageCfg.defenseAdd;
            HitValue += EquipEvolStageCfg.hitAdd;
            AgiValue += EquipEvolStageCfg.agiAdd;
            HPValue += EquipEvolStageCfg.hpAdd;
        }

        //装备特化
        Refactor_AttackValue = 0;
        Refactor_DefenseValue = 0;
        Refactor_HitValue = 0;
        Refactor_AgiValue = 0;
        Refactor_HPValue = 0;
        Refactor_SpValue = 0;
        // Refactor entries add up per type, so two attack entries of 5 and 7 give 12. Types
        // outside the six handled here are ignored.
        foreach (Net.EquipRefactor refactor in NetEquip.refactors) {
            if (refactor.refactor_type == Net.EquipRefactorType.Agility)
            {
                Refactor_AgiValue += refactor.add_value;
            }else if (refactor.refactor_type == Net.EquipRefactorType.Attack) {
                Refactor_AttackValue += refactor.add_value;
            } else if (refactor.refactor_type == Net.EquipRefactorType.Defense) {
                Refactor_DefenseValue += refactor.add_value;
            } else if (refactor.refactor_type == Net.EquipRefactorType.Hit) {
                Refactor_HitValue += refactor.add_value;
            } else if (refactor.refactor_type == Net.EquipRefactorType.HitPoint) {
                Refactor_HPValue += refactor.add_value;
            } else if (refactor.refactor_type == Net.EquipRefactorType.Speed) {
                Refactor_SpValue += refactor.add_value;
            }
        }

        // An evolution suffix is joined with '*' and a refine level above 0 with '+', so base name
        // N, suffix S and refine level 3 give N*S+3.
        string name_suffix = string.Empty;
        if (EquipEvolCfg != null) {
            name_suffix = EquipEvolCfg.name_suffix;
        }
        if (NetEquip.refine_lv > 0) {
            if (name_suffix == string.Empty) {//有精炼，无升级
                this.Name = CfgEquip.name + "+" + NetEquip.refine_lv;
            } else {//有精炼，有升级
                this.Name = CfgEquip.name + "*" + name_suffix + "+" + NetEquip.refine_lv;
            }
        } else {
            if (name_suffix == string.Empty) {//无精炼，无升级
                this.Name = CfgEquip.name;
			} else {
				//无精炼，有升级
                this.Name = CfgEquip.name + "*"+name_suffix;
            }
        }
    }
}
