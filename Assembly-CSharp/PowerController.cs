using UnityEngine;

/// <summary>
/// The on-screen stick of VirtualStick: the base ("Base") is put where the finger went down and
/// the knob ("Thumb") follows the finger, held within Radius of the base.
/// </summary>
public class PowerController : MonoBehaviour
{
	public float Radius = 60f;
	public Transform Base;
	public Transform Thumb;
	private bool isVisible = false;

	public void Setup()
	{
		if (Base == null)
			Base = transform.FindChild("Base");
		if (Thumb == null)
			Thumb = transform.FindChild("Thumb");
		EndController(false);
	}

	public void SetVisible(bool visible)
	{
		isVisible = visible;
		Base.gameObject.SetActive(visible);
		Thumb.gameObject.SetActive(visible);
	}

	/// <summary>
	/// pos is in NGUI coordinates (VirtualStick's TouchManager.ConvertToNGUI).
	/// </summary>
	public void StartController(Vector3 pos)
	{
		Base.gameObject.SetActive(isVisible);
		Thumb.gameObject.SetActive(isVisible);
		Base.localPosition = pos;
		Thumb.localPosition = pos;
	}

	public void MoveController(Vector3 pos)
	{
		Vector3 offset = pos - Base.localPosition;
		if (offset.magnitude > Radius)
			offset = offset.normalized * Radius;
		Thumb.localPosition = Base.localPosition + offset;
	}

	/// <summary>
	/// The knob goes back onto the base; hide also hides the stick (when it was visible).
	/// </summary>
	public void EndController(bool hide)
	{
		Thumb.localPosition = Base.localPosition;
		if (hide && isVisible)
		{
			Base.gameObject.SetActive(false);
			Thumb.gameObject.SetActive(false);
		}
	}
}
