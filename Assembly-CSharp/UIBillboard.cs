using UnityEngine;

/// <summary>
/// Keeps the object facing the camera, offset so its local Normal axis lines up with the camera's
/// forward.
/// </summary>
public class UIBillboard : MonoBehaviour {
	public Camera m_Camera;
	public Vector3 Normal;
	private Quaternion direction;

	// Use this for initialization
	void Start () 
	{
		// Rotation taking +Z onto Normal, applied after the camera rotation each frame.
		direction =Quaternion.FromToRotation(new Vector3(0,0,1), Normal);
		if(null == m_Camera)
			m_Camera = Camera.main;
	}
	
	// Update is called once per frame
	void Update ()
	{
		transform.rotation = (m_Camera.transform.rotation)*direction;
	}
}
