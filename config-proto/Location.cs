/*
 * Describes one location row. It holds an entry number and an area entry number, three name
 * strings, two image asset strings, and two sets of three drop template and star pairs, the second
 * set prefixed hard_. protobuf-net reads and writes the 19 members by tags 1 to 19, all required,
 * with strings length-prefixed and numbers as varints. The class does no pairing itself: each
 * dropTemplateN and starN, and each hard_ counterpart, is a separate field, and getEntry only
 * exposes tag 1.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Cfg
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Location")]
    public  class Location : IExtensible
    {
        private   int _entry;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private   int _areaEntry;
        /// <summary>
        /// Stored as a plain number; the class does not look it up or check it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"areaEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int areaEntry
        {
            get { return _areaEntry; }
            set { _areaEntry = value; }
        }
        private   string _name;
        /// <summary>
        /// name, zh_tw_name and zh_en_name are independent strings at tags 3 to 5. Nothing here
        /// chooses between them or fills one from another.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private   string _zh_tw_name;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"zh_tw_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_tw_name
        {
            get { return _zh_tw_name; }
            set { _zh_tw_name = value; }
        }
        private   string _zh_en_name;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"zh_en_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string zh_en_name
        {
            get { return _zh_en_name; }
            set { _zh_en_name = value; }
        }
        private   string _bgImg;
        /// <summary>
        /// bgImg and previewImg hold text only, and the class neither loads nor checks them. Each
        /// costs its UTF-8 length plus a key byte and a length prefix, so a 10-byte text takes 12
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"bgImg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string bgImg
        {
            get { return _bgImg; }
            set { _bgImg = value; }
        }
        private   string _previewImg;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"previewImg", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string previewImg
        {
            get { return _previewImg; }
            set { _previewImg = value; }
        }
        private   int _dropTemplate1;
        /// <summary>
        /// dropTemplate1 and star1 are the first of three pairs, linked by name only, and their
        /// tags alternate: 8 and 9, 10 and 11, 12 and 13.
        /// </summary>
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"dropTemplate1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate1
        {
            get { return _dropTemplate1; }
            set { _dropTemplate1 = value; }
        }
        private   int _star1;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"star1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star1
        {
            get { return _star1; }
            set { _star1 = value; }
        }
        private   int _dropTemplate2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"dropTemplate2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate2
        {
            get { return _dropTemplate2; }
            set { _dropTemplate2 = value; }
        }
        private   int _star2;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"star2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star2
        {
            get { return _star2; }
            set { _star2 = value; }
        }
        private   int _dropTemplate3;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"dropTemplate3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate3
        {
            get { return _dropTemplate3; }
            set { _dropTemplate3 = value; }
        }
        private   int _star3;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"star3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int star3
        {
            get { return _star3; }
            set { _star3 = value; }
        }
        private   int _hard_dropTemplate1;
        /// <summary>
        /// The hard_ fields repeat the same six-field layout at tags 14 to 19, so a location
        /// carries twelve drop template and star values in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"hard_dropTemplate1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hard_dropTemplate1
        {
            get { return _hard_dropTemplate1; }
            set { _hard_dropTemplate1 = value; }
        }
        private   int _hard_star1;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"hard_star1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hard_star1
        {
            get { return _hard_star1; }
            set { _hard_star1 = value; }
        }
        private   int _hard_dropTemplate2;
        /// <summary>
        /// From hard_dropTemplate2 at tag 16 onward, each key needs two bytes, since (16 &lt;&lt;
        /// 3) | 0 = 128.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"hard_dropTemplate2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hard_dropTemplate2
        {
            get { return _hard_dropTemplate2; }
            set { _hard_dropTemplate2 = value; }
        }
        private   int _hard_star2;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"hard_star2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hard_star2
        {
            get { return _hard_star2; }
            set { _hard_star2 = value; }
        }
        private   int _hard_dropTemplate3;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"hard_dropTemplate3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hard_dropTemplate3
        {
            get { return _hard_dropTemplate3; }
            set { _hard_dropTemplate3 = value; }
        }
        private   int _hard_star3;
        /// <summary>
        /// Star values are unchecked ints, and because of IsRequired a zero star is still written
        /// rather than left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"hard_star3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hard_star3
        {
            get { return _hard_star3; }
            set { _hard_star3 = value; }
        }
    
        /// <summary>
        /// Reports only entry; areaEntry and the other fields are not folded into the value.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    } 
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
