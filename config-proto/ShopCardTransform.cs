/*
 * Holds a ShopCardTransform record: five required int members on tags 1 to 5, namely entry,
 * rarity, itemEntry, itemNum and dust. All of them are exposed through unchecked properties.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"ShopCardTransform")]
    [Serializable]
    public class ShopCardTransform : IExtensible
    {
        private int _entry;
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private int _rarity;
        [ProtoMember(2, IsRequired = true, Name = @"rarity", DataFormat = DataFormat.TwosComplement)]
        public int rarity
        {
            get { return _rarity; }
            set { _rarity = value; }
        }

        private int _itemEntry;
        [ProtoMember(3, IsRequired = true, Name = @"itemEntry", DataFormat = DataFormat.TwosComplement)]
        public int itemEntry
        {
            get { return _itemEntry; }
            set { _itemEntry = value; }
        }

        private int _itemNum;
        [ProtoMember(4, IsRequired = true, Name = @"itemNum", DataFormat = DataFormat.TwosComplement)]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }

        private int _dust;
        /// <summary>
        /// dust is stored as given. Nothing in this class limits its range, so a negative value is
        /// accepted and serializes as a ten-byte varint under TwosComplement.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name = @"dust", DataFormat = DataFormat.TwosComplement)]
        public int dust
        {
            get { return _dust; }
            set { _dust = value; }
        }

        /// <summary>
        /// getEntry returns the raw backing field behind entry, so the two always agree.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
    }
}
