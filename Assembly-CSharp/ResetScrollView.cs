/*
 * Records the scroll panel's starting position and clip offset so they can be restored on a click.
 */
using UnityEngine;

public class ResetScrollView : MonoBehaviour
{
	private UIPanel ScrollPanel;
	
	private Vector3 InitPos;
	private Vector2 OffsetPos;
	
	private void Start()
	{
		ScrollPanel = GetComponent<UIPanel>();
		InitPos = ScrollPanel.transform.localPosition;
		OffsetPos = ScrollPanel.clipOffset;
	}

	public void ClickEvent()
	{
		if(ScrollPanel == null)
			return;
		
		// The SpringPanel target is reset too, so a spring that is still moving settles at the
		// start instead of pulling the view elsewhere.
		SpringPanel _pan = ScrollPanel.GetComponent<SpringPanel>();
		if(_pan != null)
		{
			_pan.target = InitPos;
		}
		ScrollPanel.transform.localPosition = InitPos;
		ScrollPanel.clipOffset = OffsetPos;
	}
}
