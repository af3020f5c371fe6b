/*
 * Wraps the network record with the user's info.
 */
using Net;

public class UserInfoModel : BaseModel
{
    public UserInfo mUserInfo;
    public UserInfoModel()
    {
    }
}
