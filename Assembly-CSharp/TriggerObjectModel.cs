/*
 * Spawn model for a trigger object. Setup reads a trigger config keyed by the stage monster's
 * entry, and popping creates the object at the config spawn point.
 */
using UnityEngine;

using EGO;
using CnTools;
using LitJson;
using Cfg;

public class TriggerObjectModel : SpawnModel
{
    public TriggerObject triggerObject;
    public Cfg.Trigger cfgTrigger;
    public TriggerObjectModel():base()
    {
    }

    public override StageObject getStageObject()
    {
        return triggerObject;
    }

    public override void Setup(Cfg.StageMonster _sm)
    {
        base.Setup(_sm);

        // monsterEntry is read as a Trigger config entry here, not as a monster.
        cfgTrigger = ConfigManager.I.getByEntry<Cfg.Trigger>(_sm.monsterEntry);
    }

    public override StageObject PopStageObject(StageModel stageModel, bool showBirthEffect)
    {
        base.PopStageObject(stageModel, showBirthEffect);
        Vector3 attackPos;
        float attackRot;
        stageModel.stageData.getSpawnById(cfgStageMonster.spawnId, out attackPos, out attackRot);

        // Created from monsterEntry at the raw spawn position; unlike the treasure chest, there is
        // no raycast snap.
        triggerObject = Singleton<CharacterManager>.I.createTriggerObject(cfgStageMonster.monsterEntry, attackPos, attackRot);

        triggerObject.Setup(this);

        // Marked popped and alive, so once, stopper and timer spawns will not ask to pop again.
        isPopComplete = true;
        isDead = false;

        return triggerObject;
    }
}
