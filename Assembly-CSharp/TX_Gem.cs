/*
 * Turns on one child object per gem type in the list. Gem value n enables GemObjects[n-1], and
 * nothing is turned off.
 */
using System.Collections.LiteCollections;
using UnityEngine;

public class TX_Gem : MonoBehaviour
{
    public GameObject[] GemObjects;
    public void Setup(LiteList<Cfg.GemFxType> gems)
    {
        for (int i = 0; i < gems.Count; i++)
        {
            var gem = gems[i];
            var index = (int)gem - 1;
            GemObjects[index].SetActive(true);
        }
    }
}
