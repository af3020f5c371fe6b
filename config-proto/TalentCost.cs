/*
 * Holds a TalentCost record: six required int members on tags 1 to 6. These are depth and level,
 * alongside an item entry, an item count and a needMoney amount. Each property is a direct
 * accessor with no validation, and getEntry returns the entry value.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"TalentCost")]
    [Serializable]
    public class TalentCost : IExtensible
    {
        private int _entry;
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private int _depth;
        /// <summary>
        /// depth shares its name with the depth members of Talent and TalentGroup, but nothing in
        /// this class links the records.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"depth", DataFormat = DataFormat.TwosComplement)]
        public int depth
        {
            get { return _depth; }
            set { _depth = value; }
        }

        private int _level;
        [ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        private int _itemEntry;
        [ProtoMember(4, IsRequired = true, Name = @"itemEntry", DataFormat = DataFormat.TwosComplement)]
        public int itemEntry
        {
            get { return _itemEntry; }
            set { _itemEntry = value; }
        }

        private int _itemCount;
        [ProtoMember(5, IsRequired = true, Name = @"itemCount", DataFormat = DataFormat.TwosComplement)]
        public int itemCount
        {
            get { return _itemCount; }
            set { _itemCount = value; }
        }

        private int _needMoney;
        /// <summary>
        /// needMoney is a signed int written as a TwosComplement varint. Values from 0 to 127 cost
        /// one byte, and a negative amount costs ten.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name = @"needMoney", DataFormat = DataFormat.TwosComplement)]
        public int needMoney
        {
            get { return _needMoney; }
            set { _needMoney = value; }
        }

        public override int getEntry()
        {
            return _entry;
        }
    }
}
