/*
 * Moves a camera along a bezier path in stages. Create instantiates the prefab and Init caches its
 * CameraPathBezierAnimator, so MoveNext must only be called after Init. indexPos counts MoveNext
 * calls, and getPercentByIndex turns stage indexes into path fractions that are passed to Seek.
 */
using UnityEngine;

public class CreateSceneCtrl : MonoBehaviour
{
    private CameraPathBezierAnimator cameraPath;
    private int indexPos;

    public void Init()
    {
        cameraPath = GetComponent<CameraPathBezierAnimator>();
    }

    public static CreateSceneCtrl Create()
    {
        var prefab = Singleton<ResourceManager>.I.LoadMiscPrefab("First Camera Path");
        var go = (GameObject)Instantiate(prefab);
        CreateSceneCtrl component = go.GetComponent<CreateSceneCtrl>();
        component.Init();
        return component;
    }

    /// <summary>
    /// Expects child transforms named pos0, pos1 and so on, found by appending the index to "pos".
    /// </summary>
    public Vector3 getPosition(int index)
    {
        Transform trans = transform.FindChild("pos" + index);
        return trans.position;
    }

   
    
    //读动画
    private float getPercentByIndex(int index)
    {
        // Indexes 0 to 3 map to 0, 0.22, 0.7215 and 1; any other index maps to 0.
        if (index == 0)
        {
            return 0f;
        }
        if (index == 1)
        {
            return 0.22f;
        }
        if (index == 2)
        {
            return 0.7215f;
        }
        if (index == 3)
        {
            return 1f;
        }
        return 0f;
    }

    // 控制相机运动
    public void MoveNext()
    {
        bool isFirst = false;
        float from = 0f;
        float to = 0f;
        // The first call seeks straight to 0 with no tween. Calls 2 and 3 tween from 0 to 0.22 and
        // from 0.22 to 0.7215, and every later call tweens from 0.7215 to 1.
        if (indexPos == 0)
        {
            isFirst = true;
        }
        else if (indexPos == 1)
        {
            from = 0f;
            to = getPercentByIndex(1);
        }
        else if (indexPos == 2)
        {
            from = getPercentByIndex(1);
            to = getPercentByIndex(2);
        }
        else
        {
            from = getPercentByIndex(2);
            to = getPercentByIndex(3);
        }
        indexPos++;
        if (!isFirst)
        {
            float duration = 0.2f;
            // Tweens the fraction over 0.2 s with easeOutExpo and seeks the path on every update.
            iTween.ValueTo(gameObject, iTween.Hash(new object[]
            {
                "name", "controllerScale", "from", from, "to", to, "time", duration, "easeType", iTween.EaseType.easeOutExpo,
                "onupdate", new System.Action<float>(delegate (float nowValue)
                {
                    cameraPath.Seek(nowValue);
                }), "oncomplete", new System.Action(delegate ()
                {
                })
            }));
            return;
        }
        cameraPath.Seek(to);
    }
}
