/*
 * Holds serializable stage layout data and looks entries up by id. Each lookup is a linear scan
 * that returns the first match. Spawn and path lookups fall back to null, or to a zero position
 * and rotation, when nothing matches. CreateWalls turns obstacle entries into walls under a scene
 * root and records each one, so DestroyWalls can later remove exactly those walls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class StopperData
{
    public Position[] positions;
    public Vector3 center;
    public Vector3 size;
    public float rotation;
    public int StopperId;

    /// <summary>
    /// Reads the number after the "Stopper" prefix: "Stopper12" gives Substring(7, 2) = "12" and
    /// returns 12. A name without the prefix returns -1. The prefix is assumed to start the name,
    /// and a non-numeric tail makes int.Parse throw.
    /// </summary>
    public static int getIndexFromName(string name)
    {
        string prefix = "Stopper";
        int prefixLength = prefix.Length;
        if (!name.Contains(prefix))
        {
            return -1;
        }
        return int.Parse(name.Substring(prefixLength, name.Length - prefixLength));
    }

    /// <summary>
    /// Parses names such as "Obstacle id:3 5": the 12-character prefix is cut and the rest is split
    /// on spaces, giving id 3 and index 5. Without the prefix it returns false and leaves id and
    /// index untouched.
    /// </summary>
    public static bool getStopperPosition(string name, ref int id, ref int index)
    {
        string prefix = "Obstacle id:";
        int prefixLength = prefix.Length;
        if (!name.Contains(prefix))
        {
            return false;
        }
        string[] parts = name.Substring(prefixLength, name.Length - prefixLength).Split(' ');
        id = int.Parse(parts[0]);
        index = int.Parse(parts[1]);
        return true;
    }

    [Serializable]
    public class Position
    {
        public Vector3 position;
        public float rotation;
        /// <summary>
        /// Defaults to 1; CreateWalls also turns a stored 0 into 1 before scaling a wall by it.
        /// </summary>
        public float size = 1f;
    }
}

[Serializable]
public class RectData
{
    public Vector3 center;
    public Vector3 size;
    public float rotateY;

    public RectData(Vector3 _center, Vector3 _size, float _rotateY)
    {
        center = _center;
        size = _size;
        rotateY = _rotateY;
    }
}

[Serializable]
public class StageData : ScriptableObject
{
    public string mapName;
    public SpawnData startPoint;
    public SpawnData endPoint;
    public SpawnData[] teamStartPoints;
    public SpawnData[] wayPoints;
    public SpawnData[] aiPathPoints;
    public SpawnData[] spawnPoints;
    public StopperData[] stoppers;
    public StopperData.Position[] obstacles;
    public TransportData[] transports;
    public StagePathData[] paths;
        
    /// <summary>
    /// Runtime-only list of the walls made by popSceneWall. It is private without SerializeField,
    /// so Unity does not save it into the asset.
    /// </summary>
    List<GameObject> playerWalls = new List<GameObject>();
    /// <summary>
    /// Compares the argument with StopperId, not with the array position. Returns the first stopper
    /// with that id, or null.
    /// </summary>
    public StopperData getStopperDataById(int index)
    {
        for (var i = 0; i < stoppers.Length; i ++)
        {
            if (stoppers[i].StopperId == index)
            {
                return stoppers[i];
            }
        }
        return null;

    }
    /// <summary>
    /// Unlike the out overload below, this one expects spawnPoints to be assigned.
    /// </summary>
    public SpawnData getSpawnById(int id)
    {
        foreach (var sp in spawnPoints)
        {
            if (sp.id == id) {
                return sp;
            }
        }
        return null;
    }

    public void getSpawnById(int id, out Vector3 position, out float rotation)
    {
        if (spawnPoints != null)
        {
            foreach (var sp in spawnPoints)
            {
                if (sp.id == id) {
                    position = sp.position;
                    rotation = sp.rotationY;
                    return;
                }
            }
        }
        position = Vector3.zero;
        rotation = 0;
    }
    
    /// <summary>
    /// Gives the last point of the first path with this id that has any points, returning false. It
    /// returns true when it falls back to zero values. A matching path with no points lets the
    /// search go on to later paths.
    /// </summary>
    public bool getPathEnd(int id, out Vector3 position, out float rotation)
    {
        if (paths != null)
        {
            foreach (var sp in paths)
            {
                if (sp.id == id) {
                    if (sp.positions.Count > 0) {
                        position = sp.positions[sp.positions.Count - 1].position;
                        rotation = sp.positions[sp.positions.Count - 1].rotationY;
                        return false;
                    }
                }
            }
        }
        position = Vector3.zero;
        rotation = 0;
        return true;
    }
    /// <summary>
    /// Returns false with the point whose id equals index. If the path has points but none with
    /// that id, it returns true with the last one: index 9 on a path of four points yields the
    /// fourth. With no usable path it returns true with zero values.
    /// </summary>
    public bool getPathById(int id, int index, out Vector3 position, out float rotation)
    {
        if (paths != null)
        {
            foreach (var sp in paths)
            {
                if (sp.id == id) {
                    foreach (var pos in sp.positions) {
                        if (pos.id == index) {
                            position = pos.position;
                            rotation = pos.rotationY;
                            return false;
                        }
                    }

                    if (sp.positions.Count > 0) {
                        position = sp.positions[sp.positions.Count - 1].position;
                        rotation = sp.positions[sp.positions.Count - 1].rotationY;
                        return true;
                    }
                }
            }
        }
        position = Vector3.zero;
        rotation = 0;
        return true;
    }


    public Vector3 getSpawnPositionById(int id)
    {
        if (spawnPoints != null)
        {
            foreach (var sp in spawnPoints)
            {
                if (sp.id == id) {
                    return sp.position;
                }
            }
        }
        return Vector3.zero;
    }


    /// <summary>
    /// Parenting comes first so the Euler angles are relative to the scene root. The wall is then
    /// placed in world space, and only its z axis is stretched by size.
    /// </summary>
    GameObject popSceneWall(Transform sceneRoot, Vector3 pos, Vector3 euler, float size)
    {
        UnityEngine.Object wallRes = Singleton<ResourceManager>.I.LoadModelPrefab("Obstacle");
        var obj = Instantiate(wallRes) as GameObject;
        obj.transform.parent = sceneRoot;
        obj.transform.localEulerAngles = euler;
        obj.transform.position = pos;
        obj.transform.localScale = new Vector3(1,1,size);
        LayerManager.SetLayerRecursively(obj, LayerManager.Stage);
        playerWalls.Add(obj);
        return obj;
    }

    public void DestroyWalls()
    {
        foreach (GameObject wall in playerWalls)
        {
            Destroy(wall, 0f);
        }
        playerWalls.Clear();
    }

    public void CreateWalls(Transform sceneRoot)
    {
        if (obstacles == null)
            return;
        // Each call adds another set of walls named wall:0, wall:1 and so on. Call DestroyWalls
        // first to replace earlier walls rather than add to them.
        for (var i = 0; i < obstacles.Length; ++i)
        {
            if (obstacles[i].size == 0)
                obstacles[i].size = 1;
            GameObject go = popSceneWall(sceneRoot, obstacles[i].position,new Vector3(0, obstacles[i].rotation, 0), obstacles[i].size);
            go.name = string.Format("wall:" + i);
        }
    }
}
