/*
 * Stores one hero guild row with an entry number, a card entry number, a guide type and a
 * description text, mapped by protobuf-net to tags 1 to 4. The properties only wrap their backing
 * fields, and getEntry passes tag 1 to the base type.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Cfg
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"HeroGuild")]
    public  class HeroGuild : IExtensible
    {
        private   int _entry;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private   int _cardEntry;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"cardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cardEntry
        {
            get { return _cardEntry; }
            set { _cardEntry = value; }
        }
        private   GuideType _guideType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"guideType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public GuideType guideType
        {
            get { return _guideType; }
            set { _guideType = value; }
        }
        private   string _description;
        /// <summary>
        /// A string in the Default format is a length-prefixed UTF-8 field with key (4 &lt;&lt; 3)
        /// | 2 = 34. Unlike the varint tags above, its size grows with the text.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"description", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string description
        {
            get { return _description; }
            set { _description = value; }
        }
    
        public override int getEntry()
        {
            return _entry;
        }
    } 
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
