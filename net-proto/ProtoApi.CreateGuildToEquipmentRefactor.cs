/*
 * Completes each reply class from Net.cs with its setSession override. Every body is empty, so the
 * player id and session key passed in are discarded and the message is left unchanged. The
 * override keyword means ISessionable is a base class declaring setSession as virtual, abstract or
 * override.
 */
#pragma warning disable 1591, 0612, 3021
using ProtoBuf;

namespace Net {
  #region APIS
    /**
     *功能：帮派相关
     */
    public partial class S2C_CreateGuild : ISessionable{
        /// <summary>
        /// No fields are touched; _playerid and _sessionkey are ignored.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_DailyTaskExchange : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    /**
     *功能：破碎相关
     */
    public partial class S2C_DuobaoCombine : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_DuobaoCombineAuto : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_DuobaoFight : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_DuobaoGetList : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_DuobaoUseMianzhan : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    /**
     *功能：竞技场相关
     */
    public partial class S2C_EnterArena : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_EnterQuest : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    /**
     *功能：装备相关
     */
    public partial class S2C_EquipmentAutoSlot : ISessionable{
        /// <summary>
        /// Empty like the rest; calling it any number of times has no effect.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_EquipmentDisassembly : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_EquipmentEvol : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_EquipmentEvolStage : ISessionable{
        public override void setSession(int _playerid, int _sessionkey){
        }
    }

    public partial class S2C_EquipmentRefactor : ISessionable{
        /// <summary>
        /// Also empty, though this is the largest message here; none of its ten members is set.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey){
        }
    }
  #endregion

}
