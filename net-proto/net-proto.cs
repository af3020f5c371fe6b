/*
 * Defines client-to-server request messages as protobuf-net contracts, one class per request, and
 * each request class carries the sender's player id and session key as required fields 1 and 2,
 * followed by any request-specific fields. Every request class derives from ISessionable, so code
 * that holds a request only through that base type can still stamp the session pair with
 * setSession, which writes the same backing fields that the pid and key properties expose.
 * Optional scalar fields are left off the wire when they equal their initializer value and read
 * back as that value when absent. List fields are get-only and pre-created, and decoding fills
 * them one element at a time.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Net
{
  /// <summary>
  /// Common base for every request below, so one routine can attach the session pair to a request
  /// without knowing its concrete type.
  /// </summary>
  public abstract class ISessionable
  {
    /// <summary>
    /// Implementations store the two values into the message's tag 1 and tag 2 backing fields and
    /// overwrite whatever was there before.
    /// </summary>
    public abstract void setSession(int _pid, int _key);
  }
  
  /// <summary>
  /// Session-only request: its whole payload is the two required varints. For example, pid 7 and
  /// key 300 encode as 08 07 10 AC 02, because tag 1 varint gives key byte 0x08, tag 2 gives 0x10,
  /// and 300 splits into 7-bit groups 0x2C|0x80 and 0x02.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AddStaminaByEat")]
  public class C2S_AddStaminaByEat : ISessionable
	{
    /// <summary>
    /// Backing fields shared by the pid/key properties and setSession, so a value set either way is
    /// what gets serialized.
    /// </summary>
    private int _pid = default(int);
    private int _key = default(int);
	  
    /// <summary>
    /// IsRequired makes protobuf-net write this field even when it is 0. TwosComplement means a
    /// plain int32 varint, so a negative id costs ten bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Writes the fields directly rather than through the properties. The result is the same, since
    /// the setters do nothing else.
    /// </summary>
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Carries three optional fields after the session pair. Because every optional field equals its
  /// default when unset, a message that only had setSession called on it encodes just tags 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AfterArenaFight")]
  public class C2S_AfterArenaFight : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    /// <summary>
    /// Initializer values match the DefaultValue attributes below. That match is what lets an
    /// omitted field decode back to the value the sender had.
    /// </summary>
    private int _arena_id = default(int);
    private int _deckid = default(int);
    private bool _result = default(bool);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// With IsRequired false and DefaultValue 0, an arena_id of 0 is not written at all, and 5 is
    /// written as 18 05 (tag 3 varint key byte 0x18). The receiver therefore cannot tell an
    /// explicit 0 from a field that was never set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"arena_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int arena_id
    {
      get { return _arena_id; }
      set { _arena_id = value; }
    }
    
    /// <summary>
    /// Same omission rule as arena_id, under tag 4 (key byte 0x20).
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"deckid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int deckid
    {
      get { return _deckid; }
      set { _deckid = value; }
    }
    
    /// <summary>
    /// Default data format for bool is a 0/1 varint. False is omitted because of the DefaultValue,
    /// and true encodes as 28 01 under tag 5.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"result", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool result
    {
      get { return _result; }
      set { _result = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Unlike most request-specific fields in this namespace, the opponent id here is required, so it
  /// is always present in the encoded bytes, even as 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AfterGroupPvpFight")]
  public class C2S_AfterGroupPvpFight : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _oppo_playerid = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// IsRequired true with no DefaultValue: protobuf-net always writes this member, so a 0 still
    /// produces 18 00 on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"oppo_playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oppo_playerid
    {
      get { return _oppo_playerid; }
      set { _oppo_playerid = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus one optional damage value under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AfterGuildBossFight")]
  public class C2S_AfterGuildBossFight : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _boss_damage = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Omitted when 0. Since the format is TwosComplement rather than ZigZag, a negative damage
    /// value encodes as a ten-byte varint instead of a short one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"boss_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_damage
    {
      get { return _boss_damage; }
      set { _boss_damage = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Carries an optional fighter id and an optional win flag. When both are left at 0/false, the
  /// encoded message holds only the session fields.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AfterGuildWarFight")]
  public class C2S_AfterGuildWarFight : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _fighter_pid = default(int);
    private bool _is_win = default(bool);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Tag 3, omitted on the wire when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"fighter_pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int fighter_pid
    {
      get { return _fighter_pid; }
      set { _fighter_pid = value; }
    }
    
    /// <summary>
    /// Tag 4 bool, omitted when false, so a loss and an unset flag encode identically.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"is_win", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus one optional integer under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AfterTowerFight")]
  public class C2S_AfterTowerFight : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _used_time = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Omitted when 0. Any positive value up to 127 fits in a single varint byte after the 0x18 key
    /// byte, for example 60 encodes as 18 3C.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"used_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int used_time
    {
      get { return _used_time; }
      set { _used_time = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Has the same field tags, types and defaults as C2S_AfterGuildBossFight. Equal values therefore
  /// produce identical bytes, and the payload alone does not reveal which of the two classes it was
  /// encoded from.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AfterWorldBoss")]
  public class C2S_AfterWorldBoss : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _boss_damage = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Tag 3, omitted when 0. Same encoding as boss_damage in C2S_AfterGuildBossFight.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"boss_damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int boss_damage
    {
      get { return _boss_damage; }
      set { _boss_damage = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus an optional allbuy_id under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AllBuyTaken")]
  public class C2S_AllBuyTaken : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _allbuy_id = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// An id of 0 is indistinguishable from an absent field, because both decode to the initializer
    /// value 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"allbuy_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int allbuy_id
    {
      get { return _allbuy_id; }
      set { _allbuy_id = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus one optional integer named entry.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AllLoginTaken")]
  public class C2S_AllLoginTaken : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _entry = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Tag 3 varint, skipped when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int entry
    {
      get { return _entry; }
      set { _entry = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus an optional guildid under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_ApplyGuild")]
  public class C2S_ApplyGuild : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _guildid = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Omitted when 0, so a request built without setting guildid still encodes and decodes, with
    /// guildid 0 on both sides.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"guildid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int guildid
    {
      get { return _guildid; }
      set { _guildid = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session-only request. Apart from the contract name, its wire layout matches the other
  /// session-only classes here.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_ArenaTopList")]
  public class C2S_ArenaTopList : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Carries two optional integers after the session pair, under tags 3 and 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_AutoSkillLevelup")]
  public class C2S_AutoSkillLevelup : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _cardid = default(int);
    private int _auto_index = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Tag 3, omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"cardid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int cardid
    {
      get { return _cardid; }
      set { _cardid = value; }
    }
    
    /// <summary>
    /// Tag 4, omitted when 0. Because 0 is the default, an index of 0 is never written, and it
    /// decodes as 0 from the initializer.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"auto_index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int auto_index
    {
      get { return _auto_index; }
      set { _auto_index = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session-only request: the encoded form contains only tags 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BeforeGuildBossFight")]
  public class C2S_BeforeGuildBossFight : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session-only request with the same layout as C2S_BeforeGuildBossFight, distinguished only by
  /// its .NET type and contract name.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BeforePurchase")]
  public class C2S_BeforePurchase : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session-only request. Its bytes match the other session-only classes when pid and key are
  /// equal.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BeforeWorldBossFight")]
  public class C2S_BeforeWorldBossFight : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus an optional add_type under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BloodfightAddbuf")]
  public class C2S_BloodfightAddbuf : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _add_type = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Omitted when 0, so a type value of 0 cannot be sent explicitly, though it is still what the
    /// receiver reads.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"add_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int add_type
    {
      get { return _add_type; }
      set { _add_type = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// The only request here with a list of nested objects: an optional win flag under tag 3 and a
  /// repeated BloodCardSlot field under tag 4.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BloodfightAfterFight")]
  public class C2S_BloodfightAfterFight : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private bool _is_win = default(bool);
    /// <summary>
    /// Readonly and created up front, so the property never returns null and deserialization adds
    /// decoded elements into this same list instance.
    /// </summary>
    private readonly List<BloodCardSlot> _cardslots = new List<BloodCardSlot>();
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Tag 3 bool, left off the wire when false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"is_win", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_win
    {
      get { return _is_win; }
      set { _is_win = value; }
    }
    
    /// <summary>
    /// Get-only, with no IsRequired or DefaultValue. Each element is written as its own tag 4
    /// entry, and an empty list writes nothing and decodes back to an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"cardslots", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<BloodCardSlot> cardslots
    {
      get { return _cardslots; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session-only request, carrying nothing beyond tags 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BloodfightChart")]
  public class C2S_BloodfightChart : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session-only request, carrying nothing beyond tags 1 and 2.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BloodfightMatch")]
  public class C2S_BloodfightMatch : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus one optional integer under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BroadcastGetList")]
  public class C2S_BroadcastGetList : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _broad_cast_maxid = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Here broad_cast_maxid is tag 3, whereas in C2S_BroadcastSendMessage it is tag 4, so the two
    /// messages cannot be decoded as each other for this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"broad_cast_maxid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int broad_cast_maxid
    {
      get { return _broad_cast_maxid; }
      set { _broad_cast_maxid = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Carries a string and an integer after the session pair. The string sits before the integer in
  /// tag order, unlike C2S_BroadcastGetList where the integer is tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BroadcastSendMessage")]
  public class C2S_BroadcastSendMessage : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    /// <summary>
    /// Initialized to the empty string, matching the DefaultValue below, so a message decoded
    /// without tag 3 reports "" rather than null.
    /// </summary>
    private string _message = "";
    private int _broad_cast_maxid = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Written as a length-prefixed UTF-8 field under tag 3 and omitted when empty. For example,
    /// "hi" encodes as 1A 02 68 69, with key byte 0x1A for tag 3 length-delimited.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"message", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
    public string message
    {
      get { return _message; }
      set { _message = value; }
    }
    
    /// <summary>
    /// Tag 4 here (key byte 0x20), omitted when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"broad_cast_maxid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int broad_cast_maxid
    {
      get { return _broad_cast_maxid; }
      set { _broad_cast_maxid = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus an optional buy_type under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BuyMianzhanItem")]
  public class C2S_BuyMianzhanItem : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _buy_type = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Omitted when 0. Values 1 to 127 take one varint byte after the key byte 0x18.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"buy_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int buy_type
    {
      get { return _buy_type; }
      set { _buy_type = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus an optional mythshop_entry under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BuyMythShopItem")]
  public class C2S_BuyMythShopItem : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private int _mythshop_entry = default(int);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Tag 3, omitted when 0, so an entry value of 0 and an absent field decode the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"mythshop_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
    public int mythshop_entry
    {
      get { return _mythshop_entry; }
      set { _mythshop_entry = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Session pair plus a single optional bool under tag 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_BuyWenzhangLeftTime")]
  public class C2S_BuyWenzhangLeftTime : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    private bool _is_wenzhang = default(bool);
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// False is never written, so the encoded message for false is just the session fields, and
    /// true adds 18 01.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"is_wenzhang", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
    public bool is_wenzhang
    {
      get { return _is_wenzhang; }
      set { _is_wenzhang = value; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
  
  /// <summary>
  /// Carries two independent integer lists after the session pair. Either list may be empty, in
  /// which case its tag does not appear at all.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"C2S_CardDisassembly")]
  public class C2S_CardDisassembly : ISessionable
	{
    private int _pid = default(int);
    private int _key = default(int);
    /// <summary>
    /// Both lists are readonly and pre-created, so callers add ids through the getters, and
    /// decoding appends into these instances.
    /// </summary>
    private readonly List<int> _cardids = new List<int>();
    private readonly List<int> _itemids = new List<int>();
	  
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"pid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"key", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int key
    {
      get { return _key; }
      set { _key = value; }
    }
    
    /// <summary>
    /// Not marked packed, so each id becomes its own tag 3 entry. For example, cardids [3, 9]
    /// encodes as 18 03 18 09, and the order of the list is the order on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name = @"cardids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> cardids
    {
      get { return _cardids; }
    }
    
    /// <summary>
    /// Same repeated encoding under tag 4 (key byte 0x20), and it is independent of cardids, so the
    /// two lists need not have equal lengths.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name = @"itemids", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<int> itemids
    {
      get { return _itemids; }
    }
    
    public override void setSession(int _playerid, int _sessionkey)
    {
      _pid = _playerid;
      _key = _sessionkey;
    }
  }
}
