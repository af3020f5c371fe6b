/*
 * Spawns one effect prefab, chosen by `type`, as a child of this object, and sizes it from
 * `radius` or from `width` and `height`. It then destroys the whole object once `lifeTime` seconds
 * of fixed updates have passed. The caller must set `type` and the sizes before calling `Setup`,
 * because they are read only there. The countdown runs in `FixedUpdate` on its own and does not
 * depend on `Setup` having been called.
 */
using UnityEngine;


public class FovMeshMaker : MonoBehaviour
{
    private GameObject meshTransform;
    private const float yPos = 0.1f;
    /// <summary>
    /// Adds `Time.fixedDeltaTime` on each fixed step and is never reset, so the lifetime counts
    /// from the first `FixedUpdate`.
    /// </summary>
    private float timer = 0;

    public enum AreaType
    {
        Circle,
        Fan,
        HalfCircle,
        Rect,
        Fan2
    }

    /// <summary>
    /// Lifetime in seconds. Left at 0, the object dies on its first fixed step, because the timer
    /// becomes, for example, 0.02, which is greater than 0.
    /// </summary>
    public float lifeTime
    {
        get;
        set;
    }

    public float width
    {
        get;
        set;
    }

    public float height
    {
        get;
        set;
    }

    public float radius
    {
        get;
        set;
    }

    public AreaType type
    {
        get;
        set;
    }

    /// <summary>
    /// Each call instantiates a new child, and `meshTransform` keeps only the latest one. Changing
    /// the sizes after the call does not rescale the existing child.
    /// </summary>
    public void Setup()
    {
        float y = 0;
        if (type == AreaType.Circle)
        {
            meshTransform = GameObject.Instantiate(Singleton<ResourceManager>.I.LoadEffectPrefab("TX_Yujing_Yuan")) as GameObject;
            meshTransform.transform.parent = transform;
            meshTransform.transform.localScale = new Vector3(radius, radius, radius);
            meshTransform.transform.localPosition = new Vector3(0, y, 0);
        }
        else if (type == AreaType.Rect)
        {
            meshTransform = GameObject.Instantiate(Singleton<ResourceManager>.I.LoadEffectPrefab("TX_Yujing_Juxing")) as GameObject;
            meshTransform.transform.parent = transform;
            // Only the rectangle uses non-uniform scale: X takes `width`, Z takes `height` and Y
            // stays 1. For example, `width` 2 and `height` 5 give (2, 1, 5). The other shapes
            // scale all axes by `radius`.
            meshTransform.transform.localScale = new Vector3(width, 1, height);
            meshTransform.transform.localPosition = new Vector3(0, y, 0);
        }
        else if (type == AreaType.Fan)
        {
            meshTransform = GameObject.Instantiate(Singleton<ResourceManager>.I.LoadEffectPrefab("TX_Yujing_Shanxing")) as GameObject;
            meshTransform.transform.parent = transform;
            meshTransform.transform.localScale = new Vector3(radius, radius, radius);
            meshTransform.transform.localPosition = new Vector3(0, y, 0);
        }
        else if (type == AreaType.HalfCircle)
        {
            meshTransform = GameObject.Instantiate(Singleton<ResourceManager>.I.LoadEffectPrefab("TX_Yujing_Banyuan")) as GameObject;
            meshTransform.transform.parent = transform;
            meshTransform.transform.localScale = new Vector3(radius, radius, radius);
            meshTransform.transform.localPosition = new Vector3(0, y, 0);
        }
        else if (type == AreaType.Fan2)
        {
            meshTransform = GameObject.Instantiate(Singleton<ResourceManager>.I.LoadEffectPrefab("TX_Yujing_Shanxing_01")) as GameObject;
            meshTransform.transform.parent = transform;
            meshTransform.transform.localScale = new Vector3(radius, radius, radius);
            meshTransform.transform.localPosition = new Vector3(0, y, 0);
        }
    }

    void FixedUpdate()
    {
        timer += Time.fixedDeltaTime;
        if (timer > lifeTime)
        {
            // The spawned effect is parented to this object, so it is destroyed along with it.
            GameObject.Destroy(gameObject);
        }
    }
}
