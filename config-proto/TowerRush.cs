/*
 * Holds one row of the TowerRush table as a protobuf-net contract of five ints and one bool, with
 * getEntry returning the entry value through the base type.
 */
using System;
using ProtoBuf;


namespace Cfg
{
	[global::ProtoBuf.ProtoContractAttribute(Name=@"TowerRush")]
	[global::System.Serializable]
	public class TowerRush : IExtensible
	{
	    private int _entry;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
            get { return _entry; }
			set { _entry = value; }
		}
	    private int _level;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
            get { return _level; }
			set { _level = value; }
		}
	    private int _questEntry;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"questEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int questEntry
		{
            get { return _questEntry; }
			set { _questEntry = value; }
		}
	    private int _first_dropTemplate;
		/// <summary>
		/// first_dropTemplate and dropTemplate are two independent ints at fields 4 and 5. The
		/// class holds both and chooses between neither.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"first_dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int first_dropTemplate
		{
            get { return _first_dropTemplate; }
			set { _first_dropTemplate = value; }
		}
	    private int _dropTemplate;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dropTemplate
		{
            get { return _dropTemplate; }
			set { _dropTemplate = value; }
		}
	    private bool _towerrushSpecial;
		/// <summary>
		/// A bool in the default format is encoded as a varint 0 or 1. With its key byte (6
		/// &lt;&lt; 3) | 0 = 48, it always takes two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"towerrushSpecial", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool towerrushSpecial
		{
            get { return _towerrushSpecial; }
			set { _towerrushSpecial = value; }
		}


        /// <summary>
        /// Returns the backing field behind entry.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
}
