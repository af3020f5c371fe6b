/*
 * Holds one row of the Talk table as a plain data object that protobuf-net can read and write.
 * Each value lives in a private backing field behind a get/set property. The ProtoMember attribute
 * on each property gives the field number, so serialization goes through the properties rather
 * than the fields. The entry value is also exposed through getEntry, an override of a member of
 * the base type, so code holding only the base type can read the row's key.
 */
using System;
using ProtoBuf;


namespace Cfg
{
	/// <summary>
	/// The contract Name sets the message name protobuf-net uses for this type in generated
	/// schemas. The wire data carries only field numbers, so renaming the class or a property does
	/// not change the encoded bytes.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name=@"Talk")]
	[global::System.Serializable]
	public class Talk : IExtensible
	{
	    private int _entry;
		/// <summary>
		/// Field number 1 with TwosComplement is written as a plain varint. For entry = 150 the key
		/// byte is (1 &lt;&lt; 3) | 0 = 8, followed by 0x96 0x01. A negative value in this format
		/// takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
            get { return _entry; }
			set { _entry = value; }
		}
	    private int _SeqNo;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"SeqNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SeqNo
		{
            get { return _SeqNo; }
			set { _SeqNo = value; }
		}
	    private int _talkType;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"talkType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int talkType
		{
            get { return _talkType; }
			set { _talkType = value; }
		}
	    private bool _useLeaderEntry;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"useLeaderEntry", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool useLeaderEntry
		{
            get { return _useLeaderEntry; }
			set { _useLeaderEntry = value; }
		}
	    private string _talkName;
		/// <summary>
		/// Strings use the length-delimited wire type, so field 5 is keyed as (5 &lt;&lt; 3) | 2 =
		/// 42. Changing any field number here stops existing data from landing in the right
		/// property.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"talkName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string talkName
		{
            get { return _talkName; }
			set { _talkName = value; }
		}
	    private string _zh_tw_talkName;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"zh_tw_talkName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_talkName
		{
            get { return _zh_tw_talkName; }
			set { _zh_tw_talkName = value; }
		}
	    private string _zh_en_talkName;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"zh_en_talkName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_talkName
		{
            get { return _zh_en_talkName; }
			set { _zh_en_talkName = value; }
		}
	    private int _cardEntry;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"cardEntry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardEntry
		{
            get { return _cardEntry; }
			set { _cardEntry = value; }
		}
	    private int _pos;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"pos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pos
		{
            get { return _pos; }
			set { _pos = value; }
		}
	    private string _content;
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
            get { return _content; }
			set { _content = value; }
		}
	    private string _zh_tw_content;
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"zh_tw_content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_content
		{
            get { return _zh_tw_content; }
			set { _zh_tw_content = value; }
		}
	    private string _zh_en_content;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name=@"zh_en_content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_content
		{
            get { return _zh_en_content; }
			set { _zh_en_content = value; }
		}
	    private string _emotion;
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name=@"emotion", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string emotion
		{
            get { return _emotion; }
			set { _emotion = value; }
		}
	    private string _animationClip;
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name=@"animationClip", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string animationClip
		{
            get { return _animationClip; }
			set { _animationClip = value; }
		}


        /// <summary>
        /// Returns the backing field directly, so it always matches the entry property, including
        /// after a set.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
}
