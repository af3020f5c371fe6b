/*
 * Declares two protobuf-net contracts: an equipment record keyed by a required id, and the
 * stat-rework entries it carries as a repeated child list under tag 8. Every scalar is a two's
 * complement varint. Apart from the id, each scalar is optional with a declared default, so a
 * value equal to that default is left off the wire and reads back as the same default. Neither
 * type keeps extension storage, so fields the contracts do not declare are not kept across a
 * decode and re-encode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// EquipRefactor
    /// </summary>
    [Serializable, ProtoContract(Name = "EquipRefactor")]
    public class EquipRefactor : IExtensible
    {
        /// <summary>
        /// The initializer matches the DefaultValue below. An Atk value is skipped when written,
        /// and the reader leaves the field at its initializer when the tag is missing, so it still
        /// comes back as Atk.
        /// </summary>
        private EquipRefactorType _refactor_type = EquipRefactorType.EquipRefactorType_Atk;
        [DefaultValue(EquipRefactorType.EquipRefactorType_Atk)]
        [ProtoMember(1, IsRequired = false, Name = @"refactor_type", DataFormat = DataFormat.TwosComplement)]
        public EquipRefactorType refactor_type
        {
            get { return _refactor_type; }
            set { _refactor_type = value; }
        }
        private int _add_value;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"add_value", DataFormat = DataFormat.TwosComplement)]
        public int add_value
        {
            get { return _add_value; }
            set { _add_value = value; }
        }

        /// <summary>
        /// Zero is the default, so a zero color costs no bytes, and a receiver cannot tell a sent
        /// zero from an absent field.
        /// </summary>
        private int _color;
        /// <summary>
        /// 0则是没有洗出来,不可能不限制在最高最低之间
        /// </summary>
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"color", DataFormat = DataFormat.TwosComplement)]
        public int color
        {
            get { return _color; }
            set { _color = value; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }

    }

    /// <summary>
    /// Equipment
    /// </summary>
    [Serializable, ProtoContract(Name = "Equipment")]
    public class Equipment : IExtensible
    {

        private int _equip_id;
        /// <summary>
        /// This is the only required member of Equipment, so it is written even when it is zero.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"equip_id", DataFormat = DataFormat.TwosComplement)]
        public int equip_id
        {
            get { return _equip_id; }
            set { _equip_id = value; }
        }

        private int _equip_entry;
        [DefaultValue(default(int))]
        [ProtoMember(2, IsRequired = false, Name = @"equip_entry", DataFormat = DataFormat.TwosComplement)]
        public int equip_entry
        {
            get { return _equip_entry; }
            set { _equip_entry = value; }
        }
        private int _level;
        [DefaultValue(default(int))]
        [ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = DataFormat.TwosComplement)]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }
        private int _refine_lv;
        [DefaultValue(default(int))]
        [ProtoMember(4, IsRequired = false, Name = @"refine_lv", DataFormat = DataFormat.TwosComplement)]
        public int refine_lv
        {
            get { return _refine_lv; }
            set { _refine_lv = value; }
        }
        private int _evo_lv;
        [DefaultValue(default(int))]
        [ProtoMember(5, IsRequired = false, Name = @"evo_lv", DataFormat = DataFormat.TwosComplement)]
        public int evo_lv
        {
            get { return _evo_lv; }
            set { _evo_lv = value; }
        }
        private int _stage_lv;
        [DefaultValue(default(int))]
        [ProtoMember(6, IsRequired = false, Name = @"stage_lv", DataFormat = DataFormat.TwosComplement)]
        public int stage_lv
        {
            get { return _stage_lv; }
            set { _stage_lv = value; }
        }
        private int _stage_exp;
        [DefaultValue(default(int))]
        [ProtoMember(7, IsRequired = false, Name = @"stage_exp", DataFormat = DataFormat.TwosComplement)]
        public int stage_exp
        {
            get { return _stage_exp; }
            set { _stage_exp = value; }
        }
        /// <summary>
        /// The field is readonly and the property has only a getter, so protobuf-net fills this
        /// existing list while reading. An empty list writes nothing under tag 8.
        /// </summary>
        private readonly List<EquipRefactor> _refactors = new List<EquipRefactor>();
        [ProtoMember(8, Name = @"refactors", DataFormat = DataFormat.Default)]
        public List<EquipRefactor> refactors
        {
            get { return _refactors; }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }


    }
}
