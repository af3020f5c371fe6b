/*
 * When the toggle is on, scales this object to CheckSize (1.15 on each axis by default) and hides
 * CheckMask; when it is off, returns to unit scale and shows the mask.
 */
using UnityEngine;

public class myUpdateToggleObject : MonoBehaviour 
{
	public Vector3 CheckSize = new Vector3(1.15f,1.15f,1.15f);

    public GameObject CheckMask;
	// Use this for initialization
	void Start () 
	{
	
	}

	/// <param name="toggle">Toggle.</param>
	public void UpdateCheck(UIToggle toggle)
    {
		if (toggle.value)
		{
			transform.localScale = CheckSize;
			CheckMask.SetActive(false);
		}
		else
		{
			transform.localScale = Vector3.one;
			CheckMask.SetActive(true);
		}
    }
}
