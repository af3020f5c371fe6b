/*
 * Encodes one equipment change as three optional protobuf fields. Each field is left off the wire
 * when it holds its default, and unknown fields are kept for re-encoding.
 */
using ProtoBuf;
using System;
namespace Net
{
	[ProtoBuf.ProtoContract(Name="EquipRefactor")]
	[global::System.Serializable]
	public class EquipRefactor : ProtoBuf.IExtensible
	{
		/// <summary>
		/// The default is the enum value 1, not 0: a missing field reads back as 1, and a value of
		/// 1 is never written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "refactor_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((global::Net.EquipRefactorType)1)]
		public EquipRefactorType refactor_type { get; set; } = (global::Net.EquipRefactorType)1;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "add_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int add_value { get; set; } = default(int);

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int color { get; set; } = default(int);

		private ProtoBuf.IExtension __pbn__extensionData;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		=> ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
