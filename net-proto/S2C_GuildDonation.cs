/*
 * Declares the protobuf-net message S2C_GuildDonation: a required error code plus five optional
 * members numbered 2 to 6. Two are object references (Guild, PromptDot) and three are numbers
 * (money as long, diamond and guild_donate as int). An optional member equal to its DefaultValue
 * is not written, and an absent member keeps its field initializer, so each member's initializer
 * and DefaultValue attribute must agree.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildDonation")]
    public class S2C_GuildDonation : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private Guild _guild = null;
        [ProtoMember(2, IsRequired = false, Name = @"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Guild guild
        {
            get { return _guild; }
            set { _guild = value; }
        }

        /// <summary>
        /// money is a 64-bit long, while diamond and guild_donate are 32-bit ints; with
        /// TwosComplement each is written as a plain varint, so a negative value takes ten bytes on
        /// the wire.
        /// </summary>
        private long _money = default(long);
        [ProtoMember(3, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }

        private int _diamond = default(int);
        [ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }

        private int _guild_donate = default(int);
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"guild_donate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guild_donate
        {
            get { return _guild_donate; }
            set { _guild_donate = value; }
        }

        /// <summary>
        /// A reader gets null whenever field 6 was not sent.
        /// </summary>
        private PromptDot _prompt_dot = null;
        [ProtoMember(6, IsRequired = false, Name = @"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
