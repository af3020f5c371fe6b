#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Cfg
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GuildUpgrade")]
    public  class GuildUpgrade : IExtensible
    {
        private   int _entry;
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint. Its key byte is (1 &lt;&lt; 3) | 0 = 8, a
        /// value of 300 then takes two more bytes, and any negative value takes ten. IsRequired
        /// makes protobuf-net write the field even when it is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private   int _level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private   int _exp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private   int _maxPlayer;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"maxPlayer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int maxPlayer
        {
            get { return _maxPlayer; }
            set { _maxPlayer = value; }
        }
        private   int _admire_times;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"admire_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int admire_times
        {
            get { return _admire_times; }
            set { _admire_times = value; }
        }
        private   int _atkUp;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"atkUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int atkUp
        {
            get { return _atkUp; }
            set { _atkUp = value; }
        }
        private   int _defUp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"defUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int defUp
        {
            get { return _defUp; }
            set { _defUp = value; }
        }
        private   int _hpUp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"hpUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hpUp
        {
            get { return _hpUp; }
            set { _hpUp = value; }
        }
        private   int _hitUp;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"hitUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hitUp
        {
            get { return _hitUp; }
            set { _hitUp = value; }
        }
    
        /// <summary>
        /// Returns the backing field directly, so a change made through the entry setter is what
        /// getEntry reports.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    } 
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
