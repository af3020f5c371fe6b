/*
 * Server-to-client reply with a required result code and a repeated list of WorldBoss_Member
 * entries under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WorldBossGetRank
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WorldBossGetRank")]
    public class S2C_WorldBossGetRank : ISessionable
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

        /// <summary>
        /// A getter-only list that is filled in place during decoding. Entries keep their wire
        /// order, and an empty list means tag 2 is simply absent, not written as an empty marker.
        /// </summary>
        private readonly List<WorldBoss_Member> _ranks = new List<WorldBoss_Member>();
        [ProtoMember(2, Name = @"ranks", DataFormat = DataFormat.Default)]
        public List<WorldBoss_Member> ranks
        {
			get { return _ranks; }
        }
        
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
