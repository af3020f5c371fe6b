/*
 * Moves the main texture offset of one material by `speed` units per second, optionally after a
 * delay and for a limited duration. The component disables itself when there is no renderer, when
 * the speed is zero, or once its time runs out. `Reset` enables it again and restarts the timing.
 */
using UnityEngine;

public class UVScroller : MonoBehaviour
{
    //材质索引
    public int materialIndex = 0;

    //滚动速度
    public Vector2 speed = Vector2.zero;

    // 补充设定 UV动画开始前的延时时间
    public float delay = 0;

    //补充设定：UV动画的持续时间
    public float duration = 0;

    //已经经过的时间
    private float _time = 0;

    private Vector2 _offset = Vector2.zero;

    void Start()
    {
        //一没render的话就关自己
        if (!renderer)
        {
            enabled = false;
        }

        //滚动速度为0  关自己
        if (speed == Vector2.zero)
        {
            enabled = false;
        }
    }

    void Update()
    {
        //计时
        if (delay > 0.0f || duration > 0.0f)
        {
            // Time is counted only when a delay or duration is set. For example, with delay 1 and
            // duration 2, scrolling starts after 1 s and the component disables itself once
            // `_time` exceeds 3.
            _time += Time.deltaTime;
        }

        //还未达到延时事件的话 直接退出
        if (delay > 0.0f && _time < delay)
        {
            return;
        }

        //已经超过运行时间的话就关自己
        if (duration > 0.0f && _time > (delay + duration))
        {
            enabled = false;
            return;
        }

        //贴图偏移  速度*帧间隔时间
        _offset += (Time.deltaTime * speed);

        //设置UV的偏移量
        renderer.materials[materialIndex].SetTextureOffset("_MainTex", _offset);
    }

    /// <summary>
    /// Clears `_offset`, but the material keeps its last offset until the next `Update` writes a
    /// new one.
    /// </summary>
    public void Reset()
    {
        enabled = true;
        _time = 0;
        _offset = Vector2.zero;
    }
}
