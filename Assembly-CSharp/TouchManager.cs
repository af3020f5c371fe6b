/*
 * Rebroadcasts finger and gesture callbacks through static events, so other code can subscribe
 * without a reference to this component, and drives a click particle effect that follows the
 * finger. Start creates the effect under the UI camera; finger down plays it, finger move
 * repositions it, and finger up stops the trail at once and starts a 0.5 s countdown in
 * FixedUpdate that stops the main particles. The effect is only touched outside combat and while
 * no BlackUI panel is open.
 */
using UnityEngine;

public class TouchManager : MonoBehaviour
{
    Transform clickEffect;
    ParticleSystem clickParticle;
    ParticleSystem clickTrail;
    /// <summary>
    /// Seconds left before the main particles stop; counts down only while clickStopEnable is true.
    /// </summary>
    float clickStopTimer = 0;
    bool clickStopEnable = false;

    public GameObject dianjiPrefab;
    public delegate void OnFingerDownHandler(FingerDownEvent e);
    public static event OnFingerDownHandler FingerDown;
    public delegate void OnFingerMoveHandler(FingerMotionEvent e);
    public static event OnFingerMoveHandler FingerMove;
    public delegate void OnFingerStationaryHandler(FingerMotionEvent e);
    public static event OnFingerStationaryHandler FingerStationary;
    public delegate void OnFingerUpHandler(FingerUpEvent e);
    public static event OnFingerUpHandler FingerUp;

    public delegate void OnTapHandler(TapGesture gesture);
    public static event OnTapHandler Tap;
    public delegate void OnSwipeHandler(SwipeGesture gesture);
    public static event OnSwipeHandler Swipe;
    public delegate void OnLongPressHandler(LongPressGesture gesture);
    public static event OnLongPressHandler LongPress;
    public delegate void OnPinchHandler(PinchGesture gesture);
    public static event OnPinchHandler Pinch;


    /// <summary>
    /// Counts as combat when either the guild or the stage manager reports a valid state.
    /// </summary>
    bool isCombat()
    {
        if (GuildManager.I.IsValid())
        {
            return true;
        }
        return StageManager.I.IsValid();
    }

    void Start()
    {
        GameObject go = (GameObject)Instantiate(dianjiPrefab);
        clickEffect = go.transform;
        clickEffect.parent = UIManager.uiCamera.transform;
        clickEffect.localScale = Vector3.one;
        clickParticle = clickEffect.GetComponentInChildren<ParticleSystem>();

        // Starts stopped so nothing shows until the first finger down.
        clickParticle.Stop(true);

        clickTrail = Util.FindChildByName(go, "trail").GetComponent<ParticleSystem>();
    }

    void FixedUpdate()
    {
        if (clickStopEnable)
        {
            // Uses the fixed step because it runs in FixedUpdate.
            clickStopTimer -= Time.fixedDeltaTime;
            if (clickStopTimer < 0)
            {
                clickStopEnable = false;
                clickParticle.Stop(true);
            }
        }
    }

    bool canPlayEffect()
    {
        return !isCombat()
            && UIManager.I.GetPanelFast<BlackUI>() == null;
    }

    void ResetClickParticlePos(Vector3 pos)
    {
        Vector2 particlePos = ConvertToNGUI((Vector2)pos);
        clickEffect.localPosition = new Vector3(particlePos.x, particlePos.y, 0);
    }

    void OnFingerDown(FingerDownEvent e)
    {
        if (FingerDown != null)
        {
            FingerDown(e);
        }

        if (canPlayEffect())
        {
            ResetClickParticlePos(e.Position);
            clickParticle.Play(true);
            // Cancels a stop still pending from the previous finger up, so a quick re-press is not
            // cut off by the old timer.
            clickStopEnable = false;
        }
    }

    void OnFingerMove(FingerMotionEvent e)
    {
        if (FingerMove != null)
        {
            FingerMove(e);
        }

        if (canPlayEffect())
        {
            ResetClickParticlePos(e.Position);
        }
    }

    void OnFingerStationary(FingerMotionEvent e)
    {
        if (FingerStationary != null)
        {
            FingerStationary(e);
        }
    }

    void OnFingerUp(FingerUpEvent e)
    {
        if (FingerUp != null)
        {
            FingerUp(e);
        }

        if (canPlayEffect())
        {
            // The trail stops at once while the main particles keep playing for another 0.5 s.
            clickStopEnable = true;
            clickTrail.Stop();
            clickStopTimer = 0.5f;
        }
    }

    void OnTap(TapGesture gesture)
    {
        if (Tap != null)
            Tap(gesture);
    }
    void OnSwipe(SwipeGesture gesture)
    {
        if (Swipe != null)
            Swipe(gesture);
    }
    void OnLongPress(LongPressGesture gesture)
    {
        if (LongPress != null)
            LongPress(gesture);
    }
    void OnPinch(PinchGesture gesture)
    {
        if (Pinch != null)
            Pinch(gesture);
    }

    /// <summary>
    /// Moves the origin from the screen's bottom-left corner to its centre and scales by the first
    /// UIRoot's pixel adjustment; on a 1280x720 screen (640, 360) maps to (0, 0) before scaling.
    /// </summary>
    public static Vector2 ConvertToNGUI(Vector2 fromPos)
    {
        Vector2 res = Vector2.zero;
        res = (Vector2)(new Vector3(fromPos.x - NGUITools.screenSize.x * 0.5f,
            fromPos.y - NGUITools.screenSize.y * 0.5f) * UIRoot.list[0].pixelSizeAdjustment);
        return res;
    }

}
