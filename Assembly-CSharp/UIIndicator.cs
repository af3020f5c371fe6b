using System;
using UnityEngine;

/// <summary>
/// Plain class, not a MonoBehaviour, so Start and Update are never called by Unity. It holds at
/// most one tutorial hint object at a time.
/// </summary>
public class UIIndicator
{
    GameObject moveToPosUI = null;
    public enum UIType
    {
        None,    
        moveToPos,
        dianji,
        changan,
    }
    UIType uiType = UIType.None;

    public void createUIIndicator(UIType type)
    {
        // Asking for the same type again is a no-op, so calling this every frame is cheap. Cleanup
        // resets uiType, so the same type can be shown again after it.
        if (uiType == type)
            return;
        
        if (moveToPosUI != null)
        {
            UnityEngine.Object.Destroy(moveToPosUI);
            moveToPosUI = null;
        }
        uiType = type;
        if (uiType == UIType.moveToPos)
        {
            moveToPosUI = CreateUIIndicator("TX_UI_Xinshouyindao_Tuodong");
        }
        else if (uiType == UIType.dianji)
        {
            moveToPosUI = CreateUIIndicator("TX_UI_Xinshouyindao_Dianji");
        }
        else if (uiType == UIType.changan)
        {
            moveToPosUI = CreateUIIndicator("TX_UI_Xinshouyindao_Changan");
        }
        
    }

    GameObject CreateUIIndicator(string name)
    {
        GameObject gameObj = (GameObject)GameObject.Instantiate(Singleton<ResourceManager>.I.LoadEffectPrefab(name));
        // Parented under the UI manager so the hint draws with the UI.
        gameObj.transform.parent = Singleton<UIManager>.I.transform;
        gameObj.transform.localScale = Vector3.one;
        return gameObj;
    }

    //// fingerPos UI control
    public void Cleanup()
    {
        if (moveToPosUI != null)
        {
            UnityEngine.Object.Destroy(moveToPosUI);
            moveToPosUI = null;
        }
        uiType = UIType.None;
    }

    void Start()
    {
    }
    
    void Update()
    {
    }
}
