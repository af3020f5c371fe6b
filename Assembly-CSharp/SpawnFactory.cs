/*
 * Builds the spawn model that matches a stage monster's swap type and runs its Setup. A shortcut
 * wraps a single monster entry and team into a monster config.
 */
using UnityEngine;

using Cfg;

public class SpawnFactory
{
    /// <summary>
    /// Builds a monster config in memory and sends it through Create. The cast is valid because
    /// SwapType.monster always takes the MonsterModel branch.
    /// </summary>
    public static MonsterModel CreateMonsterModel(int monsterEntry, int teamId)
    {
        var sm = new Cfg.StageMonster();
        sm.monsterEntry = monsterEntry;
        sm.swapType = SwapType.monster;
        sm.teamId = teamId;
        return (MonsterModel)Create(sm);
    }

    public static SpawnModel Create(Cfg.StageMonster _sm)
    {
        SpawnModel model = null;

        // Monster and boss both give a MonsterModel. Only the flag in the config tells them apart.
        if (_sm.swapType == SwapType.monster || _sm.swapType == SwapType.boss)
        {
            model = new MonsterModel();
        }
        else if (_sm.swapType == SwapType.treasure)
        {
            model = new TreasureModel();
        }
        else if (_sm.swapType == SwapType.break_box)
        {
            model = new BreakBoxModel();
        }
        else if (_sm.swapType == SwapType.trigger_obj)
        {
            model = new TriggerObjectModel();
        }

        model.Setup(_sm);

        return model;
    }
}
