/*
 * Creates effect instances from prefabs and gives each one an EffectController marked as managed,
 * so that controller's FixedUpdate destroys it once nothing in it is playing. Every name-based
 * Create overload funnels into the (name, pos, rot, type) version, which loads the prefab through
 * ResourceManager, instantiates it and parents it under myTransform. The Transform overload then
 * reparents the result. The transform set through SetParent is shared state: effects created after
 * the call hang under it, and earlier ones keep their parent.
 */
using UnityEngine;

public class EffManager : Singleton<EffManager> {
    private bool _hiddenOtherMute = false;

    /// <summary>
    /// mapの上にぶら下げるように差し替えるTransform
    /// </summary>
    private Transform _mapTransform = null;
    /// <summary>
    /// Returns the transform given to SetParent when one is set, otherwise this manager's own
    /// transform; EffectController.IndependFromParent also reparents to it.
    /// </summary>
    public Transform myTransform
    {
        get
        {
            if (this._mapTransform != null) return this._mapTransform;
            return transform;
        }
    }

    public bool HiddenOtherMute
    {
        get { return this._hiddenOtherMute; }
        set { this._hiddenOtherMute = value; }
    }

    /// <summary>
    /// Passing null makes myTransform fall back to the manager's own transform.
    /// </summary>
    public void SetParent(Transform parentTransform)
    {
        _mapTransform = parentTransform;
    }

    /// <summary>
    /// An EffectController already on the object is reused, keeping the field values set on it;
    /// otherwise a new one is added.
    /// </summary>
    public EffectController Add(GameObject go)
    {
        EffectController effectController = go.GetComponent<EffectController>();
        if (effectController == null)
        {
            effectController = go.AddComponent<EffectController>();
        }
        effectController.isManaged = true;  // Effect Add = All Managed
        return effectController;
    }

    public EffectController Create(string name)
    {
        return Create(name, Vector3.zero, Quaternion.identity);
    }

    public EffectController Create(string name, Vector3 pos)
    {
        return Create(name, pos, Quaternion.identity);
    }

    public EffectController Create(string name, Vector3 pos, Quaternion rot)
    {
        return Create(name, pos, rot, EffectController.EffectType.Default);
    }

    public EffectController Create(string name, Transform parent)
    {
        return Create(name, parent, EffectController.EffectType.Default);
    }

    public EffectController Create(string name, Transform parent, EffectController.EffectType _type)
    {
        EffectController ef = Create(name, parent.position, parent.rotation, _type);
        if (ef == null)
        {
            return null;
        }
        // Setting parent keeps the world position and rotation copied from parent, so the effect
        // starts at the parent's origin; localScale is then forced to one relative to the parent.
        ef.transform.parent = parent;
        ef.transform.localScale = Vector3.one;

        return ef;
    }

    public EffectController Create(string name, Vector3 pos, Quaternion rot, EffectController.EffectType _type)
    {
        // Returns null with a warning when no prefab is found for this name, so callers must
        // handle a null result.
        Object prefab = ResourceManager.I.LoadEffectPrefab(name);

        if (prefab == null)
        {
            Debug.LogWarning("Cant Find Effetc/" + name);
            return null;
        }

        // Effect Instantiate
        GameObject go = Object.Instantiate(prefab, pos, rot) as GameObject;
        go.name = Util.GetWithoutClone(go.name);
        go.transform.parent = myTransform;

        EffectController ec = Add(go);
        ec.type = _type;

        return ec;
    }

    public EffectController Create(Object prefab, Transform parent)
    {
        return Create(prefab, parent, Vector3.zero);
    }

    /// <summary>
    /// Unlike the name-based path, the instance goes straight under parent, sits at offset in the
    /// parent's local space with no local rotation, and its type is not set here.
    /// </summary>
    public EffectController Create(Object prefab, Transform parent, Vector3 offset)
    {
        if (prefab == null)
        {
            Debug.LogWarning("Cant Find Effetc/" + name);
            return null;
        }

        GameObject go = Object.Instantiate(prefab) as GameObject;
        go.name = Util.GetWithoutClone(go.name);
        go.transform.parent = parent;
        go.transform.localPosition = offset;
        go.transform.localRotation = Quaternion.identity;

        return Add(go);
    }

    public void DestroyEffect(EffectController ef)
    {
        // Null input is ignored; otherwise the whole GameObject is destroyed, not only the
        // controller.
        if (ef != null)
        {
            Object.Destroy(ef.gameObject);
            ef = null;
        }
    }
}
