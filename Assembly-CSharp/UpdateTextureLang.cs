/*
 * Passes this object's UITexture and LangTex to UpdateTexLang once at start; without a UITexture
 * nothing happens.
 */
using UnityEngine;

public class UpdateTextureLang : MonoBehaviour {

    public string LangTex;

	// Use this for initialization
	void Start () 
    {
        UITexture oThis = transform.GetComponent<UITexture>();
        if (oThis != null)
        {
            CommonFunc.I.UpdateTexLang(oThis, LangTex);
        }
	}
}
