/*
 * Runs full-screen transitions as coroutines started by name, so StopCoroutine with the same
 * string can cancel them. DoBlackTransition stores a caller's enumerator and callback, then
 * doInbackground fades a BlackUI panel in, runs that enumerator to its end, fades out, closes the
 * panel, clears isPlaying and finally calls the callback. BlurScreen renders the main camera into
 * UIManager's captured texture and fades in a BlurUI panel showing it.
 */
using UnityEngine;
using System.Collections;
using System;

public class TransitionManager : Singleton<TransitionManager>
{
    enum Type { ColorFade, PixelFade }
    float blurDuration = 0;
    /// <summary>
    /// Progress bar speed passed to BlackUI, set from DoBlackTransition's pb_speed.
    /// </summary>
    float speed = 1;
    public void BlurScreen(float duration)
    {
        blurDuration = duration;
        StartCoroutine("doInbackgroundBlur");
    }

    public void EndBlurScreen()
    {
        StopCoroutine("doInbackgroundBlur");
        UIManager.I.ClosePanel<BlurUI>();
        UIManager.I.CapturedTexture.DiscardContents();
    }

    IEnumerator doInbackgroundBlur()
    {
        Camera.main.targetTexture = UIManager.I.CapturedTexture;
        // The camera renders into the captured texture only after the frame has finished;
        // targetTexture is then cleared so it draws to the screen again.
        yield return new WaitForEndOfFrame();
        Camera.main.Render();
        Camera.main.targetTexture = null;

        BlurUI blackui = UIManager.I.CreatePanel<BlurUI>();
        blackui.captureTex.material.SetFloat("_blurSizeX", 0.003f);
        TweenAlpha.Begin(blackui.gameObject, blurDuration, 1f);
        yield return null;
    }

    bool _isPlaying = false;
    public bool isPlaying
    {
        get
        {
            return _isPlaying;
        }
    }

    Type currentType = Type.ColorFade;
    IEnumerator doInbackground()
    {
        if (UIManager.I == null)
            yield break;

        UIManager.I.ClosePanel<BlackUI>();
        BlackUI blackui = UIManager.I.CreatePanel<BlackUI>();
        if(blackui != null)
            blackui.SetProgressBarVisible(true, speed);

        float fadeinTime = 0.3f;
        blackui.setNormalMode();
        blackui.NormalFadeInOut(fadeinTime, Color.black, 0, 1);

        // Waits use RealTime.time rather than scaled time, so the fades still advance when
        // Time.timeScale is 0.
        float expireTime = RealTime.time + fadeinTime;
        while (RealTime.time < expireTime)
            yield return null;

        if (runableNoBlock != null)
            runableNoBlock();

        // Yielding Current passes the caller's yield instructions, such as WaitForSeconds, on to
        // Unity, so the caller's loading work runs under the black screen.
        while (runable != null && runable.MoveNext())
            yield return runable.Current;

        blackui.SetProgressBarVisible(false, 1.0f);

        expireTime = RealTime.time + 0.2f;
        while (RealTime.time < expireTime)
            yield return null;

        float fadeoutTime = 0.3f;
        //完全过了
        if (currentType == Type.ColorFade && blackui != null)
        {
            blackui.NormalFadeInOut(fadeoutTime, Color.black, 1, 0);
            expireTime = RealTime.time + fadeoutTime;
            while (RealTime.time < expireTime)
                yield return null;
        }
        UIManager.I.ClosePanel<BlackUI>();
        UIManager.I.CapturedTexture.DiscardContents();

        // Cleared before the callback delay, so isPlaying reads false during the last 0.3 s.
        _isPlaying = false;

        //让画面稍微正常一会，待天气播放成功
        if (after_callback != null)
        {
            // Unlike the fades, this wait uses scaled time.
            yield return new WaitForSeconds(0.3f);
            after_callback();            
        }
    }

    IEnumerator runable;
    Action after_callback;

    Action runableNoBlock;

    public void DoBlackTransition(IEnumerator _runable, Action _after_callback = null,float pb_speed = 1)
    {
        currentType = Type.ColorFade;
        _isPlaying = true;
        runable = _runable;
        after_callback = _after_callback;
        runableNoBlock = null;

        speed = pb_speed;
        StartCoroutine("doInbackground");
    }

    public void StopTransition()
    {
        // Uses the same string name so the coroutine started by DoBlackTransition is the one
        // stopped.
        StopCoroutine("doInbackground");

        if (UIManager.mainCamera != null)
            UIManager.mainCamera.targetTexture = null;
        UIManager.I.ClosePanel<BlackUI>();
    }
}
