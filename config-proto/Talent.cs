/*
 * Holds one Talent record with twenty required members on tags 1 to 20: seven strings (name, desc
 * and icon text), twelve ints and one BuffType enum. groupEntry, nextEntry and prevEntry are
 * stored as plain ints; this class neither resolves nor checks them, so links between records are
 * left to whoever reads the data. Properties are direct field accessors, and getEntry returns
 * entry.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"Talent")]
    [Serializable]
    public class Talent : IExtensible
    {
        private int _entry;
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private string _name;
        /// <summary>
        /// name uses DataFormat.Default, the usual length-delimited UTF-8 string encoding, written
        /// with key 0x12 for tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _zh_tw_name;
        [ProtoMember(3, IsRequired = true, Name = @"zh_tw_name", DataFormat = DataFormat.Default)]
        public string zh_tw_name
        {
            get { return _zh_tw_name; }
            set { _zh_tw_name = value; }
        }

        private string _zh_en_name;
        [ProtoMember(4, IsRequired = true, Name = @"zh_en_name", DataFormat = DataFormat.Default)]
        public string zh_en_name
        {
            get { return _zh_en_name; }
            set { _zh_en_name = value; }
        }

        private string _desc;
        [ProtoMember(5, IsRequired = true, Name = @"desc", DataFormat = DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        private string _zh_tw_desc;
        [ProtoMember(6, IsRequired = true, Name = @"zh_tw_desc", DataFormat = DataFormat.Default)]
        public string zh_tw_desc
        {
            get { return _zh_tw_desc; }
            set { _zh_tw_desc = value; }
        }

        private string _zh_en_desc;
        [ProtoMember(7, IsRequired = true, Name = @"zh_en_desc", DataFormat = DataFormat.Default)]
        public string zh_en_desc
        {
            get { return _zh_en_desc; }
            set { _zh_en_desc = value; }
        }

        private string _icon;
        /// <summary>
        /// icon is a plain string like the text members, length-delimited on the wire with key 0x42
        /// for tag 8.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"icon", DataFormat = DataFormat.Default)]
        public string icon
        {
            get { return _icon; }
            set { _icon = value; }
        }

        private int _needPlayerLevel;
        /// <summary>
        /// needPlayerLevel and maxLevel are unbounded ints here, and nothing relates the two or
        /// stops either being zero or negative.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"needPlayerLevel", DataFormat = DataFormat.TwosComplement)]
        public int needPlayerLevel
        {
            get { return _needPlayerLevel; }
            set { _needPlayerLevel = value; }
        }

        private int _maxLevel;
        [ProtoMember(10, IsRequired = true, Name = @"maxLevel", DataFormat = DataFormat.TwosComplement)]
        public int maxLevel
        {
            get { return _maxLevel; }
            set { _maxLevel = value; }
        }

        private int _groupEntry;
        [ProtoMember(11, IsRequired = true, Name = @"groupEntry", DataFormat = DataFormat.TwosComplement)]
        public int groupEntry
        {
            get { return _groupEntry; }
            set { _groupEntry = value; }
        }

        private int _depth;
        [ProtoMember(12, IsRequired = true, Name = @"depth", DataFormat = DataFormat.TwosComplement)]
        public int depth
        {
            get { return _depth; }
            set { _depth = value; }
        }

        private int _col;
        [ProtoMember(13, IsRequired = true, Name = @"col", DataFormat = DataFormat.TwosComplement)]
        public int col
        {
            get { return _col; }
            set { _col = value; }
        }

        private int _nextEntry;
        /// <summary>
        /// nextEntry and prevEntry sit on tags 14 and 15, the last tags with one-byte keys, since
        /// 15 &lt;&lt; 3 = 120.
        /// </summary>
        [ProtoMember(14, IsRequired = true, Name = @"nextEntry", DataFormat = DataFormat.TwosComplement)]
        public int nextEntry
        {
            get { return _nextEntry; }
            set { _nextEntry = value; }
        }

        private int _prevEntry;
        [ProtoMember(15, IsRequired = true, Name = @"prevEntry", DataFormat = DataFormat.TwosComplement)]
        public int prevEntry
        {
            get { return _prevEntry; }
            set { _prevEntry = value; }
        }

        private int _itemEntry;
        /// <summary>
        /// Every key from itemEntry on tag 16 to effectStepValue on tag 20 takes two bytes, because
        /// 16 &lt;&lt; 3 = 128 exceeds the seven bits of one varint byte. Tag 16's key is 0x80
        /// 0x01.
        /// </summary>
        [ProtoMember(16, IsRequired = true, Name = @"itemEntry", DataFormat = DataFormat.TwosComplement)]
        public int itemEntry
        {
            get { return _itemEntry; }
            set { _itemEntry = value; }
        }

        private int _itemCount;
        [ProtoMember(17, IsRequired = true, Name = @"itemCount", DataFormat = DataFormat.TwosComplement)]
        public int itemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }

        private BuffType _effect;
        /// <summary>
        /// effect is a BuffType enum written as the varint of its underlying value.
        /// </summary>
        [ProtoMember(18, IsRequired = true, Name = @"effect", DataFormat = DataFormat.TwosComplement)]
        public BuffType effect
        {
            get { return _effect; }
            set { _effect = value; }
        }

        private int _effectValue;
        [ProtoMember(19, IsRequired = true, Name = @"effectValue", DataFormat = DataFormat.TwosComplement)]
        public int effectValue
        {
            get { return _effectValue; }
            set { _effectValue = value; }
        }

        private int _effectStepValue;
        /// <summary>
        /// effectStepValue is kept separately from effectValue, and this class never combines the
        /// two.
        /// </summary>
        [ProtoMember(20, IsRequired = true, Name = @"effectStepValue", DataFormat = DataFormat.TwosComplement)]
        public int effectStepValue
        {
            get { return _effectStepValue; }
            set { _effectStepValue = value; }
        }

        /// <summary>
        /// getEntry returns _entry directly, matching the entry property.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    }
}
