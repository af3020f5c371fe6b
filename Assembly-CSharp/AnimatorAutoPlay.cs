/*
 * On start, every Animator on this object or its children replays its current layer-0 state, so
 * animations run at once instead of holding still.
 */
using UnityEngine;

//使动画创建后，就开始播放动画，而不是置于第一帧不动。适用于无网格的animator
public class AnimatorAutoPlay : MonoBehaviour
{
    public float delay = 0.0f;

    void Start()
    {
        Animator[] list = GetComponentsInChildren<Animator>();
        foreach (Animator one in list)
        {
            AnimatorStateInfo asi = one.GetCurrentAnimatorStateInfo(0);
            one.Play(asi.nameHash);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
