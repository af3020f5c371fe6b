/*
 * Declares four more server-to-client replies as protobuf-net contracts: check-in reward taken,
 * arena cd clean, costdiamond taken and character creation. They follow the same pattern as
 * Net.cs, with a required errorCode at tag 1 followed by properties whose ProtoMember numbers are
 * the wire tags. Optional sub-messages default to null and optional ints default to 0. Their empty
 * setSession overrides are declared in ProtoApi.cs.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::ProtoBuf;
using System;

namespace Net {
  #region Messages

    /// (s->c)领取签到奖励
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CheckinRewardTaken")]
    public partial class S2C_CheckinRewardTaken : ISessionable {

        /// <summary>
        /// Required tag 1, written even when it holds the zero value.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        /// <summary>
        /// 错误信息
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// checkin_reward and reward (tags 2 and 3) are independent optional sub-messages; each is
        /// skipped when null and reads back as null when absent.
        /// </summary>
        private global::Net.checkinReward _checkin_reward;
        /// <summary>
        /// 领奖信息
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"checkin_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Net.checkinReward checkin_reward {
          get { return _checkin_reward; }
          // The setter stores the reference as given; assigning null drops the field from the next
          // write.
          set { _checkin_reward = value; }
        }

        private global::Net.DropReward _reward;
        /// <summary>
        /// 奖励
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Net.DropReward reward {
          get { return _reward; }
          set { _reward = value; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CleanArenaCd")]
    public partial class S2C_CleanArenaCd : ISessionable {

        private global::Net.ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Required int at tag 2, so it is sent even when 0; every member of this reply is
        /// required.
        /// </summary>
        private int _diamond;
        /// <summary>
        /// 钻石
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond {
          get { return _diamond; }
          set { _diamond = value; }
        }
    }

    /// (s->c)领取砸蛋奖励
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CostdiamondTaken")]
    public partial class S2C_CostdiamondTaken : ISessionable {

        private global::Net.ErrorCode _errorCode;
        /// <summary>
        /// 错误信息
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Optional DropReward at tag 2; it follows the same null rule as in
        /// S2C_CheckinRewardTaken, though that class puts its reward at tag 3.
        /// </summary>
        private global::Net.DropReward _reward;
        /// <summary>
        /// 奖励
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public global::Net.DropReward reward {
          get { return _reward; }
          set { _reward = value; }
        }

        /// <summary>
        /// CostDiamondEvent at tag 3, null unless sent.
        /// </summary>
        private global::Net.CostDiamondEvent _cost_diamond;
        /// <summary>
        /// 漏网事件
        /// </summary>
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"cost_diamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::Net.CostDiamondEvent cost_diamond {
          get { return _cost_diamond; }
          set { _cost_diamond = value; }
        }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CreateChar")]
    public partial class S2C_CreateChar : ISessionable {

        /// <summary>
        /// Required code at tag 1, sent even when zero.
        /// </summary>
        private global::Net.ErrorCode _errorCode;
        /// <summary>
        /// 错误信息
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::Net.ErrorCode errorCode {
          get { return _errorCode; }
          set { _errorCode = value; }
        }

        /// <summary>
        /// Optional int at tag 2 with default 0; a 0 entry is not written, and a missing tag reads
        /// as 0.
        /// </summary>
        private int _create_entry = default(int);
        /// <summary>
        /// 创建角色
        /// </summary>
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"create_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int create_entry {
          get { return _create_entry; }
          set { _create_entry = value; }
        }
    }
  #endregion

}

#endregion Designer generated code
