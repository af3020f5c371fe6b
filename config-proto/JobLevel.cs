/*
 * Describes one job level row. It holds the numbers entry, level, rarity and evoLevel, a weapon
 * type, four stat values, a stone cost, and up to three item requirements stored as entry and
 * count pairs. protobuf-net maps the 16 members to tags 1 to 16, each required and written as a
 * varint. No method combines the fields; the class stores them and exposes tag 1 through getEntry.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Cfg
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"JobLevel")]
    public  class JobLevel : IExtensible
    {
        private   int _entry;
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
        private   int _rarity;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rarity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rarity
        {
            get { return _rarity; }
            set { _rarity = value; }
        }
        private   int _evoLevel;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"evoLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int evoLevel
        {
            get { return _evoLevel; }
            set { _evoLevel = value; }
        }
        private   WeaponType _weaponType;
        /// <summary>
        /// WeaponType is encoded as the enum's underlying number, so the enum's numbering must stay
        /// the same for existing data to decode the same way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"weaponType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public WeaponType weaponType
        {
            get { return _weaponType; }
            set { _weaponType = value; }
        }
        private   int _hp;
        /// <summary>
        /// hp, sp, atkVal and defVal are independent ints at tags 6 to 9; nothing here scales or
        /// combines them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int hp
        {
            get { return _hp; }
            set { _hp = value; }
        }
        private   int _sp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sp
        {
            get { return _sp; }
            set { _sp = value; }
        }
        private   int _atkVal;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"atkVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int atkVal
        {
            get { return _atkVal; }
            set { _atkVal = value; }
        }
        private   int _defVal;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"defVal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int defVal
        {
            get { return _defVal; }
            set { _defVal = value; }
        }
        private   int _costStone;
        /// <summary>
        /// A value of 300 under tag 10 is written as the key byte 80, from (10 &lt;&lt; 3) | 0,
        /// followed by the two varint bytes 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"costStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int costStone
        {
            get { return _costStone; }
            set { _costStone = value; }
        }
        private   int _item1Entry;
        /// <summary>
        /// item1Entry and item1Num form a pair only by name. They are separate tags, and the class
        /// does not require a count when an entry is set, or the reverse.
        /// </summary>
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"item1Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item1Entry
        {
            get { return _item1Entry; }
            set { _item1Entry = value; }
        }
        private   int _item1Num;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"item1Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item1Num
        {
            get { return _item1Num; }
            set { _item1Num = value; }
        }
        private   int _item2Entry;
        /// <summary>
        /// The second and third pairs use the same layout at tags 13 to 16. A row that needs fewer
        /// items still writes all six ints, because every member is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"item2Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item2Entry
        {
            get { return _item2Entry; }
            set { _item2Entry = value; }
        }
        private   int _item2Num;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"item2Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item2Num
        {
            get { return _item2Num; }
            set { _item2Num = value; }
        }
        private   int _item3Entry;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"item3Entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item3Entry
        {
            get { return _item3Entry; }
            set { _item3Entry = value; }
        }
        private   int _item3Num;
        /// <summary>
        /// Tag 16 is the only tag here whose key takes two bytes, since (16 &lt;&lt; 3) | 0 = 128
        /// does not fit in one varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"item3Num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int item3Num
        {
            get { return _item3Num; }
            set { _item3Num = value; }
        }
    
        /// <summary>
        /// Gives the base type the tag 1 value; level, rarity and evoLevel play no part in it.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    } 
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
