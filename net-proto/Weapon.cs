/*
 * Describes one weapon as a protobuf-net contract, used by FullWeapon and by several of the weapon
 * replies. weaponid and exp are optional with zero defaults. entry, level and mythlevel are
 * required and written on every encode even when zero, so the encoded form always carries tags 2
 * to 4.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// Weapon
    /// </summary>
    [Serializable, ProtoContract(Name = "Weapon")]
    public class Weapon : IExtensible
    {
        /// <summary>
        /// 唯一id
        /// </summary>
        private int _weaponid;
        /// <summary>
        /// Optional here, although MythWeapon makes its weaponid required. A zero id is dropped on
        /// write and reads back as zero.
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(1, IsRequired = false, Name = @"weaponid", DataFormat = DataFormat.TwosComplement)]
        public int weaponid
        {
            get { return _weaponid; }
            set { _weaponid = value; }
        }

        private int _entry;
        /// <summary>
        /// 类型
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private int _level;
        /// <summary>
        /// 等级
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
		
		private int _mythlevel;
        /// <summary>
        /// 外观等级
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"mythlevel", DataFormat = DataFormat.TwosComplement)]
        public int mythlevel
        {
            get { return _mythlevel; }
            set { _mythlevel = value; }
        }

        private int _exp;
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"exp", DataFormat = DataFormat.TwosComplement)]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        
        
        /// <summary>
        /// Returns a null extension object, so fields under unknown tags are not retained.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

    }
}
