/*
 * Holds one row of the TaskExchange table as four protobuf-net members, three ints and a string,
 * plus a getEntry override that returns the entry value.
 */
using System;
using ProtoBuf;


namespace Cfg
{
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TaskExchange")]
	[global::System.Serializable]
	public class TaskExchange : IExtensible
	{
	    private int _entry;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
            get { return _entry; }
			set { _entry = value; }
		}
	    private int _dropTemplate;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dropTemplate
		{
            get { return _dropTemplate; }
			set { _dropTemplate = value; }
		}
	    private string _icon;
		/// <summary>
		/// icon is field 3 of this contract, while Task keeps its icon at field 4. Field numbers
		/// are per message, so the two never clash.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string icon
		{
            get { return _icon; }
			set { _icon = value; }
		}
	    private int _taskPoint;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"taskPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskPoint
		{
            get { return _taskPoint; }
			set { _taskPoint = value; }
		}


        /// <summary>
        /// Returns the backing field for entry.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
}
