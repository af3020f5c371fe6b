/*
 * Holds a ShopCardShow record with four required int members on tags 1 to 4, serialized by
 * protobuf-net. It is also marked Serializable, so runtime serialization covers its private
 * backing fields.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"ShopCardShow")]
    [Serializable]
    public class ShopCardShow : IExtensible
    {
        private int _entry;
        /// <summary>
        /// With DataFormat.TwosComplement each int is a plain varint, so the key byte here is 0x08
        /// and a value of 300 takes two further bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private int _drawId;
        [ProtoMember(2, IsRequired = true, Name = @"drawId", DataFormat = DataFormat.TwosComplement)]
        public int drawId
        {
            get { return _drawId; }
            set { _drawId = value; }
        }

        private int _cardEntry;
        [ProtoMember(3, IsRequired = true, Name = @"cardEntry", DataFormat = DataFormat.TwosComplement)]
        public int cardEntry
        {
            get { return _cardEntry; }
            set { _cardEntry = value; }
        }

        private int _weaponEntry;
        [ProtoMember(4, IsRequired = true, Name = @"weaponEntry", DataFormat = DataFormat.TwosComplement)]
        public int weaponEntry
        {
            get { return _weaponEntry; }
            set { _weaponEntry = value; }
        }

        public override int getEntry()
        {
            return _entry;
        }
    }
}
