/*
 * Reports true once per elapsed interval from accumulated deltas. The counter starts at 1.0, so
 * with the default interval the first positive Tick fires at once.
 */
using UnityEngine;

public class DeltaTimer
{
    float mInterval;
    float mEscapeTime;

    public DeltaTimer(float interval = 1.0f)
    {
        mInterval = interval;
        mEscapeTime = 1.0f;
    }

    public bool Tick(float delta)
    {
        mEscapeTime += delta;
        if (mEscapeTime > mInterval)
        {
            mEscapeTime -= mInterval;
            return true;
        }
        return false;
    }
}
