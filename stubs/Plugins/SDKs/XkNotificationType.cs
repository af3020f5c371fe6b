// Stand-in for the publisher SDK's kinds of local notification: the one the game schedules (rest restored).
public enum XkNotificationType
{
	RestoreTime,
}
