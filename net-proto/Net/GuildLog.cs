/*
 * Carries one guild log entry as five optional protobuf fields plus retained unknown fields. Any
 * field equal to its default is omitted when written and restored to that default when read.
 */
using ProtoBuf;
using System;
namespace Net
{
	[ProtoBuf.ProtoContract(Name="GuildLog")]
	[global::System.Serializable]
	public class GuildLog : ProtoBuf.IExtensible
	{
		/// <summary>
		/// The default is the enum value 1, so 1 is what a reader assumes when logtype is absent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = "logtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((global::Net.GuildLogType)1)]
		public GuildLogType logtype { get; set; } = (global::Net.GuildLogType)1;

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = "playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int playerid { get; set; } = default(int);

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int time { get; set; } = default(int);

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "val1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int val1 { get; set; } = default(int);

		/// <summary>
		/// DataFormat.Default for a string means length-prefixed UTF-8 bytes; an empty name is not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string player_name { get; set; } = "";

		private ProtoBuf.IExtension __pbn__extensionData;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		=> ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
