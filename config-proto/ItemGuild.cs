/*
 * Represents one item guild row that pairs a drop type and an item number with a guide type and a
 * quest number. protobuf-net stores them under required tags 1 to 5. Values pass straight through
 * the properties to fields, and getEntry gives tag 1 to the base type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Cfg
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ItemGuild")]
    public  class ItemGuild : IExtensible
    {
        private   int _entry;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private   DropType _itemType;
        /// <summary>
        /// The property is named itemType but typed DropType, unlike Item.itemType, which is
        /// ItemType. Its wire value is the number of the DropType member, written under tag 2.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"itemType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public DropType itemType
        {
            get { return _itemType; }
            set { _itemType = value; }
        }
        private   int _itemEntry;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"itemEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemEntry
        {
            get { return _itemEntry; }
            set { _itemEntry = value; }
        }
        private   GuideType _guideType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"guideType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GuideType guideType
        {
            get { return _guideType; }
            set { _guideType = value; }
        }
        private   int _questEntry;
        /// <summary>
        /// questEntry is an unchecked int, and a zero is still written because the member is
        /// required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"questEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int questEntry
        {
            get { return _questEntry; }
            set { _questEntry = value; }
        }
    
        public override int getEntry()
        {
            return _entry;
        }
    } 
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
