/*
 * Request message for a chart list, selecting the chart by a ChartType enum and adding an integer
 * level_range. setSession fills the session pair. The two optional members are written only when
 * they differ from their DefaultValue attributes.
 */
using System;
using ProtoBuf;
using System.ComponentModel;


namespace Net
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_ChartGetList")]
	public class C2S_ChartGetList : ISessionable
	{

		private int _pid;
		private int _key;
		private ChartType _chart_type;
		private int _level_range;

		public C2S_ChartGetList() {}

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
		/// With TwosComplement an enum is sent as its underlying integer. A chart_type equal to
		/// ChartType_BattlePoint matches the DefaultValue and is therefore left out when
		/// serialized.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(ChartType.ChartType_BattlePoint)]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = "chart_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public ChartType chart_type
		{
			get { return _chart_type; }
		  	set { _chart_type = value; }
		}

		/// <summary>
		/// A level_range of 0 is likewise dropped, so the receiver cannot tell 0 from an unset
		/// range.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = "level_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level_range
		{
			get { return _level_range; }
		  	set { _level_range = value; }
		}

		public override void setSession( int _playerid, int _sessionkey ){
			_pid = _playerid;
			_key = _sessionkey;
		}
	}
}
