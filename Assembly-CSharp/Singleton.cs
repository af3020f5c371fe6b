/*
 * Gives each MonoBehaviour type T one shared component through I, found in the scene or added to
 * the "Global" object.
 */
using UnityEngine;

public class Singleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T _instance;
    public static T I
    {
        get
        {
            if (_instance == null)
            {
                // The cached instance is checked first, then any T already in the scene, and only
                // then is one added to "Global".
                _instance = (T)FindObjectOfType(typeof(T));
                if (_instance == null)
                {
                    GameObject obj = GameObject.Find("Global");
                    if (obj == null)
                    {
                        // Nothing is cached here, so each later access tries again until "Global"
                        // exists.
                        return null;
                    }
                    _instance = (T)obj.AddComponent(typeof(T));
                }
            }

            return _instance;
        }
    }
}
