/*
 * Describes one slot as protobuf fields: a location entry, a list of card ids, two int counters
 * and a bool flag. Each is optional and omitted when it is zero, false or empty. Unknown fields
 * survive a decode and re-encode.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace Net
{
	[ProtoBuf.ProtoContract(Name="KeepOnlineSlot")]
	[global::System.Serializable]
	public class KeepOnlineSlot : ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "location_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int location_entry { get; set; } = default(int);

		/// <summary>
		/// Repeated and unpacked ints: each id goes out as its own tagged varint, and the order is
		/// preserved.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "cardids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> cardids { get; } = new List<int>();

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "used_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int used_time { get; set; } = default(int);

		/// <summary>
		/// Bools use the Default format, a one-byte varint of 0 or 1; false is not written at all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "is_free", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool is_free { get; set; } = default(bool);

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "day_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int day_times { get; set; } = default(int);

		private ProtoBuf.IExtension __pbn__extensionData;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		=> ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
