/*
 * A UI_Panel subtype that adds no behaviour of its own.
 */
using UnityEngine;

public class WaitingUI : UI_Panel
{
    void Start()
    { 
    }
}
