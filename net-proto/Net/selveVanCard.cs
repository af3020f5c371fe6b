/*
 * Wraps a list of selveVanSlot entries as repeated field 1 of a protobuf message.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
namespace Net
{
	[ProtoBuf.ProtoContract(Name="selveVanCard")]
	[global::System.Serializable]
	public class selveVanCard : ProtoBuf.IExtensible
	{
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "slots", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<selveVanSlot> slots { get; } = new List<selveVanSlot>();

		private ProtoBuf.IExtension __pbn__extensionData;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		=> ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
