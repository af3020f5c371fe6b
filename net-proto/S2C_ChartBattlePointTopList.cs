/*
 * Delivers a ranking list as a protobuf-net message: a required error code and a repeated
 * ChartBattlePointPlayer list under tag 2. The empty setSession override keeps no session data.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_ChartBattlePointTopList")]
  public class S2C_ChartBattlePointTopList : ISessionable {
    private Net.ErrorCode _errorCode;
    /// <summary>
    /// Readonly and preallocated, so chart_players is empty, not null, when the server sends no
    /// entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Net.ChartBattlePointPlayer> _chart_players = new global::System.Collections.Generic.List<Net.ChartBattlePointPlayer>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, Name=@"chart_players", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.ChartBattlePointPlayer> chart_players {
      get { return _chart_players; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
