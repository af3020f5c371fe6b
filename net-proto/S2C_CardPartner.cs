/*
 * Returns a required error code and a list of CardPartner entries as a protobuf-net message;
 * setSession is empty.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_CardPartner")]
  public class S2C_CardPartner : ISessionable {
    private Net.ErrorCode _errorCode;
    private readonly global::System.Collections.Generic.List<Net.CardPartner> _partners = new global::System.Collections.Generic.List<Net.CardPartner>();
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The list is bound to wire tag 3; peers match members by that number, so it has to agree with
    /// the sender's tag for partners.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"partners", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<Net.CardPartner> partners {
      get { return _partners; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
