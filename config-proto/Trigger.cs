/*
 * Holds one row of the Trigger table as an int key, three strings and two ints, all numbered
 * protobuf-net members, with getEntry returning the key.
 */
using System;
using ProtoBuf;


namespace Cfg
{
	[global::ProtoBuf.ProtoContractAttribute(Name=@"Trigger")]
	[global::System.Serializable]
	public class Trigger : IExtensible
	{
	    private int _entry;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
            get { return _entry; }
			set { _entry = value; }
		}
	    private string _name;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
            get { return _name; }
			set { _name = value; }
		}
	    private string _modelId;
		/// <summary>
		/// modelId is a string despite its suffix, so it is written length-delimited rather than as
		/// a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"modelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string modelId
		{
            get { return _modelId; }
			set { _modelId = value; }
		}
	    private string _effect;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string effect
		{
            get { return _effect; }
			set { _effect = value; }
		}
	    private int _addHp;
		/// <summary>
		/// addHp and addSp use TwosComplement. The type allows a negative amount, but it costs ten
		/// bytes on the wire, against one or two for small positive values.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"addHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addHp
		{
            get { return _addHp; }
			set { _addHp = value; }
		}
	    private int _addSp;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"addSp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addSp
		{
            get { return _addSp; }
			set { _addSp = value; }
		}


        /// <summary>
        /// Returns _entry.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
}
