/*
 * Joins a player's talent record to its talent and talent-group configs.
 */
using UnityEngine;

public class TalentModel
{
    public Cfg.Talent cfgTalent;
    public Cfg.TalentGroup cfgTalentGroup;
    public Net.PlayerTalent playerTalent;
    public TalentModel()
    {
    }

    public void SetTalent(Net.PlayerTalent pt)
    {
        playerTalent = pt;
        cfgTalent = ConfigManager.I.getByEntry<Cfg.Talent>(pt.entry);
        // Runs after the talent lookup, because the group comes from the talent config's
        // groupEntry.
        cfgTalentGroup = ConfigManager.I.getByEntry<Cfg.TalentGroup>(cfgTalent.groupEntry);
    }
}
