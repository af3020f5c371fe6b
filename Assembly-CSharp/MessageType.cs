/// <summary>
/// Chat message types as sent in msg_type. PlayerModel.UpdateChatMessage files 0 as world, 1 as
/// guild and 2 as private; broadcasts go to the scrolling notice instead.
/// </summary>
public enum MessageType
{
	MESSAGE_ROOM = 0,
	MESSAGE_GROUP = 1,
	MESSAGE_PRIVATE = 2,
	MESSAGE_BROADCAST = 3,
}
