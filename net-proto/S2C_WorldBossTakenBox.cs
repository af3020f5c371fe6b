/*
 * Server-to-client reply carrying a required result code, an optional DropReward, a can_take_count
 * value and a stage killer name. Every member after errorCode is optional and is left out at its
 * null, zero or empty default.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WorldBossTakenBox
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WorldBossTakenBox")]
    public class S2C_WorldBossTakenBox : ISessionable
    {
        /// <summary>
        /// 错误码 0表示成功
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
		
		private DropReward _reward;
        /// <summary>
        /// 阶段奖励
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(2, IsRequired = false, Name = @"reward", DataFormat = DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
		
		/// <summary>
		/// Zero is omitted on the wire.
		/// </summary>
		private int _can_take_count;
		
		[DefaultValue(0)]
		[ProtoMember(3, IsRequired = false, Name = @"can_take_count", DataFormat = DataFormat.TwosComplement)]
		public int can_take_count
		{
			get { return _can_take_count; }
			set { _can_take_count = value; }
		}

        /// <summary>
        /// Starts as an empty string that matches its DefaultValue. An empty name is not written,
        /// and a reader that finds no tag 4 still gets an empty string rather than null.
        /// </summary>
        private string _stage_killer_name = "";
        [DefaultValue("")]
		[ProtoMember(4, IsRequired = false, Name = @"stage_killer_name", DataFormat = DataFormat.Default)]
		public string stage_killer_name
		{
			get { return _stage_killer_name; }
			set { _stage_killer_name = value; }
		}


        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
