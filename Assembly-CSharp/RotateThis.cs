using UnityEngine;

public class RotateThis : MonoBehaviour
{
    //旋转向量
    public Vector3 rotationVector = Vector3.zero;
    //旋转速度
    public float speed = 1.0f;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // rotationVector is Euler degrees per second, scaled by speed. (0,90,0) at speed 2 turns
        // 180 degrees a second.
        transform.Rotate(rotationVector * Time.deltaTime * speed);
    }
}
