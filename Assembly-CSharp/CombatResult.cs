/*
 * Collects the money and stone gained in a stage and the completion flags of three sub-missions,
 * then copies them into a Net.ClientDrop request.
 */
using System.Collections.Generic;
using UnityEngine;

public class CombatResult
{
    public int money;
    public int stone;
    public List<bool> submissions = new List<bool>();

    public void GenerateSubMission(List<int> submissionEntry)
    {
        // The list is rebuilt on each call. The entry list needs at least three items, and only
        // the first three are checked.
        submissions.Clear();
        submissions.Add(StageManager.I.isSubMissionFinished(submissionEntry[0]));
        submissions.Add(StageManager.I.isSubMissionFinished(submissionEntry[1]));
        submissions.Add(StageManager.I.isSubMissionFinished(submissionEntry[2]));
    }

    public void AddMoney(int value)
    {
        money += value;
    }

    public void AddStone(int value)
    {
        stone += value;
    }
    public Net.ClientDrop GenerateRequestData()
    {
        Net.ClientDrop request = new Net.ClientDrop();

        request.money = money;
        request.stone = stone;
        // GenerateSubMission must run first, otherwise indexing the empty submissions list throws.
        request.submission_status.Add(submissions[0]);
        request.submission_status.Add(submissions[1]);
        request.submission_status.Add(submissions[2]);
        return request;
    }
}
