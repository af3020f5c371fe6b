/*
 * Describes an axis-aligned box as min/max offsets from the object's position. It exposes the
 * box's world-space corners, center and size, and draws it as a cyan wire cube in the editor.
 */
using UnityEngine;

[AddComponentMenu( "Cymevel/LJBoxParams")]
public class LJBoxParams : MonoBehaviour {

	public float minX;
	public float maxX;
	public float minY;
	public float maxY;
	public float minZ;
	public float maxZ;
	public Vector3 Data = Vector3.zero;
	public Vector3 Data1 = Vector3.zero;
	public float ScrollDataOffset = 0.0f;
	public float WarcraftScrollDataOffset = 0.0f;
	
	/// <summary>
	/// Each Min/Max pair is put in order when read, so swapped inspector values still give a valid
	/// box; e.g. minX 5 and maxX -2 give MinX -2 and MaxX 5.
	/// </summary>
	public float MinX
	{
		get { return ( minX < maxX ? minX : maxX ); }
	}
	public float MaxX
	{
		get { return ( minX < maxX ? maxX : minX ); }
	}
	public float MinY
	{
		get { return ( minY < maxY ? minY : maxY ); }
	}
	public float MaxY
	{
		get { return ( minY < maxY ? maxY : minY ); }
	}
	public float MinZ
	{
		get { return ( minZ < maxZ ? minZ : maxZ ); }
	}
	public float MaxZ
	{
		get { return ( minZ < maxZ ? maxZ : minZ ); }
	}
	public Vector3 Min
	{
		get {
			return transform.position + (new Vector3(MinX, MinY, MinZ));
		}
	}
	public Vector3 Max
	{
		get {
			return transform.position + (new Vector3(MaxX, MaxY, MaxZ));
		}
	}
	public Vector3 Center
	{
		get {
			return (Max+Min)/2.0f;
		}
	}
	public Vector3 Size
	{
		get {
			return Max-Min;
		}
	}
	
	// Use this for initialization
	protected void Start () {
	
	}
	
	// Update is called once per frame
	protected void Update () {
	}

	protected void OnDrawGizmos()
	{
		Gizmos.color = Color.cyan;
        // Min and Max include transform.position, so the gizmo follows the object.
        Gizmos.DrawWireCube(Center , Size);
	}
}
