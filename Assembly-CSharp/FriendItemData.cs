/// <summary>
/// Holds a Net.FriendPlayer, initially null, a Net.Friend, and a flag starting false.
/// </summary>
public class FriendItemData
{
    public bool UseFriendPlayerData = false;
    public Net.FriendPlayer Data = null;
    public Net.Friend FriendData;
}
