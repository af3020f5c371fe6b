/*
 * Holds one row of the Tutorial table for protobuf-net as eighteen numbered members: thirteen
 * strings, three ints for the key, template and mode, and the bools keyPoint and isRightCharacter.
 * Positions and sizes are kept as raw strings, so this class does no parsing of them. getEntry
 * overrides a base-type member and returns entry.
 */
using System;
using ProtoBuf;


namespace Cfg
{
	[global::ProtoBuf.ProtoContractAttribute(Name=@"Tutorial")]
	[global::System.Serializable]
	public class Tutorial : IExtensible
	{
	    private int _entry;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int entry
		{
            get { return _entry; }
			set { _entry = value; }
		}
	    private int _templateId;
		/// <summary>
		/// templateId and tutorialMode are plain ints with TwosComplement, and this class enforces
		/// no range on them.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"templateId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int templateId
		{
            get { return _templateId; }
			set { _templateId = value; }
		}
	    private int _tutorialMode;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"tutorialMode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int tutorialMode
		{
            get { return _tutorialMode; }
			set { _tutorialMode = value; }
		}
	    private string _requiredPanel;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"requiredPanel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string requiredPanel
		{
            get { return _requiredPanel; }
			set { _requiredPanel = value; }
		}
	    private string _requiredEvent;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"requiredEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string requiredEvent
		{
            get { return _requiredEvent; }
			set { _requiredEvent = value; }
		}
	    private string _showButtonName;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"showButtonName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string showButtonName
		{
            get { return _showButtonName; }
			set { _showButtonName = value; }
		}
	    private string _showButtonPos;
		/// <summary>
		/// showButtonPos and showButtonSize hold text, not numbers. Because the class does no
		/// parsing, a malformed value is stored and serialized unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"showButtonPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string showButtonPos
		{
            get { return _showButtonPos; }
			set { _showButtonPos = value; }
		}
	    private string _showButtonSize;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"showButtonSize", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string showButtonSize
		{
            get { return _showButtonSize; }
			set { _showButtonSize = value; }
		}
	    private string _clickTarget;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"clickTarget", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clickTarget
		{
            get { return _clickTarget; }
			set { _clickTarget = value; }
		}
	    private bool _keyPoint;
		/// <summary>
		/// keyPoint is a bool encoded as a varint 0 or 1 under the key (10 &lt;&lt; 3) | 0 = 80.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"keyPoint", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool keyPoint
		{
            get { return _keyPoint; }
			set { _keyPoint = value; }
		}
	    private string _talkText;
		/// <summary>
		/// talkText and its zh_tw_ and zh_en_ variants are three separate fields. Nothing here
		/// picks among them or falls back when one is null.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"talkText", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string talkText
		{
            get { return _talkText; }
			set { _talkText = value; }
		}
	    private string _zh_tw_talkText;
		[global::ProtoBuf.ProtoMemberAttribute(12, IsRequired = true, Name=@"zh_tw_talkText", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_tw_talkText
		{
            get { return _zh_tw_talkText; }
			set { _zh_tw_talkText = value; }
		}
	    private string _zh_en_talkText;
		[global::ProtoBuf.ProtoMemberAttribute(13, IsRequired = true, Name=@"zh_en_talkText", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string zh_en_talkText
		{
            get { return _zh_en_talkText; }
			set { _zh_en_talkText = value; }
		}
	    private string _talkVoice;
		[global::ProtoBuf.ProtoMemberAttribute(14, IsRequired = true, Name=@"talkVoice", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string talkVoice
		{
            get { return _talkVoice; }
			set { _talkVoice = value; }
		}
	    private bool _isRightCharacter;
		/// <summary>
		/// isRightCharacter sits at field 15, the last number whose key fits in one byte: (15
		/// &lt;&lt; 3) | 0 = 120.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(15, IsRequired = true, Name=@"isRightCharacter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isRightCharacter
		{
            get { return _isRightCharacter; }
			set { _isRightCharacter = value; }
		}
	    private string _characterPos;
		/// <summary>
		/// From characterPos at field 16 onward, keys need two varint bytes: (16 &lt;&lt; 3) | 2 =
		/// 130 encodes as 0x82 0x01. Each of the last three strings therefore costs at least three
		/// bytes even when it is empty.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(16, IsRequired = true, Name=@"characterPos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string characterPos
		{
            get { return _characterPos; }
			set { _characterPos = value; }
		}
	    private string _onEnterEvent;
		[global::ProtoBuf.ProtoMemberAttribute(17, IsRequired = true, Name=@"onEnterEvent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string onEnterEvent
		{
            get { return _onEnterEvent; }
			set { _onEnterEvent = value; }
		}
	    private string _closeWindows;
		/// <summary>
		/// closeWindows is a single string field rather than a repeated one, so protobuf-net reads
		/// and writes it as one value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(18, IsRequired = true, Name=@"closeWindows", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string closeWindows
		{
            get { return _closeWindows; }
			set { _closeWindows = value; }
		}


        /// <summary>
        /// Returns _entry, the same value as the entry property.
        /// </summary>
        public override int getEntry()
        {
            return _entry;
        }
	}
}
