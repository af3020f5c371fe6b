/*
 * Carries a server reply as a protobuf-net contract: a required error code, an optional flag, an
 * optional Friend record and a list of BloodfightAddBuf entries, each bound to a fixed wire tag.
 * Instances are plain data holders, and the only method, setSession, has an empty body, so session
 * values passed to it are dropped.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_BloodfightMatch")]
  public class S2C_BloodfightMatch : ISessionable {
    private Net.ErrorCode _errorCode;
    private bool _showBuffAdd;
      private Net.Friend _other = null;
    /// <summary>
    /// Created once and never replaced, so buffs is never null; an empty list writes nothing, and
    /// incoming entries are appended to this same list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<Net.BloodfightAddBuf> _buffs = new global::System.Collections.Generic.List<Net.BloodfightAddBuf>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"showBuffAdd", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(false)]
    public bool showBuffAdd {
      get { return _showBuffAdd; }
      set { _showBuffAdd = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"other", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.Friend))]
    public Net.Friend other {
      get { return _other; }
      set { _other = value; }
    }
    [global::ProtoBuf.ProtoMember(4, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.BloodfightAddBuf> buffs {
      get { return _buffs; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
