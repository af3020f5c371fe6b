/*
 * Base class for anything a stage spawns from a stage-monster config. It holds the pop and death
 * flags, the last death time and a count of pops. StageModel polls needPopEnemy to decide when to
 * spawn. PopStageObject then creates the scene object, and subclasses override it to set
 * isPopComplete. Setup must run before any other member, because every check reads
 * cfgStageMonster.
 */
using UnityEngine;
using Cfg;

public abstract class SpawnModel : CharModel
{
    public Cfg.StageMonster cfgStageMonster;
    public bool isPopComplete;
    public float deadTime;
    public bool isDead;

    public SwapType swapType;
    public int swapCount;

    public abstract StageObject getStageObject();
        
    public int GetTeamID()
    {
        return cfgStageMonster.teamId;
    }

    protected SpawnModel()
    {
    }

    public virtual void Setup(Cfg.StageMonster _sm)
    {
        swapType = _sm.swapType;
        cfgStageMonster = _sm;
        isPopComplete = false;
        isDead = false;
    }

    /// <summary>
    /// Gives each appear type its own meaning for val1 and val2. For swap, val1 is the delay after
    /// deadTime and val2 caps the pops. For example, val1=5 and val2=3 repops once more than 5 has
    /// passed with no live object, up to 3 pops. For stopper, val1 is the stopper id. For
    /// once_team, val1 is a team that must have no living member. For timer, val1 is the playing
    /// time to wait for.
    /// </summary>
    public bool needPopEnemy(StageModel stageModel, float playingTimer)
    {
        if (cfgStageMonster.appear == MonsterAppearType.swap)
        {
            if (getStageObject() == null && playingTimer - deadTime > cfgStageMonster.val1 && swapCount < cfgStageMonster.val2)
            {
                return true;
            }
        }
        else if (cfgStageMonster.appear == MonsterAppearType.once)
        {
            if (!isPopComplete && !isDead)
            {
                return true;
            }
        }
        else if (cfgStageMonster.appear == MonsterAppearType.stopper)
        {
            if (stageModel.currentStoperId == (int)cfgStageMonster.val1 && !isPopComplete && !isDead)
            {
                return true;
            }
        }
        else if (cfgStageMonster.appear == MonsterAppearType.once_team)
        {
            // Does not check isDead, so this case depends only on the other team being gone and on
            // this model not having popped yet.
            if (!stageModel.isTeamIdAlive((int)cfgStageMonster.val1) && !isPopComplete)
            {
                return true;
            }
        }
        else if (cfgStageMonster.appear == MonsterAppearType.timer)
        {
            if (playingTimer > cfgStageMonster.val1 && !isPopComplete && !isDead)
            {
                return true;
            }
        }
        return false;
    }
    public virtual bool isTargetable()
    {
        return true;
    }

    public virtual StageObject PopStageObject(StageModel stageModel, bool showBirthEffect = false)
    {
        // The swap case in needPopEnemy compares this count to val2, so it has to be incremented
        // on every pop.
        swapCount++;
        // The first time a config entry pops, the save data records it, so the new-monster tip
        // shows only once per entry.
        if (cfgStageMonster.popNew && !Singleton<SaveDataManager>.I.GetNewMonsterPop(cfgStageMonster.entry))
        {
            Singleton<SaveDataManager>.I.SetNewMonsterPop(cfgStageMonster.entry);
            Singleton<UIManager>.I.PopNewMonsterTips(this);
        }
        // The base version creates no object. Subclasses call it first and then build and return
        // their own object.
        return null;
    }
}
