/*
 * Request message for a fight, carrying three required payload ints (duobao_entry, cost_item_entry
 * and player_id) plus an optional fight_count. setSession fills only pid and key, so the caller
 * sets the rest. player_id is a payload member distinct from pid and is not touched by setSession.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_DuobaoFight")]
	public class C2S_DuobaoFight : ISessionable
	{

		private int _pid;
		private int _key;
		private int _duobao_entry;
		private int _cost_item_entry;
		private int _player_id;
		private int _fight_count;

		public C2S_DuobaoFight() {}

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
		/// Required members 3 to 5 have no DefaultValue, so each is always serialized.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = "duobao_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int duobao_entry
		{
			get { return _duobao_entry; }
		  	set { _duobao_entry = value; }
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = "cost_item_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cost_item_entry
		{
			get { return _cost_item_entry; }
		  	set { _cost_item_entry = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = "player_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int player_id
		{
			get { return _player_id; }
		  	set { _player_id = value; }
		}

		/// <summary>
		/// fight_count is the only optional member: a value of 0 equals its DefaultValue and is
		/// left out, while the required members above are written even when 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = "fight_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fight_count
		{
			get { return _fight_count; }
		  	set { _fight_count = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
