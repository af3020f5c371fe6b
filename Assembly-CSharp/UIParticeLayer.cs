/*
 * Hides every child whenever `UIManager` reports a panel deeper than the enclosing `UI_Panel`, and
 * shows them again once no deeper panel remains. The check runs every frame. `isShow` records the
 * current state so children are toggled only when it changes. With no parent panel, nothing is
 * ever toggled.
 */
using UnityEngine;

public class UIParticeLayer : MonoBehaviour
{
    UI_Panel panel;
    public bool isShow = true;
	// Use this for initialization
	void Start () 
    {
        panel = GetComponentInParent<UI_Panel>();
        UpdateVisible();
	}
	
    void UpdateVisible()
    {
        if (panel == null) return;
        bool result= Singleton<UIManager>.I.HasGreatPanelDepth(panel.depth);
        if (result && isShow)
        {
            isShow = false;
            for (int i = 0; i < transform.childCount;i++ )
            {
                transform.GetChild(i).gameObject.SetActive(false);
            }
        }
        else if (!result && !isShow)
        {
            isShow = true;
            for (int i = 0; i < transform.childCount; i++)
            {
                transform.GetChild(i).gameObject.SetActive(true);
            }
            RenderQueueSetter neo = GetComponent<RenderQueueSetter>();
            // When the children are shown again, `reUpdateIt` is set on the `RenderQueueSetter` of
            // the same object, if it has one.
            if (neo != null) neo.reUpdateIt = true;
        }
    }
	// Update is called once per frame
	void Update ()
    {
        UpdateVisible();
	}
}
