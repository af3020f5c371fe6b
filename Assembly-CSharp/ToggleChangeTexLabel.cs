/*
 * Swaps a UITexture between a checked and an unchecked texture as a UIToggle changes. In Start,
 * either texture that wasn't assigned is loaded from its language key.
 */
using UnityEngine;

public class ToggleChangeTexLabel : MonoBehaviour {

    public Texture CheckTex;
    public Texture UnCheckTex;

    public string CheckStr;
    public string UnCheckStr;

    UITexture UITex;

    void Start()
    {
        UITex = transform.GetComponent<UITexture>();

        if(CheckTex == null)
        {
            CheckTex = Singleton<ResourceManager>.I.LoadLangTexture(CheckStr);
        }

        if(UnCheckTex==null)
        {
            UnCheckTex = Singleton<ResourceManager>.I.LoadLangTexture(UnCheckStr);
        }
    }
    
    public void OnChangeEvent(UIToggle toggle)
    {
        // Until Start has cached the UITexture, change events are ignored.
        if (UITex == null)
        {
            return;
        }

        if (toggle == null)
        {
            Debug.LogWarning("Error Toggle Is Null !");
            return;
        }

        if (toggle.value)
        {
            UITex.mainTexture = CheckTex;
        }
        else
        {
            UITex.mainTexture = UnCheckTex;
        }
    }

}
