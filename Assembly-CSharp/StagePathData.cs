/*
 * Serializable waypoint path: an id and its list of spawn positions.
 */
using System.Collections.Generic;
using UnityEngine;

[System.Serializable]
public class StagePathData
{
    public int id;  // 路点Id
    public List<SpawnData> positions; //路点坐标
}
