/*
 * Plain data record that pairs an id with a position and a rotation about Y.
 */
using UnityEngine;

/// <summary>
/// Serializable lets Unity store and edit instances held in component fields.
/// </summary>
[System.Serializable]
public class SpawnData
{
    public int id;
    public Vector3 position;
    public float rotationY;
}
