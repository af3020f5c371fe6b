// Stand-in for Camera Path Animator: a path of control points (none unless set) that Seek and Play move the
// animation target along.
using System;
using System.Collections.Generic;
using UnityEngine;

public class CameraPathBezier : MonoBehaviour
{
	public Transform target;
	public List<Vector3> points = new List<Vector3>();

	// The point at percent (0..1) along the control points, in this object's space.
	public Vector3 GetPathPosition(float percent)
	{
		if (points.Count == 0) return transform.position;
		if (points.Count == 1) return transform.TransformPoint(points[0]);
		float along = Mathf.Clamp01(percent) * (points.Count - 1);
		int i = Mathf.Min((int)along, points.Count - 2);
		return transform.TransformPoint(points[i] + (points[i + 1] - points[i]) * (along - i));
	}
}

public class CameraPathBezierAnimator : MonoBehaviour
{
	public Transform animationTarget;
	public CameraPathBezier bezier;
	public float pathTime = 10f;
	public bool playing;

	float percent;

	protected virtual void Awake()
	{
		if (bezier == null) bezier = GetComponent<CameraPathBezier>() ?? gameObject.AddComponent<CameraPathBezier>();
	}

	public void Play()
	{
		playing = true;
	}

	public void Seek(float value)
	{
		percent = Mathf.Clamp01(value);
		UpdatePosition();
	}

	protected virtual void Update()
	{
		if (!playing) return;
		percent = pathTime > 0f ? Mathf.Clamp01(percent + Time.deltaTime / pathTime) : 1f;
		UpdatePosition();
		if (percent >= 1f) playing = false;
	}

	void UpdatePosition()
	{
		if (animationTarget == null || bezier == null) return;
		animationTarget.position = bezier.GetPathPosition(percent);
		if (bezier.target != null) animationTarget.LookAt(bezier.target);
	}
}
