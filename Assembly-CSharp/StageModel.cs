/*
 * Loads a stage's scene data and builds one spawn model for each stage-monster config in a
 * sequence. It answers questions about that roster: stopper progress, living teams and enemies,
 * kills, and the boss. It also places transport effects and picks team start points. Spawn models
 * read currentStoperId and isTeamIdAlive from here when deciding whether to pop.
 */
using Cfg;
using System.Collections.Generic;
using UnityEngine;
using System;

public class StageModel : BaseModel
{
    public StageData stageData;

    public List<SpawnModel> stageEnemies = new List<SpawnModel>();
    /// <summary>
    /// -1 means no stopper is active, so no stopper-type spawn with a real id will match.
    /// </summary>
    public int currentStoperId = -1;

    public StageModel()
    {
    }

    /// <summary>
    /// Returns null when the name is empty or when no StageData resource exists at "Stage/" plus
    /// the name.
    /// </summary>
    public static StageModel createStageMode(string stageName, int monsterSeqNo)
    {
        if (string.IsNullOrEmpty(stageName))
        {
            return null;
        }

        StageData sd = Singleton<ResourceManager>.I.Load<StageData>("Stage/" + stageName);
        if (sd == null)
        {
            return null;
        }

        StageModel sm = new StageModel();

        sm.stageData = sd;
        sm.Setup(monsterSeqNo);

        return sm;
    }

    public void Setup(int seqNo)
    {
        // Clears the stopper and the roster so the model can be set up again for another sequence.
        // If the config has no list, the roster stays empty.
        currentStoperId = -1;

        stageEnemies.Clear();
        var list = ConfigManager.I.getStageMonsterBySeqNo(seqNo);
        if (list == null)
        {
            return;
        }

        for (int i = 0; i < list.Count; ++i)
        {
            Cfg.StageMonster stageMonster = list[i];

            // Each config gets a fresh model from the factory, in config order. The boss lookups
            // later in this file depend on that order.
            SpawnModel spawnModel = SpawnFactory.Create(stageMonster);
            stageEnemies.Add(spawnModel);
        }
    }

    public List<SpawnModel> GetStageEnemies(System.Func<SpawnModel, bool> validater)
    {
        List<SpawnModel> ret = new List<SpawnModel>();
        foreach(SpawnModel chara in stageEnemies)
        {
            if (validater(chara))
            {
                ret.Add(chara);
            }
        }

        return ret;
    }

    public List<SpawnModel> GetStageEnemies(SwapType _type)
    {
        // Skips null entries and keeps only models whose swap type equals _type.
        return GetStageEnemies(new System.Func<SpawnModel, bool>((SpawnModel chara) => {
            if(chara == null)
                return false;

            if (chara.swapType != _type)
                return false;

            return true;
        }));
    }

    /// <summary>
    /// Places one transport effect per transport in the stage data, snapped by a raycast. Each
    /// effect carries a Transport component that is given the transport data and the stage data.
    /// </summary>
    public void CreateTransports()
    {
        if (stageData.transports == null)
            return;
        foreach (TransportData t in stageData.transports)
        {
            EffectController effController = Singleton<EffManager>.I.Create("TX_Chuansongdian");
            effController.transform.position = Util.GetValidRayCastPosForObject(t.position);

            Transport transport = effController.gameObject.AddComponent<Transport>();

            transport.transData = t;
            transport.stageData = stageData;
        }
    }

    /// <summary>
    /// Checks only enemies whose delStopperId equals stopperId. It returns true if there are none.
    /// </summary>
    public bool IsMonsterDeathWithStopperId(int stopperId)
    {
        foreach (SpawnModel spawnModel in stageEnemies)
        {
            if (spawnModel.cfgStageMonster.delStopperId != stopperId)
                continue;
            //这些怪物都没有出现
            if (!spawnModel.isPopComplete)
                return false;

            //只要一个还活着。。。。
            if(!spawnModel.isDead)
                return false;
        }

        return true;
    }

    /// <summary>
    /// True when some stopper-type spawn waiting on this stopper id has not popped yet.
    /// </summary>
    public bool IsMonsterUnPopCompleteWithStopperId(int stopperId)
    {
        foreach (SpawnModel spawnModel in stageEnemies)
        {
            if (spawnModel.cfgStageMonster.appear != MonsterAppearType.stopper || (int)spawnModel.cfgStageMonster.val1 != stopperId || spawnModel.isPopComplete)
            {
                continue;
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// A spawn that has not popped yet counts as alive. A popped one counts as gone if it is dead
    /// or its scene object is missing. Untargetable spawns are ignored. SpawnModel's once_team case
    /// relies on this.
    /// </summary>
    public bool isTeamIdAlive(int _teamId)
    {
        foreach (SpawnModel spawnModel in stageEnemies)
        {
            if (!spawnModel.isTargetable())
                continue;
            if (spawnModel.isPopComplete && (spawnModel.isDead || spawnModel.getStageObject() == null))
            {
                continue;
            }
            if (spawnModel.GetTeamID() == _teamId)
                return true;
        }
        return false;
    }

    /// <summary>
    /// True when any targetable spawn has popped and died.
    /// </summary>
    public bool hasEnemyKilled()
    {
        foreach (SpawnModel spawnModel in stageEnemies)
        {
            if (!spawnModel.isTargetable())
                continue;
            if (spawnModel.isPopComplete && spawnModel.isDead)
                return true;
        }
        return false;
    }

    /// <summary>
    /// True when any targetable spawn has not popped yet, or has popped and is still alive.
    /// </summary>
    public bool isEnemyAlive()
    {
        foreach (SpawnModel spawnModel in stageEnemies)
        {
            if (!spawnModel.isTargetable())
                continue;
            if (!spawnModel.isPopComplete || !spawnModel.isDead)
            {
                return true;
            }
        }
        return false;
    }
    /// <summary>
    /// Only the first targetable boss in the roster is checked. If it is dead, the result is null
    /// even when later bosses remain.
    /// </summary>
    public Cfg.Monster isBossEnemyAlive()
    {
        foreach (SpawnModel spawnModel in stageEnemies)
        {
            if (!spawnModel.isTargetable())
                continue;
            if (spawnModel.swapType != SwapType.monster && spawnModel.swapType != SwapType.boss)
            {
                continue;
            }

            MonsterModel mm = (MonsterModel)spawnModel;
            if (!mm.cfgMonster.isBoss)
                continue;

            if (!spawnModel.isPopComplete || !spawnModel.isDead)
            {
                return mm.cfgMonster;
            }
            return null;
        }
        return null;
    }

    /// <summary>
    /// Only models with swapType monster are checked, so a model with SwapType.boss is not returned
    /// here.
    /// </summary>
    public Cfg.Monster getBossCfg()
    {
        foreach (SpawnModel spawnModel in stageEnemies)
        {
            if (spawnModel.swapType != SwapType.monster)
            {
                continue;
            }

            MonsterModel mm = (MonsterModel)spawnModel;
            if (!mm.cfgMonster.isBoss)
                continue;

            return mm.cfgMonster;
        }
        return null;
    }

    /// <summary>
    /// Returns the first boss whose scene object exists and whose GameObject is active.
    /// </summary>
    public Monster getBoss()
    {
        foreach (SpawnModel spawnModel in stageEnemies)
        {
            if (spawnModel.swapType != SwapType.monster)
                continue;
            MonsterModel mm = (MonsterModel)spawnModel;
            if (!mm.cfgMonster.isBoss)
                continue;
            if (mm.monster != null && mm.monster.gameObject.activeSelf)
                return mm.monster;
        }
        return null;
    }

    /// <summary>
    /// Valid slots are 0 to 3. With fewer than four team start points, every slot uses the shared
    /// startPoint.
    /// </summary>
    public SpawnData getSpawnByTeamStartSlot(int slot)
    {
        if (slot < 0 || slot >= 4)
        {
            return null;
        }

        if (stageData.teamStartPoints == null || stageData.teamStartPoints.Length < 4)
        {
            return stageData.startPoint;
        }

        return stageData.teamStartPoints[slot];
    }
}
