/*
 * Has the same layout as S2C_GuildFindById under a different contract name: field 1 is the
 * required error code and field 2 an optional Guild that defaults to null.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace Net
{
    [Serializable, ProtoContract(Name = @"S2C_GuildFindByName")]
    public class S2C_GuildFindByName : ISessionable
    {

        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// When no guild is sent this stays null rather than holding an empty Guild, because
        /// protobuf-net only creates the object when it reads field 2.
        /// </summary>
        private Guild _guild = null;
        [ProtoMember(2, IsRequired = false, Name = @"guild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue(null)]
        public Guild guild
        {
            get { return _guild; }
            set { _guild = value; }
        }
        public override void  setSession(int _playerid, int _sessionkey) 
        { 
        } 
    }
}
