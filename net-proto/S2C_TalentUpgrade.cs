/*
 * Message with an error code, an optional player talent, a repeated list of cost items and a money
 * amount held as a long. Only errorCode is required. The talent is skipped when null, money when
 * 0, and the list when empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_TalentUpgrade")]
    [global::System.Serializable]
    public  class S2C_TalentUpgrade: ISessionable
    {
        public S2C_TalentUpgrade(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private PlayerTalent _talent = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"talent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PlayerTalent talent
        {
            get { return _talent; }
            set { _talent = value; }
        }
        /// <summary>
        /// The list is get-only and appended to on decode. Two cost items produce two tag-3
        /// entries, and reading them into an instance that already holds items keeps the old ones
        /// too.
        /// </summary>
        private readonly System.Collections.Generic.List<Item> _cost_items = new System.Collections.Generic.List<Item>();
        [global::ProtoBuf.ProtoMember(3, Name=@"cost_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Item> cost_items
        {
            get { return _cost_items; }
        }
  
        /// <summary>
        /// A long lets money go beyond int.MaxValue. A negative amount would take ten bytes as a
        /// two's-complement varint.
        /// </summary>
        private long _money;
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
