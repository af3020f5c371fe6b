/*
 * Carries a chart reply decoded by protobuf-net from eleven tagged fields: a required error code,
 * a chart type and level range, player and guild lists, and the my_ prefixed battle point, level
 * range, quest star and guild values with their ranks. Declaration order differs from tag order,
 * and only the tags decide how bytes map to members. setSession keeps nothing.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChartGetList")]
  public class S2C_ChartGetList : ISessionable {
    private Net.ErrorCode _errorCode;
    private Net.ChartType _chart_type;
    /// <summary>
    /// The explicit default(int) initialisers give the same 0 that an int field already starts
    /// with; they change nothing on the wire.
    /// </summary>
    private int _level_range = default(int);
    private int _my_battle_point = default(int);
    private int _my_battle_point_rank = default(int);
    private int _my_level_range = default(int);
    private int _my_quest_star = default(int);
    private int _my_quest_star_rank = default(int);
    private int _my_guild_rank = default(int);
    private readonly global::System.Collections.Generic.List<Net.ChartPlayer> _players = new global::System.Collections.Generic.List<Net.ChartPlayer>();
    private readonly global::System.Collections.Generic.List<Net.ChartGuild> _guilds = new global::System.Collections.Generic.List<Net.ChartGuild>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// A chart_type equal to ChartType_BattlePoint is treated as the default and not written on
    /// serialisation; TwosComplement sends the enum as a plain varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chart_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(Net.ChartType.ChartType_BattlePoint)]
    public Net.ChartType chart_type {
      get { return _chart_type; }
      set { _chart_type = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"level_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int level_range {
      get { return _level_range; }
      set { _level_range = value; }
    }
    /// <summary>
    /// players and guilds have separate tags and are filled independently; both start empty and
    /// decoding appends to them, so one message can carry entries in either, both or neither.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.ChartPlayer> players {
      get { return _players; }
    }

    [global::ProtoBuf.ProtoMember(5, Name=@"guilds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.ChartGuild> guilds {
      get { return _guilds; }
    }

    /// <summary>
    /// Tags 6 to 11 are optional varint ints; each is omitted when it equals 0, so a rank of 0 and
    /// a missing rank read back the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"my_battle_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int my_battle_point {
      get { return _my_battle_point; }
      set { _my_battle_point = value; }
    }
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"my_battle_point_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int my_battle_point_rank {
      get { return _my_battle_point_rank; }
      set { _my_battle_point_rank = value; }
    }
    /// <summary>
    /// my_level_range has tag 8 although its field is declared right after my_battle_point; tag
    /// numbers that differ from the sender's would put values into the wrong properties.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"my_level_range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int my_level_range {
      get { return _my_level_range; }
      set { _my_level_range = value; }
    }
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"my_quest_star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int my_quest_star {
      get { return _my_quest_star; }
      set { _my_quest_star = value; }
    }
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"my_quest_star_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int my_quest_star_rank {
      get { return _my_quest_star_rank; }
      set { _my_quest_star_rank = value; }
    }
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"my_guild_rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int my_guild_rank {
      get { return _my_guild_rank; }
      set { _my_guild_rank = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
