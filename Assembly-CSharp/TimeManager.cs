/*
 * Keeps a client-side estimate of the server clock as seconds since 1970 in ServerStampTime,
 * seeded from PlayerModel.I.ServerTime by InitServerTime and then advanced in FixedUpdate by the
 * whole seconds of local wall-clock time that have passed since that call. The countdown
 * formatters subtract ServerStampTime from a target stamp and render what remains as text, giving
 * an empty string or a localized word once the target is reached. ServerDateTime turns the stamp
 * into a DateTime lazily and caches it until FixedUpdate marks it dirty. The class also wraps
 * Unity's Time.timeScale behind a lock flag.
 */
using System;
using UnityEngine;
using fogs.proto.msg;

public class TimeManager : Singleton<TimeManager>
{
    protected TimeManager() { }

    //加载中不倒计时
    bool InitTime = false;

    /// <summary>
    /// Local wall-clock instant taken by InitServerTime; FixedUpdate measures elapsed time from
    /// here.
    /// </summary>
    DateTime centuryBegin;
    /// <summary>
    /// Counts FixedUpdate advances of the stamp, not real seconds, so the hour check below runs
    /// once every 61 advances.
    /// </summary>
    int iTickPerMinutes = 0;
    bool fireZeroEvent = false;

    /// <summary>
    /// Whole seconds already added to ServerStampTime since InitServerTime, so the fraction left
    /// over carries into the next FixedUpdate.
    /// </summary>
    int lastInteravl = 0;

    [NonSerialized]
    public int ServerStampTime = 0;
    /// <summary>
    /// Hour offset, added to the stamp as timeZone * 3600 seconds when ServerDateTime is built.
    /// </summary>
    int timeZone = 0;

    //当前服务器时间
    DateTime dym_serverDateTime;
    /// <summary>
    /// Set in Awake to the 1970 epoch (read as UTC) converted to local time, so ServerDateTime
    /// comes out in local time.
    /// </summary>
    DateTime StampTimeStart;

    /// <summary>
    /// A target equal to the current stamp counts as passed; only a strictly later stamp returns
    /// false.
    /// </summary>
    public bool TimeIsPass(int _time)
    {
        if (_time > ServerStampTime)
            return false;
        return true;
    }

    /// <summary>
    /// 初始化服务器时间，基于世纪
    /// </summary>
    public void InitServerTime()
    {
        // Until this runs FixedUpdate does nothing, so ServerStampTime stays frozen while loading.
        InitTime = true;
        centuryBegin = DateTime.Now;
        lastInteravl = 0;
        ServerStampTime = PlayerModel.I.ServerTime;
    }

    bool _isServerDataTimeDirty = true;
    public DateTime ServerDateTime
    {
        get
        {
            if (_isServerDataTimeDirty)
            {
                _isServerDataTimeDirty = false;
                // Rebuilt only after FixedUpdate has advanced the stamp; between advances every
                // read returns the cached value.
                dym_serverDateTime = StampTimeStart.AddSeconds(ServerStampTime + timeZone * 3600);
            }
            return dym_serverDateTime;
        }
        internal set
        {
        }
    }

    /// <summary>
    /// According the tick form 1970,1,1 24:00:00
    /// </summary>
    /// <param name="timeStamp"></param>
    /// <returns></returns>
    public DateTime GetDataTime(int timeStamp)
    {
        DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        return dtStart.AddSeconds(timeStamp).ToLocalTime();
    }

    /// <summary>
    /// According the tick form 1970,1,1 24:00:00
    /// </summary>
    /// <param name="timeStamp"></param>
    /// <returns></returns>
    public DateTime GetDataTime(long timeStamp)
    {
        DateTime dtStart = TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1));
        return dtStart.AddSeconds(timeStamp).ToLocalTime();
    }

    /// <summary>
    /// 邮件发送时间
    /// </summary>
    /// <param name="Time"></param>
    /// <returns></returns>
    public string GetMailSendTime(int Time)
    {
        string _value = string.Empty;
        DateTime dt = GetDataTime(Time);
        // Word 77 is used as a format string taking year, month and day in that order.
        _value = string.Format(ConfigManager.I.GetWord(77),
            dt.Year, dt.Month, dt.Day);
        return _value;
    }

    public string GetMythShopRefreshTime(int _time)
    {
        string _value = string.Empty;
        int _cd = _time - ServerStampTime;
        if (_cd > 0)
        {
            TimeSpan time = new TimeSpan(0, 0, _cd);
            // Days are folded into hours, so 90061 s (1 d 1 h 1 m 1 s) gives "25:01:01".
            _value = string.Format("{0:00}:{1:00}:{2:00}",
                time.Hours + time.Days * 24, time.Minutes, time.Seconds);
        }
        else
        {
            _value = string.Empty;
        }

        return _value;
    }

    public string GetShopMoneyFreeTime(int _lastTime)
    {
        string _value = string.Empty;
        // The free draw comes back 600 s after _lastTime; word 43 shows the remainder, word 42 is
        // shown once it is ready.
        int _cd = 10 * 60 + _lastTime - ServerStampTime;
        if (_cd > 0)
        {
            TimeSpan time = new TimeSpan(0, 0, _cd);
            _value = string.Format(ConfigManager.I.GetWord(43),
                time.Hours + time.Days * 24, time.Minutes, time.Seconds);
        }
        else
        {
            _value = ConfigManager.I.GetWord(42);
        }

        return _value;
    }

    public string GetShopDiamondFreeTime(int _lastTime)
    {
        string _value = string.Empty;
        // Same as GetShopMoneyFreeTime but with a 172800 s (two day) cooldown.
        int _cd = 24 * 60 * 60 * 2 + _lastTime - ServerStampTime;
        if (_cd > 0)
        {
            TimeSpan time = new TimeSpan(0, 0, _cd);
            _value = string.Format(ConfigManager.I.GetWord(43),
                time.Hours + time.Days * 24, time.Minutes, time.Seconds);
        }
        else
        {
            _value = ConfigManager.I.GetWord(42);
        }

        return _value;
    }

    public string GetNextOpenTime(int _NextOpenTime)
    {
        string _value = string.Empty;
        int _cd = _NextOpenTime - ServerStampTime;
        if (_cd > 0)
        {
            TimeSpan time = new TimeSpan(0, 0, _cd);
            _value = string.Format(ConfigManager.I.GetWord(59),
                     time.Hours + time.Days * 24, time.Minutes, time.Seconds);
        }
        else
        {
            _value = string.Empty;
        }
        return _value;
    }

    public string GetTimeAtMinute(int _NextTime)
    {
        string _value = string.Empty;
        int _cd = _NextTime - ServerStampTime;
        if (_cd > 0)
        {
            TimeSpan time = new TimeSpan(0, 0, _cd);
            // Hours and days are dropped, so 3661 s shows as "01:01".
            _value = string.Format("{0:00}:{1:00}",
                     time.Minutes, time.Seconds);
        }
        else
            _value = string.Empty;
        return _value;
    }

    public string GetTimeAtHour(int _NextTime)
    {
        string _value = string.Empty;
        int _cd = _NextTime - ServerStampTime;
        if (_cd > 0)
        {
            TimeSpan time = new TimeSpan(0, 0, _cd);
            _value = string.Format("{0:00}:{1:00}:{2:00}",
                time.Hours + time.Days * 24, time.Minutes, time.Seconds);
        }
        else
        {
            _value = string.Empty;
        }
        return _value;
    }

    public string GetTime(int _endtime)
    {
        string _value = string.Empty;
        int _cd = _endtime - ServerStampTime;
        if (_cd > 0)
        {
            TimeSpan time = new TimeSpan(0, 0, _cd);
            // The format is picked by the largest non-zero unit: 3725 s gives "01:02:05", 59 s
            // gives "59", and days are not zero-padded.
            if (time.Days > 0)
            {
                _value = string.Format("{0}:{1:00}:{2:00}:{3:00}", time.Days, time.Hours, time.Minutes, time.Seconds);
            }
            else if (time.Hours > 0)
            {
                _value = string.Format("{0:00}:{1:00}:{2:00}", time.Hours, time.Minutes, time.Seconds);
            }
            else if (time.Minutes > 0)
            {
                _value = string.Format("{0:00}:{1:00}", time.Minutes, time.Seconds);
            }
            else
            {
                _value = string.Format("{0:00}", time.Seconds);
            }
        }
        else
        {
            _value = string.Empty;
        }
        return _value;
    }

    public string GetTimeByZhCn(int _endtime)
    {
        string _value = string.Empty;
        int _cd = _endtime - ServerStampTime;
        if (_cd > 0)
        {
            TimeSpan time = new TimeSpan(0, 0, _cd);
            if (time.Days > 0)
            {
                // Same branching as GetTime, with localized format words 10681, 91, 89 and 90 in
                // place of the fixed patterns.
                _value = string.Format(ConfigManager.I.GetWord(10681), time.Days, time.Hours, time.Minutes, time.Seconds);
            }
            else if (time.Hours > 0)
            {
                _value = string.Format(ConfigManager.I.GetWord(91),
                   time.Hours, time.Minutes, time.Seconds);
            }
            else if (time.Minutes > 0)
            {
                _value = string.Format(ConfigManager.I.GetWord(89),
                    time.Minutes, time.Seconds);
            }
            else
            {
                _value = string.Format(ConfigManager.I.GetWord(90),
                    time.Seconds);
            }
        }
        else
        {
            _value = string.Empty;
        }

        return _value;
    }

    // 1s更新一次
    void FixedUpdate()
    {
        if (!InitTime) return;

        // Ticks are 100 ns each, so dividing by 10,000,000 gives seconds since InitServerTime.
        TimeSpan consumeTime = DateTime.Now - centuryBegin;
        float timerNow = (float)(consumeTime.Ticks / 10000000f);
        float timerInterval = timerNow - lastInteravl;
        // The step must exceed a full second: with timerNow 3.4 and lastInteravl 2 the interval is
        // 1.4, one second is added and lastInteravl becomes 3.
        if (timerInterval > 1f)
        {
            // PlayerModel receives the stamp from before this step's seconds are added.
            Singleton<PlayerModel>.I.Tick(ServerStampTime);
            int addTime = Mathf.FloorToInt(timerInterval);
            ServerStampTime += addTime;
            lastInteravl += addTime;
            _isServerDataTimeDirty = true;
            iTickPerMinutes++;
            if (iTickPerMinutes > 60) //每60s清空一次
            {
                iTickPerMinutes = 0;
                //是否跨天了
                if (ServerDateTime.Hour == 0)
                {
                    // The flag is set only on the first check that lands after midnight and while
                    // it is still false.
                    if (ServerDateTime.Minute > 0 && fireZeroEvent == false)
                    {
                        fireZeroEvent = true;
                    }
                }
            }
        }
    }

    void Awake()
    {
        // Runs before the lock below is written, but an auto-property starts false, so the call
        // still applies.
        SetTimeScale(1.0f);

        unableSetTimeScale = false;
        StampTimeStart = new DateTime(1970, 1, 1, 0, 0, 0, 0).ToLocalTime();
    }

    void OnDestroy()
    {
        SetTimeScale(1.0f);
    }

    //time libruary
    float timeScale = 1.0f;
    public bool unableSetTimeScale
    {
        get;
        set;
    }

    /// <summary>
    /// Does nothing while unableSetTimeScale is true; StopTimeScale and ResetTimeScaleFromStop
    /// ignore the lock.
    /// </summary>
    public void SetTimeScale(float scale)
    {
        if (unableSetTimeScale)
            return;

        timeScale = scale;
        Time.timeScale = timeScale;
    }

    public void ResetTimeScaleFromStop()
    {
        timeScale = 1.0f;
        Time.timeScale = 1.0f;
    }

    public void StopTimeScale()
    {
        timeScale = 0.0f;
        Time.timeScale = 0.0f;
    }

    public float DeltaTime3D
    {
        get
        {
            return Time.deltaTime;
        }
    }
}
