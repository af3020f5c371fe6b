using UnityEngine;

/// <summary>
/// 自动旋转
/// </summary>
public class AutoRotation : MonoBehaviour
{
	// 旋转速度：顺时针绕Y轴转
	public float Speed = 80f;

	// Use this for initialization
	void Start ()
	{
	}

	// Update is called once per frame
	void Update ()
	{
		// 更新旋转
		transform.Rotate (new Vector3 (0f, Speed * Time.deltaTime, 0f), Space.Self);
	}
}
