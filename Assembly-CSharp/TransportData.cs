/*
 * Serializable spawn entry that adds the id of its destination spawn point.
 */
using System;
using Cfg;
using PCSave;
using UnityEngine;

[System.Serializable]
public class TransportData : SpawnData
{
    public int dest_spawnId;
}
