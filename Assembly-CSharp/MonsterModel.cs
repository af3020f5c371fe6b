/*
 * Models one stage monster. Setup loads its monster config, and PopStageObject places and spawns
 * the in-game enemy. RefreshAttribute copies attack, defense and resistance values from that
 * config into ObscuredInt fields, and GetBlockUpRate turns weapon resistances into a rate bonus
 * for CharModel's accessors. isTargetable and RefreshAttribute read cfgMonster, so Setup must run
 * first.
 */
using Cfg;
using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;

public class MonsterModel : SpawnModel{
    public Attack attack = new Attack();
    public Defense defence = new Defense();

    public Cfg.Monster cfgMonster = null;
    public Monster monster = null;
    public MonsterModel() {
	}

    public override StageObject getStageObject() {
        return monster;
    }

    public override void Setup(Cfg.StageMonster _sm) {
        base.Setup(_sm);
        this.cfgMonster = ConfigManager.I.getByEntry<Cfg.Monster>(_sm.monsterEntry);
    }

    public override bool isTargetable() {
        return cfgMonster.targetEnable;
    }

    void CreateGuaiwuChusheng()
    {
        // Untargetable monsters get no birth effect. Otherwise the monster is hidden, the effect
        // plays at its foot point, and the scheduler shows the object again 0.5 seconds later.
        if (!isTargetable()) { return; }
        monster.gameObject.SetActive(false);
        Singleton<EffManager>.I.Create("TX_Chusheng-Guaiwu", monster.FootPoint.position, monster.FootPoint.rotation);
        Singleton<ScheduleMgr>.I.schedule(0.5f, (int event_id) =>
        {
            if (this != null)
            {
                monster.gameObject.SetActive(true);
            }
        });
    }

    public override StageObject PopStageObject(StageModel stageModel, bool showBirthEffect = false) {
        base.PopStageObject(stageModel,showBirthEffect);
        Vector3 pos = Vector3.zero;
        float face = 0;
        // Spawn-type entries use the spawn point and path-type entries use the first point of the
        // path; any other type keeps the zero position and facing.
        if (cfgStageMonster.swapType == Cfg.SwapType.Spawn) {
            stageModel.stageData.getSpawnById(cfgStageMonster.spawnId, out pos, out face);
        } else if (cfgStageMonster.swapType == Cfg.SwapType.Path) {
            stageModel.stageData.getPathById(cfgStageMonster.spawnId, 0, out pos, out face);
        }
        // The chosen point goes through a ray-cast helper before the enemy is popped on the
        // monster layer.
        pos = Util.GetValidRayCastPosForObject(pos);
        monster =  Singleton<CharacterManager>.I.PopInGameEnemy(this, pos, face, LayerManager.Monster);
        // Marks the model as spawned and alive before the optional birth effect hides the object.
        this.isPopComplete = true;
        this.isDead = false;
        if (showBirthEffect) {
            CreateGuaiwuChusheng();
        }
        return monster;
    }

    public void RefreshAttribute() {
        //设置数据
        this.attack.baseAttatckValue = (ObscuredInt)this.cfgMonster.atk;
        this.attack.baseHitValue = (ObscuredInt)this.cfgMonster.hit;
        defence.baseDefenseValue = (ObscuredInt)this.cfgMonster.def;
        this.defence.baseAgiValue = (ObscuredInt)this.cfgMonster.agi;
        this.defence.elementBlock.FireBlock = (ObscuredInt)this.cfgMonster.fireBlock;
        this.defence.elementBlock.WaterBlock = (ObscuredInt)this.cfgMonster.waterBlock;
        this.defence.elementBlock.HolyBlock = (ObscuredInt)this.cfgMonster.holyBlock;
        this.defence.elementBlock.ShadowBlock = (ObscuredInt)this.cfgMonster.shadowBlock;
        this.defence.weaponBlock.BeatBlock = (ObscuredInt)this.cfgMonster.beatBlock;
        this.defence.weaponBlock.MagicBlock = (ObscuredInt)this.cfgMonster.magicBlock;
        this.defence.weaponBlock.SlashBlock = (ObscuredInt)this.cfgMonster.slashBlock;
        this.defence.weaponBlock.StabBlock = (ObscuredInt)this.cfgMonster.stabBlock;
        this.defence.statusBlock.KnockBlock = (ObscuredInt)this.cfgMonster.knockBlock;
        this.defence.statusBlock.PoisonBlock = (ObscuredInt)this.cfgMonster.poisonBlock;
        this.defence.statusBlock.StunBlock = (ObscuredInt)this.cfgMonster.stunBlock;
        this.defence.statusBlock.WeakBlock = (ObscuredInt)this.cfgMonster.weakBlock;
        this.defence.statusBlock.SpeedDownBlock = (ObscuredInt)this.cfgMonster.speedDownBlock;
        this.defence.statusBlock.SilentBlock = (ObscuredInt)this.cfgMonster.silentBlock;
    }

    public override float GetBlockUpRate(Cfg.BuffType type, bool onlyUI)
    {
        // Only the four weapon types read a resistance, stored as a whole-number percent:
        // SlashBlock 30 adds 0.3 to the Cut rate. Every other type gives 0.
        float refreshValue = 0;
        if (type == Cfg.BuffType.Cut)
        {
            refreshValue += (int)this.defence.weaponBlock.SlashBlock/100.0f;
        }
        else if(type == Cfg.BuffType.Strike)
        {
            refreshValue += (int)this.defence.weaponBlock.BeatBlock/100.0f;
        }else if(type == Cfg.BuffType.Stab)
        {
            refreshValue += (int)this.defence.weaponBlock.StabBlock/100.0f;
        }
        else if(type == Cfg.BuffType.Magic)
        {
            refreshValue += (int)this.defence.weaponBlock.MagicBlock/100.0f;
        }
        return refreshValue;
    }
}
