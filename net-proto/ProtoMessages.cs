/*
 * Declares a set of protobuf-net message contracts. Each one is a class of private backing fields
 * exposed through get/set properties, and the ProtoMember attributes fix each field's wire tag,
 * schema name and integer encoding. Every class derives from ISessionable and overrides
 * setSession. All but C2S_Login keep tags 1 and 2 for pid and key and fill them only from that
 * call, so a caller sets the session, fills the payload fields from tag 3 on, and then serializes.
 * Required members are always written, while optional ones are written only when they differ from
 * the DefaultValue that also initializes their field. The encoded bytes carry no class name, so
 * the reader must already know which class to decode into.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace Net {

  #region Messages
  /// <summary>
  /// Sets the pattern the rest of the file repeats: the session pair at tags 1 and 2, then an
  /// optional payload member at tag 3. The ProtoContract Name is used for schema naming only and
  /// never appears in the encoded bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildBossGetHistory")]
  public class C2S_GuildBossGetHistory : ISessionable {
    /// <summary>
    /// Tag 1 of every message that has a session. Because it is required it is written even when it
    /// holds 0, so a message serialized before setSession still sends pid 0 rather than leaving the
    /// field out.
    /// </summary>
    private int _pid;
    /// <summary>
    /// TwosComplement encodes the int as a plain varint: a small positive value takes one byte and
    /// a large one up to five. Any negative value is sign-extended to 64 bits and always takes ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    /// <summary>
    /// Tag 2, filled only by setSession. Like pid, it is sent even when it is 0.
    /// </summary>
    private int _key;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Optional with default 0. The initializer and DefaultValue must agree, because protobuf-net
    /// skips writing the member when it equals the DefaultValue, and a reader that sees no tag 3
    /// keeps the initializer's value. With boss_entry = 0, only tags 1 and 2 reach the wire and the
    /// receiver still reads 0.
    /// </summary>
    private int _boss_entry = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"boss_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_entry
    {
      get { return _boss_entry; }
      set { _boss_entry = value; }
    }
    /// <summary>
    /// Writes the two arguments straight into the backing fields for tags 1 and 2. Nothing else in
    /// the class sets them, so it must run before serialization or both go out as 0.
    /// </summary>
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Carries only the session pair, so its encoding is just tags 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildBossGetInfo")]
  public class C2S_GuildBossGetInfo : ISessionable {
    private int _pid;
    /// <summary>
    /// ProtoMemberAttribute is the same attribute as the shorter ProtoMember spelling above. The
    /// tag number, not the Name, identifies the field on the wire, so both ends must agree on every
    /// number.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session-only, with the same bytes as C2S_GuildBossGetInfo; only the class the reader decodes
  /// into tells the two apart.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildBossGuwu")]
  public class C2S_GuildBossGuwu : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Same shape as C2S_GuildBossGetHistory: the session pair plus an optional boss_entry at tag 3
  /// that defaults to 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildBossOpen")]
  public class C2S_GuildBossOpen : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Setting 0 here looks the same on the wire as never setting it, because a 0 is skipped and
    /// the reader's initializer supplies 0 again.
    /// </summary>
    private int _boss_entry = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"boss_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_entry
    {
      get { return _boss_entry; }
      set { _boss_entry = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus one required string at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildDismiss")]
  public class C2S_GuildDismiss : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// DataFormat.Default on a string means a length-prefixed UTF-8 byte run. Because it is
    /// required, an empty string is still written, as a zero-length field.
    /// </summary>
    private string _password;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus a required int at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildDonation")]
  public class C2S_GuildDonation : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Required, unlike the optional entry members elsewhere in this file, so 0 is sent explicitly
    /// instead of being left out.
    /// </summary>
    private int _donation_entry;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"donation_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int donation_entry
    {
      get { return _donation_entry; }
      set { _donation_entry = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus a required guild_id at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildFindById")]
  public class C2S_GuildFindById : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Sent as a varint even when it is 0. A negative id would cost ten bytes.
    /// </summary>
    private int _guild_id;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"guild_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int guild_id
    {
      get { return _guild_id; }
      set { _guild_id = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus a required string at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildFindByName")]
  public class C2S_GuildFindByName : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Length-prefixed UTF-8. A name with multibyte characters takes more bytes than its character
    /// count, and the length prefix counts bytes.
    /// </summary>
    private string _guild_name;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"guild_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string guild_name
    {
      get { return _guild_name; }
      set { _guild_name = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Has a payload member named playerid at tag 3 that is separate from the session pid at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildKickUser")]
  public class C2S_GuildKickUser : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// A field whose name is the same as setSession's parameter; the method below depends on which
    /// of the two the name resolves to.
    /// </summary>
    private int _playerid;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerid
    {
      get { return _playerid; }
      set { _playerid = value; }
    }
    /// <summary>
    /// Inside this method the parameter _playerid hides the field of the same name, so _pid
    /// receives the argument and the tag-3 field is left untouched. Renaming the parameter without
    /// changing the body would make _pid copy the tag-3 field instead.
    /// </summary>
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Same layout as C2S_GuildDismiss: the session pair and a required string at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildSetDismissPwd")]
  public class C2S_GuildSetDismissPwd : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Required string at tag 3, written even when empty.
    /// </summary>
    private string _password;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string password
    {
      get { return _password; }
      set { _password = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus a required bool at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildSetJoinMode")]
  public class C2S_GuildSetJoinMode : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// A bool with DataFormat.Default is a varint of 0 or 1. Because it is required, false is sent
    /// as an explicit 0 rather than being omitted.
    /// </summary>
    private bool _is_free_join;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"is_free_join", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool is_free_join
    {
      get { return _is_free_join; }
      set { _is_free_join = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus a required string at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildSetNotice")]
  public class C2S_GuildSetNotice : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Length-prefixed UTF-8 with no size limit in this class; any length check happens outside it.
    /// </summary>
    private string _notice;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string notice
    {
      get { return _notice; }
      set { _notice = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Same layout as C2S_GuildKickUser: the session pair and a payload playerid at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildSetViceLeader")]
  public class C2S_GuildSetViceLeader : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Payload member at tag 3; it is not the session pid at tag 1.
    /// </summary>
    private int _playerid;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerid
    {
      get { return _playerid; }
      set { _playerid = value; }
    }
    /// <summary>
    /// As in C2S_GuildKickUser, the parameter _playerid hides the tag-3 field here, so only _pid
    /// and _key change.
    /// </summary>
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Two optional entry members that use -1, not 0, as their unset value; either one can be left at
  /// -1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildShopBuy")]
  public class C2S_GuildShopBuy : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Example: with advance_entry = 5 and normal_entry left at -1, only tags 1, 2 and 3 are
    /// written, and a reader of this class gets normal_entry = -1 from its initializer. Any other
    /// negative value is written and costs ten bytes as a TwosComplement varint.
    /// </summary>
    private int _advance_entry = -1;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"advance_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int advance_entry
    {
      get { return _advance_entry; }
      set { _advance_entry = value; }
    }
    /// <summary>
    /// The initializer and DefaultValue are both -1. If the DefaultValue changed alone, an omitted
    /// value would decode to the initializer instead of the value that was sent.
    /// </summary>
    private int _normal_entry = -1;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"normal_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(-1)]
    public int normal_entry
    {
      get { return _normal_entry; }
      set { _normal_entry = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session-only message: tags 1 and 2 and nothing else.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildShopList")]
  public class C2S_GuildShopList : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus an optional entry at tag 3 with default 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildTakenActivityBox")]
  public class C2S_GuildTakenActivityBox : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// At 0 this member is not written, so a reader cannot tell an explicit 0 from an unset value.
    /// </summary>
    private int _guild_activity_box_entry = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"guild_activity_box_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guild_activity_box_entry
    {
      get { return _guild_activity_box_entry; }
      set { _guild_activity_box_entry = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session-only message; its encoding matches every other session-only class here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildWarGetInfo")]
  public class C2S_GuildWarGetInfo : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session-only message: pid and key, both required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildWarGetRank")]
  public class C2S_GuildWarGetRank : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session-only message with no payload fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildWarMatch")]
  public class C2S_GuildWarMatch : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session-only message; it has no members beyond pid and key.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildWarSetAutofight")]
  public class C2S_GuildWarSetAutofight : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus two optional members, a bool at tag 3 and an int at tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_GuildWarTakenPointBox")]
  public class C2S_GuildWarTakenPointBox : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// (bool)false equals default(bool). When is_player is false and the entry is 0, neither tag 3
    /// nor tag 4 is written. Setting is_player to true adds tag 3 with the single value 1.
    /// </summary>
    private bool _is_player = (bool)false;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"is_player", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((bool)false)]
    public bool is_player
    {
      get { return _is_player; }
      set { _is_player = value; }
    }
    /// <summary>
    /// Optional at tag 4 with default 0, and independent of is_player: each is omitted or written
    /// on its own.
    /// </summary>
    private int _guildwar_pointbox_entry = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"guildwar_pointbox_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guildwar_pointbox_entry
    {
      get { return _guildwar_pointbox_entry; }
      set { _guildwar_pointbox_entry = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus a required itemid at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_ItemCombine")]
  public class C2S_ItemCombine : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Required, so it is written even at 0.
    /// </summary>
    private int _itemid;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"itemid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemid
    {
      get { return _itemid; }
      set { _itemid = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus an optional location_entry at tag 3 that defaults to 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_KeepOnlieEnd")]
  public class C2S_KeepOnlieEnd : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Omitted on the wire when it is 0; the reader's initializer then supplies 0.
    /// </summary>
    private int _location_entry = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"location_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int location_entry
    {
      get { return _location_entry; }
      set { _location_entry = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Extends the layout of C2S_KeepOnlieEnd with an optional bool at tag 4 and a repeated int list
  /// at tag 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_KeepOnlieStart")]
  public class C2S_KeepOnlieStart : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    private int _location_entry = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"location_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int location_entry
    {
      get { return _location_entry; }
      set { _location_entry = value; }
    }
    /// <summary>
    /// Optional and defaulting to false, so it costs no bytes unless it is true.
    /// </summary>
    private bool _is_free = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"is_free", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_free
    {
      get { return _is_free; }
      set { _is_free = value; }
    }
    /// <summary>
    /// Get-only and readonly: callers add ids to the existing list instead of assigning a new one,
    /// and protobuf-net adds decoded elements into this same instance. With no IsPacked option,
    /// each element goes out as its own tag-5 varint, so cardids {3, 7} adds two tag-5 entries and
    /// an empty list adds none.
    /// </summary>
    private readonly scg::List<int> _cardids = new scg::List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"cardids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public scg::List<int> cardids
    {
      get { return _cardids; }
    }
    /// <summary>
    /// Fills tags 1 and 2 only; it leaves cardids and the other payload members as they are.
    /// </summary>
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// Session pair plus a required entry at tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_LevelRewardTaken")]
  public class C2S_LevelRewardTaken : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Required, so 0 is written explicitly.
    /// </summary>
    private int _level_reward_entry;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"level_reward_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int level_reward_entry
    {
      get { return _level_reward_entry; }
      set { _level_reward_entry = value; }
    }
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  /// <summary>
  /// The only message here without pid and key: tags 1 to 3 carry userid, platformType and token,
  /// all three required.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_Login")]
  public class C2S_Login : ISessionable {
    /// <summary>
    /// Tag 1 here is a length-prefixed string, not the int pid that other messages use at tag 1, so
    /// this layout differs from theirs.
    /// </summary>
    private string _userid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"userid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userid
    {
      get { return _userid; }
      set { _userid = value; }
    }
    /// <summary>
    /// An enum with TwosComplement travels as the varint of its underlying number. Renumbering
    /// PlatformType members changes what the other end reads.
    /// </summary>
    private PlatformType _platformType;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"platformType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public PlatformType platformType
    {
      get { return _platformType; }
      set { _platformType = value; }
    }
    /// <summary>
    /// Required string at tag 3, sent even when empty.
    /// </summary>
    private string _token;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    /// <summary>
    /// Empty body: this class has no session fields, so a call leaves the message unchanged and the
    /// arguments are dropped.
    /// </summary>
    public override void setSession(int _playerid,int _sessionkey)
    {
    }
  }

  /// <summary>
  /// Session pair plus a required entry at tag 3, the same layout as C2S_LevelRewardTaken.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2S_LoginRewardTaken")]
  public class C2S_LoginRewardTaken : ISessionable {
    private int _pid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    private int _key;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    /// <summary>
    /// Required, so it is written even when it is 0.
    /// </summary>
    private int _login_reward_entry;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"login_reward_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int login_reward_entry
    {
      get { return _login_reward_entry; }
      set { _login_reward_entry = value; }
    }
    /// <summary>
    /// Same as every other setSession here: it copies the two arguments into tags 1 and 2 and
    /// nothing else.
    /// </summary>
    public override void setSession(int _playerid,int _sessionkey)
    {
		_pid = _playerid;
		_key = _sessionkey;
    }
  }

  #endregion

}

#pragma warning restore 1591, 0612, 3021
#endregion
