/*
 * Shows the mission-start banner and closes its own panel once more than 1.9 seconds of scaled
 * frame time have passed since Start reset the timer.
 */
using UnityEngine;

/// <summary>
/// 關卡開始
/// </summary>
public class MissionStart : UI_Panel
{
    float       _LifeTime;                                  // 生命時間
    float       _TimeDelay = 1.9f;                          // 生命時間

    void Start()
    {
        _LifeTime = 0f;
    }

    void Update()
    {
        _LifeTime += Time.deltaTime;

        if (_LifeTime > _TimeDelay)
        {
            Singleton<UIManager>.I.ClosePanel<MissionStart>();
        }
    }

    public void ShakeCamera()
    {
        CommonFunc.I.ShakePanelObj(gameObject);
    }
}
