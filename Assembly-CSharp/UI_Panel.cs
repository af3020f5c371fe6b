/*
 * Base class for NGUI panels handled by UIManager. onStart plays the optional scale and alpha
 * entry tweens and wires a mask object to close the panel by its GameObject name, while
 * OnDepthChanged and OnClose are empty hooks for subclasses. Static helpers convert positions by
 * the inverse of the first UIRoot's scale.
 */
using UnityEngine;


public abstract class UI_Panel : MonoBehaviour
{

    private UIPanel _panel;

    public bool AlphaAnim = true;
    public float AlphaAnimTime =0.25f;
    public GameObject MaskCloseObj;

    private bool _isCacned = false;

    public bool ScaleAnim = false;
    public float AlphaAnimDelay = 0f;

	public bool enableBackClose = false; 
	public bool isFullScreen = false; 
    public virtual void onStart()
    {
        
        if (ScaleAnim == true)
        {
            // Tweens from the panel's current scale to one over 0.3 s.
            TweenScale.Begin(panel.gameObject, 0.3f, Vector3.one);
        }

        if (AlphaAnim == true)
        {
            // Alpha is zeroed first so the panel stays hidden through AlphaAnimDelay before it
            // fades in.
            panel.alpha = 0.0f;
            TweenAlpha tween = TweenAlpha.Begin(panel.gameObject, AlphaAnimTime, 1.0f);
            tween.delay = AlphaAnimDelay;
        }

        if (MaskCloseObj != null)
        {
            UIEventListener.Get(MaskCloseObj).onClick = this.OnClickClose;
        }
        
    }
    public UIPanel panel 
    { 
        get{
            // Looked up on first use and then reused while the cached reference is non-null.
            if (_panel == null)
            {
                _panel = this.gameObject.GetComponent<UIPanel>();
            }

            return _panel;
        }
    }

    public bool isCached
    {
        get
        {
            return _isCacned;
        }
        set
        {
            _isCacned = value;
        }
    }

    public int depth
    {
        get
        {
            return panel.depth;
        }
        set
        {
            panel.depth = value;
        }
    }

    public virtual void OnDepthChanged(bool isTop)
    {
        
    }

    public virtual void OnClose()
    {
        
    }

    public void MakeUILabelChanged()
    {
        foreach (UILabel label in panel.gameObject.GetComponentsInChildren<UILabel>())
        {
            label.MarkAsChanged();
        }
    }

    void OnClickClose(GameObject obj)
    {
        UIManager.I.ClosePanel(this.name);
    }

    #region get compality 3.5 UI_Size
    public static float invertuiRootScale;
    /// <summary>
    /// Must run before getGUIRelativePosition; until then invertuiRootScale is 0 and every
    /// converted position is the zero vector.
    /// </summary>
    public static void Init(){
        invertuiRootScale = 1f / uiRoot.transform.localScale.x;
    }
    
    public static UIRoot uiRoot{
        get{
            return UIRoot.list [0];
        }
    }


    public static Vector3 getGUIRelativePosition(Vector3 position){
        // Example: a root scale of 0.0025 gives invertuiRootScale 400, so (0.5, 0.25, 0) becomes
        // (200, 100, 0).
        return new Vector3 (position.x * invertuiRootScale,position.y * invertuiRootScale,position.z*invertuiRootScale);
    }
    #endregion
}
