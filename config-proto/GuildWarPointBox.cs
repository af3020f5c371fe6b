/*
 * Describes one guild war point box row: an entry number, a guild point type, a drop template
 * number and a guild point amount. protobuf-net stores them as required varint members under tags
 * 1 to 4. The class only stores the values, and getEntry reports tag 1 to the base type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Cfg
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildWarPointBox")]
    public  class GuildWarPointBox : IExtensible
    {
        private   int _entry;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private   GuildPointType _guildPointType;
        /// <summary>
        /// The enum is written as its underlying integer, so renumbering GuildPointType members
        /// changes what existing data decodes to. Renaming them does not.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"guildPointType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GuildPointType guildPointType
        {
            get { return _guildPointType; }
            set { _guildPointType = value; }
        }
        private   int _dropTemplate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate
        {
            get { return _dropTemplate; }
            set { _dropTemplate = value; }
        }
        private   int _guildPoint;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"guildPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int guildPoint
        {
            get { return _guildPoint; }
            set { _guildPoint = value; }
        }
    
        public override int getEntry()
        {
            return _entry;
        }
    } 
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
