/*
 * Describes a player entry as a protobuf-net message, with name, level, point and playerid under
 * tags 1 to 4. ChartBattlePointPlayer embeds it as a nested message, so changing these tags also
 * changes that record's wire form.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ChartPlayer")]
    public class ChartPlayer : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Never null on a new instance; protobuf-net replaces it only when tag 1 is present in the
        /// input.
        /// </summary>
        private string _player_name = "";
        private int _level;
        private int _point;
        private int _playerid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int point
        {
            get { return _point; }
            set { _point = value; }
        }
        /// <summary>
        /// TwosComplement writes the int as a plain varint: 150 takes two bytes, any negative id
        /// takes ten, and 0 is left out entirely because it matches the default.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}
