/*
 * Carries a reply to buying remaining time, encoded by protobuf-net as a required error code, an
 * is_wenzhang flag, optional WenzhangEvent and TieKuangEvent records and an optional diamond
 * count. Both event records have their own tags, so either, both or neither can be present; the
 * flag is a separate field, and the code does not tie it to which record is set. setSession
 * ignores its arguments.
 */
namespace Net {
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_BuyWenzhangLeftTime")]
  public class S2C_BuyWenzhangLeftTime : ISessionable {
    private Net.ErrorCode _errorCode;
    private bool _is_wenzhang;
    private Net.WenzhangEvent _wenzhang;
    private Net.TieKuangEvent _tiekuang;
    private int _diamond;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public Net.ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// false is the DefaultValue, so a false flag is omitted on write, and an absent tag leaves the
    /// field at its initial false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"is_wenzhang", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue(false)]
    public bool is_wenzhang {
      get { return _is_wenzhang; }
      set { _is_wenzhang = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"wenzhang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.WenzhangEvent))]
    public Net.WenzhangEvent wenzhang {
      get { return _wenzhang; }
      set { _wenzhang = value; }
    }
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"tiekuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(Net.TieKuangEvent))]
    public Net.TieKuangEvent tiekuang {
      get { return _tiekuang; }
      set { _tiekuang = value; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }

    public override void setSession(int _playerid, int _sessionkey) {
      }
  }
  
}
