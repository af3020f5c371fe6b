/*
 * Message with an error code, a repeated list of player talents and a talent group number. The
 * list is written element by element, and talent_group is skipped when 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_TalentGetList")]
    [global::System.Serializable]
    public  class S2C_TalentGetList: ISessionable
    {
        public S2C_TalentGetList(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The list is never null. Callers add to it rather than assign it, and an empty list
        /// leaves tag 2 out of the encoding.
        /// </summary>
        private readonly System.Collections.Generic.List<PlayerTalent> _talents = new System.Collections.Generic.List<PlayerTalent>();
        [global::ProtoBuf.ProtoMember(2, Name=@"talents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<PlayerTalent> talents
        {
            get { return _talents; }
        }
  
        /// <summary>
        /// Because 0 is the default, a talent group of 0 and an omitted one decode the same.
        /// </summary>
        private int _talent_group;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"talent_group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int talent_group
        {
            get { return _talent_group; }
            set { _talent_group = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
