/*
 * Spawn model for a treasure chest. Popping it places the chest at its config spawn point, snaps
 * it by a raycast and registers it with the character manager. The chest stays hidden until a
 * scheduled callback shows it.
 */
using UnityEngine;

using EGO;
using CnTools;
using LitJson;
using Cfg;


public class TreasureModel : SpawnModel
{
    public TreasureModel():base()
    {
    }

    public Treasure treasureObject;
    public override StageObject getStageObject()
    {
        return treasureObject;
    }

    public override void Setup(Cfg.StageMonster _sm)
    {
        base.Setup(_sm);
    }

    public override StageObject PopStageObject(StageModel stageModel, bool showBirthEffect)
    {
        // The base call updates swapCount and the first-pop tip before the chest is created.
        base.PopStageObject(stageModel,showBirthEffect);
        Vector3 attackPos;
        float attackRot;
        // spawnId selects a position and rotation from the stage data, and the creation call uses
        // both.
        stageModel.stageData.getSpawnById(cfgStageMonster.spawnId, out attackPos, out attackRot);

        treasureObject = Singleton<CharacterManager>.I.createTreasure(attackPos, attackRot);

        treasureObject.Setup(this);

        // Snapped by a raycast after Setup, so the chest's final position is the adjusted one, not
        // the raw spawn point.
        treasureObject.myTransform.position = Util.GetValidRayCastPosForObject(attackPos);

        isPopComplete = true;
        isDead = false;

        // Registered in the character manager's stageObjects list.
        Singleton<CharacterManager>.I.stageObjects.Add(treasureObject);

        var cacheGo = treasureObject.gameObject;
        // The chest is hidden now and shown by the callback scheduled with an argument of 2.
        // Before reactivating it, the callback checks that the model, the chest and its GameObject
        // still exist.
        cacheGo.SetActive(false);
        Singleton<ScheduleMgr>.I.schedule(2, (int event_id) =>
        {
            if (this != null && treasureObject != null && treasureObject.gameObject != null)
            {
                treasureObject.gameObject.SetActive(true);
            }
        });
        return treasureObject;
    }
}
