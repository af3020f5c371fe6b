/*
 * Gives the four replies from Proto.cs their setSession overrides, each with an empty body that
 * ignores both arguments and leaves the message unchanged.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;

namespace Net {
  #region APIS
    public partial class S2C_CheckinRewardTaken : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }
    public partial class S2C_CleanArenaCd : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_CostdiamondTaken : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    /**
     *功能：角色相关
     */
    public partial class S2C_CreateChar : ISessionable{
        /// <summary>
        /// Empty as well; the create_entry field is not touched.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey){
        }
    }
  #endregion

}
