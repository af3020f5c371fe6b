/*
 * Works out a delay in whole seconds up to a coming 12 o'clock and passes it, with a configured
 * text, to schedule for a rest-recovery notification. xkNotifications maps an int key to a
 * notification's text and fire time.
 */
using System;
using System.Collections.Generic;

public class NotificationManager : Singleton<NotificationManager>
{
    private Dictionary<int, XkNotification> xkNotifications = new Dictionary<int, XkNotification>();

    public void Setup()
    {
        int seconds = 0;
        DateTime t = DateTime.Now;
        // Only whole hours count and minutes are ignored. Hour 9 gives 3 * 3600 = 10800 seconds,
        // and hour 15 gives (36 - 15) * 3600 = 75600 seconds.
        if (t.Hour < 12)
        {
            seconds = (12 - DateTime.Now.Hour) * 60 * 60;
        }
        else
        {
            seconds = (24 + 12 - DateTime.Now.Hour) * 60 * 60;
        }
        // 休息恢复通知
        schedule((int)XkNotificationType.RestoreTime, seconds, ConfigManager.I.GetWord(11115));
    }

    public void schedule(int notificationType, int leftTime, string body_text)
    { 
        return;
    }

    void FixedUpdate()
    {
    }

    class XkNotification
    {
        public string text;
        public DateTime fireDate;
    }
}
