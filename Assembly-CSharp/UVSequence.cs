using UnityEngine;

/// <summary>
/// Plays a countX by countY sheet by shifting the texture offset, at scrollSpeed frames per second.
/// </summary>
public class UVSequence : MonoBehaviour
{
    Renderer render;
    public float scrollSpeed = 5.0f; // Scrolling speed
    public int countX = 4; // Sequence image count in X-axis
    public int countY = 4; // Sequence image count in Y-axis

    private Vector2 singleTexSize;

    Vector2 _offset = new Vector2();

    void Start()
    {

        // Calculate sequence image size in UV space(0,0) - (1,1)
        singleTexSize = new Vector2(1.0f / countX, 1.0f / countY);
        if (renderer != null)
            render = renderer;
        else if (GetComponent<ParticleSystem>() != null)
            render = GetComponent<ParticleSystem>().renderer;

        renderer.material.mainTextureScale = singleTexSize;
    }

    void Update()
    {
        // Current positon to game time scale
        float mCurrPositionScaled = Mathf.Floor(Time.time * scrollSpeed);

        // Calculate current offset
        _offset.x = (mCurrPositionScaled) / countX;
        // y moves down one row every countX frames. With 4x4, frame 5 gives x 1.25 and y -0.25.
        _offset.y = -((mCurrPositionScaled - mCurrPositionScaled % countX) / countY / countX);

        // Set material texture offset
        render.material.SetTextureOffset("_MainTex", _offset);
    }
}
