/*
 * Acts as a teleport volume. On Start it moves itself to the Stage layer and makes sure there is a
 * 2×2×2 trigger box. When a living object on the Player layer enters, the player is placed at the
 * spawn point whose id is transData.dest_spawnId in stageData.
 */
using UnityEngine;

public class Transport : MonoBehaviour
{
    BoxCollider boxcollider;
    public TransportData transData;

    public StageData stageData;
    // Use this for initialization
    void Start()
    {
        gameObject.layer = LayerManager.Stage;
        
        boxcollider = gameObject.GetComponent<BoxCollider>();
        if (boxcollider == null)
        {
            boxcollider = gameObject.AddComponent<BoxCollider>();
        }
        // Overwrites the size of an existing box as well as a newly added one.
        boxcollider.size = new Vector3(2f,2f,2f);
        boxcollider.isTrigger = true;
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.layer == LayerManager.Player)
        {
            var player = other.gameObject.GetComponent<Player>();
            if (player != null && !player.IsDead())
            {
                player.SetPositionBySpawn(stageData.getSpawnById(transData.dest_spawnId));
            }
        }
    }
}
