/*
 * Component that exposes one Transform, startPoint, set in the Inspector, and holds no logic.
 */
using UnityEngine;

public class SceneLoader : MonoBehaviour
{
    public Transform startPoint;
}
