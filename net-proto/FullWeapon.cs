/*
 * Pairs a weapon with its myth counterpart in one message. Both members are marked required, so
 * each is written under tags 1 and 2 whenever the message is encoded.
 */
using System;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// FullWeapon
    /// </summary>
    [Serializable, ProtoContract(Name = "FullWeapon")]
    public class FullWeapon : IExtensible
    {

        private Weapon _weapon;
        [ProtoMember(1, IsRequired = true, Name = @"weapon", DataFormat = DataFormat.Default)]
        public Weapon weapon
        {
            get { return _weapon; }
            set { _weapon = value; }
        }
        private MythWeapon _mythWeapon;
        [ProtoMember(2, IsRequired = true, Name = @"mythWeapon", DataFormat = DataFormat.Default)]
        public MythWeapon mythWeapon
        {
            get { return _mythWeapon; }
            set { _mythWeapon = value; }
        }

        /// <summary>
        /// Returning null gives no place to hold undeclared fields, so they do not survive a round
        /// trip.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }

    }
}
