/*
 * Holds the player's normal and hard quest lists and their quest boxes. It also has a comparer
 * that sorts quests by entry.
 */
using Net;
using System.Collections.Generic;

public class QuestModel : BaseModel
{
    public List<Quest> QuestList = new List<Quest>();
    public List<Quest> HardQuestList = new List<Quest>();

    public List<QuestBox> QuestBoxList = new List<QuestBox>();
    public List<QuestBox> HardQuestBoxList = new List<QuestBox>();

    static public int Comparison(Net.Quest a, Net.Quest b)
    {
        // Sorts in ascending order of questentry: entries 3 and 7 give -4, so the quest with entry
        // 3 comes first.
        return a.questentry - b.questentry;
    }
}
