/*
 * Protobuf message with required pid and key and two optional ints, gem_entry and gem_count, at
 * tags 3 and 4; setSession fills pid and key.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace Net
{
	[Serializable, ProtoContract(Name=@"C2S_SelvevanGemCombine")]
	public class C2S_SelvevanGemCombine : ISessionable
	{
		private int _pid;
		[ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = DataFormat.TwosComplement)]
		public int pid
		{
			get { return _pid; }
			set { _pid = value; }
		}
		
		private int _key;
		[ProtoMember(2, IsRequired = true, Name=@"key", DataFormat = DataFormat.TwosComplement)]
		public int key
		{
			get { return _key; }
			set { _key = value; }
		}
		
		/// <summary>
		/// Both gem fields default to zero and are left out of the output when zero, so a reader
		/// also sees zero for a missing tag.
		/// </summary>
		private int _gem_entry = default(int);
		[ProtoMember(3, IsRequired = false, Name=@"gem_entry", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int gem_entry
		{
			get { return _gem_entry; }
			set { _gem_entry = value; }
		}
		
		private int _gem_count = default(int);
		[ProtoMember(4, IsRequired = false, Name=@"gem_count", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int gem_count
		{
			get { return _gem_count; }
			set { _gem_count = value; }
		}
		/// <summary>
		/// Does not touch gem_entry or gem_count.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
			this._pid = _playerid;
			this._key = _sessionkey;
		}
	}
}
