/*
 * Saves the camera's world position and rotation and later puts them back, either at once or
 * through two-second iTween moves that ignore the time scale.
 */
using UnityEngine;

public class CameraController : MonoBehaviour
{
	public float MaxDistance = 30f;                   //摄像机视角最大视距
	public float MinDistance = 15f;                   //摄像机视角最小视距
	public float DefaultDistance = 20f;               //摄像机视角默认视距
	public float HorizionDegree = 45f;               //摄像机视角绕地图中心水平方向旋转角度
	public float VerticalDegree = 60f;				//摄像机视角绕地图中心垂直方向旋转角度
	public float Obliqueness = 0.15f;				//摄像机视角偏移效果

    Vector3 back_position;
    Quaternion back_roation;
    /// <summary>
    /// Call this before restoreTransform; until it runs, the saved pose holds the default values
    /// (origin and an all-zero quaternion).
    /// </summary>
    public void backTransform()
    {
        back_position = transform.position;
        back_roation = transform.rotation;
    }

    public void restoreTransform(bool anim = false)
    {
		// When anim is false the pose is applied at once, but the two tweens below are started in
		// both cases.
		if (!anim) {
			transform.position = back_position;
			transform.rotation = back_roation;
		}

		iTween.MoveTo(gameObject, iTween.Hash("position", back_position, "islocal", false, "time", 2f, "ignoretimescale", true));
		iTween.RotateTo(gameObject, iTween.Hash("rotation", back_roation.eulerAngles, "islocal", false, "time", 2f, "ignoretimescale", true));
    }
}
