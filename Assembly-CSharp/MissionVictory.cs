/*
 * Stops music, plays the win sound and closes its own panel after more than 4 seconds, adding each
 * frame's scaled Time.deltaTime to the timer.
 */
using UnityEngine;

/// <summary>
/// 關卡成功
/// </summary>
public class MissionVictory : UI_Panel
{
    float       _LifeTime;                                  // 生命時間
    float       _TimeDelay = 4f;                          // 生命時間

    void Start()
    {
        Singleton<SoundManager>.I.StopMusic();
        Singleton<SoundManager>.I.PlaySFX("ui_battle_win");
        _LifeTime = 0f;
    }

    void Update()
    {
        _LifeTime += Time.deltaTime;

        if (_LifeTime > _TimeDelay)
        {
            Singleton<UIManager>.I.ClosePanel<MissionVictory>();
        }
    }
}
