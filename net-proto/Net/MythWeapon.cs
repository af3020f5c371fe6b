/*
 * Holds a weapon id and three quest flags as a protobuf message whose fields are all required.
 * Every field is therefore always encoded, false and zero included, and unknown fields are kept.
 */
using ProtoBuf;
using System;
namespace Net
{
	[ProtoBuf.ProtoContract(Name="MythWeapon")]
	[global::System.Serializable]
	public class MythWeapon : ProtoBuf.IExtensible
	{
		/// <summary>
		/// Plain backing fields add no checks, so any int, including a negative one, is accepted
		/// and sent.
		/// </summary>
		private int _weaponid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "weaponid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int weaponid
		{
			get { return _weaponid; }
			set { _weaponid = value; }
		}

		private bool _quest1;
		/// <summary>
		/// The Default format writes the bool as a varint of 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "quest1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool quest1
		{
			get { return _quest1; }
			set { _quest1 = value; }
		}

		private bool _quest2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "quest2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool quest2
		{
			get { return _quest2; }
			set { _quest2 = value; }
		}

		private bool _quest3;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "quest3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool quest3
		{
			get { return _quest3; }
			set { _quest3 = value; }
		}

		private ProtoBuf.IExtension __pbn__extensionData;
		IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		=> ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
	}
}
