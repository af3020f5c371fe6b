/*
 * Describes a card record for protobuf-net, mapping each property to a numbered wire field. The
 * three required ints are always written. The optional ints are skipped whenever they equal zero,
 * so a reader gets zero either way. The two int lists are repeated fields filled in place, and
 * fields this contract does not know are kept in extension storage, so a decode and re-encode
 * passes them through.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace Net
{
	[ProtoBuf.ProtoContract(Name="Card")]
	[global::System.Serializable]
	public class Card : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Field numbers, not property names, identify values on the wire, so changing a number
		/// breaks data already encoded; TwosComplement stores the int as a plain varint, where a
		/// negative value takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cardid { get; set; } = default(int);

		/// <summary>
		/// Required, so entry is written even when it is 0, unlike cardid.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry { get; set; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "evolevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evolevel { get; set; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "weaponid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int weaponid { get; set; } = default(int);

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "extraAtk", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int extraAtk { get; set; } = default(int);

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = "extraDef", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int extraDef { get; set; } = default(int);

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = "extraHit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int extraHit { get; set; } = default(int);

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = "extraHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int extraHp { get; set; } = default(int);

		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = "extraAgi", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int extraAgi { get; set; } = default(int);

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = "equips_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> equips_id { get; } = new List<int>();

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = "auto_levels", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> auto_levels { get; } = new List<int>();

		/// <summary>
		/// Holds unrecognized fields and is created lazily; GetExtensionObject passes it by ref so
		/// the library can create and store it when createIfMissing is true.
		/// </summary>
		private ProtoBuf.IExtension __pbn__extensionData;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		=> ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
