/*
 * Colours this object's UILabel with CheckColor while the toggle is on and with DefaultColor when
 * it is off.
 */
using UnityEngine;

public class UpdateToggleLabelColor : MonoBehaviour
{
    public Color DefaultColor = ClientDefine.FontNormalColor;
    public Color CheckColor = ClientDefine.FontGreenColor;

    /// <summary>
    /// The label is looked up on every access instead of being cached.
    /// </summary>
    private UILabel label
    {
        get
        {
            return transform.GetComponent<UILabel>();
        }
    }

	// Use this for initialization
	void Start () {
	
	}

    public void UpdateColor(UIToggle toggle)
    {
	    if (toggle.value)
        {
            label.color = CheckColor;
        }
        else
        {
            label.color = DefaultColor;
        }
    }
}
