// Request message built by SocketMgr.RequestSetSingleDeckSlot (SocketMgr.GuildBossLoginMailItem.cs); no file of the first commit declares it. Field numbers from 3 on are this project's.
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	/// <summary>
	/// Puts one card into one slot of a deck.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_SetSingleDeckSlot")]
	public class C2S_SetSingleDeckSlot : ISessionable
	{

		/// <summary>
		/// pid and key are required fields 1 and 2, so they are always serialized, even when zero;
		/// setSession is the usual way to fill them.
		/// </summary>
		private int _pid;
		private int _key;
		private int _cardid;
		private int _deckid;
		private int _slot;

		/// <summary>
		/// The parameterless constructor lets the serializer create the message when reading it
		/// back; every field starts at 0.
		/// </summary>
		public C2S_SetSingleDeckSlot() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = "pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pid
		{
			get { return _pid; }
		  	set { _pid = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = "key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int key
		{
			get { return _key; }
		  	set { _key = value; }
		}

		/// <summary>
		/// cardid, deckid and slot are optional with DefaultValue 0, so any of them left at 0 is
		/// not written and the reader gets 0 for it; for example, slot 0 travels as no field 5 at
		/// all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cardid
		{
			get { return _cardid; }
		  	set { _cardid = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "deckid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int deckid
		{
			get { return _deckid; }
		  	set { _deckid = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = "slot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int slot
		{
			get { return _slot; }
		  	set { _slot = value; }
		}

		/// <summary>
		/// Overwrites any pid and key set earlier through the properties with the session pair.
		/// </summary>
		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
