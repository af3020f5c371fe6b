/*
 * Carries a weapon id plus three quest flags as a protobuf-net contract. All four members are
 * required, so even a false flag or a zero id is written to the wire, unlike the optional fields
 * of the other contracts.
 */
using System;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// MythWeapon
    /// </summary>
    [Serializable, ProtoContract(Name = "MythWeapon")]
    public class MythWeapon : IExtensible
    {

        /// <summary>
        /// Encoded as a two's complement varint: a small positive id takes a single byte, while a
        /// negative one takes ten.
        /// </summary>
        private int _weaponid;
        /// <summary>
        /// 武器唯一id
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"weaponid", DataFormat = DataFormat.TwosComplement)]
        public int weaponid
        {
            get { return _weaponid; }
            set { _weaponid = value; }
        }

        /// <summary>
        /// The three flags follow one pattern. Bools use the default varint form, so each costs a
        /// key byte plus one value byte.
        /// </summary>
        private bool _quest1;
        /// <summary>
        /// 是否已经开启任务1
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"quest1", DataFormat = DataFormat.Default)]
        public bool quest1
        {
            get { return _quest1; }
            set { _quest1 = value; }
        }

        private bool _quest2;
        /// <summary>
        /// 是否已经开启任务2
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"quest2", DataFormat = DataFormat.Default)]
        public bool quest2
        {
            get { return _quest2; }
            set { _quest2 = value; }
        }

        private bool _quest3;
        /// <summary>
        /// 是否已经开启任务3
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"quest3", DataFormat = DataFormat.Default)]
        public bool quest3
        {
            get { return _quest3; }
            set { _quest3 = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }


    }
}
