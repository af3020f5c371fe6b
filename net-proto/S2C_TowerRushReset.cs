/*
 * Holds a message with a result code, optional stamina info, optional Tower_Rush state and a
 * diamond count. Each optional member stays null or 0 when its tag is absent.
 */
namespace Net {
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"S2C_TowerRushReset")]
  public class S2C_TowerRushReset : ISessionable {
    private ErrorCode _errorCode;
    private AutoGenerateInfo _staminainfo;
    private Tower_Rush _tower_rush;
    private int _diamond = default(int);
    
    public S2C_TowerRushReset() {}
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public ErrorCode errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Optional here with DefaultValue(null). S2C_TiekuangSwipe and S2C_WeakenAfterQuest mark the
    /// same AutoGenerateInfo type as required at their tag 4.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public AutoGenerateInfo staminainfo {
      get { return _staminainfo; }
      set { _staminainfo = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tower_rush", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public Tower_Rush tower_rush {
      get { return _tower_rush; }
      set { _tower_rush = value; }
    }
    /// <summary>
    /// Tag 4 belongs to the diamond count in this message, not to stamina. A value of 0 is omitted
    /// on write.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int diamond {
      get { return _diamond; }
      set { _diamond = value; }
    }
    /// <summary>
    /// Does nothing with the player id or session key.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey) {
    }
    
  }
  
}
