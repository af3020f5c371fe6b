/*
 * Plain data for one spline node (position, rotation, time and ease range), with a field-by-field
 * copy constructor.
 */
using UnityEngine;

public class LJSplineNode : Object{
	public Vector3 Point;
	public Quaternion Rot;
	public float Time;
	public Vector2 EaseIO;
	
	public LJSplineNode(Vector3 p, Quaternion q, float t, Vector2 io)
	{
		Point = p;
		Rot = q;
		Time = t;
		EaseIO = io;
	}
	public LJSplineNode(LJSplineNode o)
	{
		Point = o.Point;
		Rot = o.Rot;
		Time = o.Time;
		EaseIO = o.EaseIO;
	}
}
