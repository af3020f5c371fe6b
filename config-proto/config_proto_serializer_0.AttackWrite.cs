public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel{
  /// <summary>
  /// Writes one Cfg.Attack as protobuf fields 1 to 24, in ascending field-number order, with no
  /// length prefix or end marker. Each field is written as a key followed by its value. The key is
  /// (field &lt;&lt; 3) | wire type: 0 for varint and 5 for Fixed32. Ints and enums go out as
  /// varints, floats as 4-byte Fixed32, and the two list fields as one repeated entry per element.
  /// The caller must open and close any enclosing message around this call.
  /// </summary>
  private static void Write(Cfg.Attack attack
    , ProtoBuf.ProtoWriter writer){
    // Only the exact Cfg.Attack type gets past this check; any derived instance goes to
    // ThrowUnexpectedSubtype. A null attack fails earlier, because GetType on null raises
    // NullReferenceException before anything is written.
    if(attack.GetType()!=typeof(Cfg.Attack)){
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Cfg.Attack), attack.GetType());
    }
    //codepath:0
    global::System.Int32 entry = default;
    // No field is skipped when it holds its default value. An entry of 0 still costs the key byte
    // 0x08 plus a one-byte varint 0x00, and the same holds for every scalar field below.
    entry = (global::System.Int32)((attack.entry));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // This is protobuf int32 varint encoding. For example, 300 becomes the two bytes 0xAC 0x02,
    // while any negative value is sign-extended and takes 10 bytes, so -1 costs 10 bytes after the
    // key.
    ProtoBuf.ProtoWriter.WriteInt32(entry, writer);
    //codepath:1
    global::System.Int32 seq = default;
    // Field 2 uses key (2 << 3) | 0 = 0x10. The value is read through the member Seq as it stands
    // and cast to Int32 like the other ints.
    seq = (global::System.Int32)((attack.Seq));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(seq, writer);
    //codepath:2
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
    // The key for field 3 is already written before the enum is checked. If the check fails, the
    // writer holds a dangling key and the output so far cannot be used. The accepted values are 0
    // to 4, and each is written as the same integer.
    switch((int)(attack.weaponAttribute)){
      case 0 : {
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      }
      case 1 : {
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      }
      case 2 : {
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      }
      case 3 : {
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      }
      case 4 : {
        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      }
      default:{
        // This is reached for any weaponAttribute outside 0 to 4, such as a value cast from 5 or
        // -1. The raw value is handed to the writer's enum error path instead of being written.
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, attack.weaponAttribute);
        break;
      }
    }
  //--codepath:3
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
    // attackTarget accepts 0 to 6 and writes each value unchanged under key 0x20 (field 4,
    // varint). A value of 7 falls to the default branch after the key is written.
    switch((int)(attack.attackTarget)){
      case 0 : {
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      }
      case 1 : {
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      }
      case 2 : {
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      }
      case 3 : {
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      }
      case 4 : {
        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      }
      case 5 : {
        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      }
      case 6 : {
        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      }
      default:{
        // This is the same error path as field 3. Because fields 1 to 3 and the key for field 4
        // are already in the writer, a failure here leaves a partly written message.
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, attack.attackTarget);
        break;
      }
    }
  //--codepath:4
    //codepath:5
    global::System.Int32 damageValue = default;
    // damageValue goes out as field 5, varint, with key 0x28. Negative damage values take the
    // 10-byte form shown for field 1.
    damageValue = (global::System.Int32)((attack.damageValue));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(damageValue, writer);
    //codepath:6
    global::System.Single damageRate = default;
    // Float fields use Fixed32, so each costs exactly 4 bytes of IEEE single-precision bits plus
    // its key, whatever the value. Even 0.0f is written in full.
    damageRate = (global::System.Single)((attack.damageRate));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
    // Field 6 has key (6 << 3) | 5 = 0x35, followed by the four little-endian bytes of damageRate.
    ProtoBuf.ProtoWriter.WriteSingle(damageRate, writer);
    //codepath:7
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
    // elementType accepts 0 to 4, the same range as weaponAttribute. It is written under key 0x38
    // (field 7, varint).
    switch((int)(attack.elementType)){
      case 0 : {
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      }
      case 1 : {
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      }
      case 2 : {
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      }
      case 3 : {
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      }
      case 4 : {
        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      }
      default:{
        // An elementType outside 0 to 4 stops serialization here, after the key for field 7 and
        // all earlier fields are written.
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, attack.elementType);
        break;
      }
    }
  //--codepath:8
    //codepath:9
    global::System.Int32 elementValue = default;
    // elementValue is field 8, varint, with key 0x40.
    elementValue = (global::System.Int32)((attack.elementValue));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(elementValue, writer);
    //codepath:10
    global::System.Single elementRate = default;
    // elementRate is field 9, Fixed32, with key (9 << 3) | 5 = 0x4D.
    elementRate = (global::System.Single)((attack.elementRate));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(elementRate, writer);
    //codepath:11
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
    // effect has the widest range in the method: 0 to 35, 36 values, each written unchanged under
    // field 10. A value such as 36 is rejected by the default branch.
    switch((int)(attack.effect)){
      case 0 : {
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      }
      case 1 : {
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      }
      case 2 : {
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      }
      case 3 : {
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      }
      case 4 : {
        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      }
      case 5 : {
        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      }
      case 6 : {
        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      }
      case 7 : {
        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
      }
      case 8 : {
        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        break;
      }
      case 9 : {
        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        break;
      }
      case 10 : {
        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        break;
      }
      case 11 : {
        ProtoBuf.ProtoWriter.WriteInt32(11, writer);
        break;
      }
      case 12 : {
        ProtoBuf.ProtoWriter.WriteInt32(12, writer);
        break;
      }
      case 13 : {
        ProtoBuf.ProtoWriter.WriteInt32(13, writer);
        break;
      }
      case 14 : {
        ProtoBuf.ProtoWriter.WriteInt32(14, writer);
        break;
      }
      case 15 : {
        ProtoBuf.ProtoWriter.WriteInt32(15, writer);
        break;
      }
      case 16 : {
        ProtoBuf.ProtoWriter.WriteInt32(16, writer);
        break;
      }
      case 17 : {
        ProtoBuf.ProtoWriter.WriteInt32(17, writer);
        break;
      }
      case 18 : {
        ProtoBuf.ProtoWriter.WriteInt32(18, writer);
        break;
      }
      case 19 : {
        ProtoBuf.ProtoWriter.WriteInt32(19, writer);
        break;
      }
      case 20 : {
        ProtoBuf.ProtoWriter.WriteInt32(20, writer);
        break;
      }
      case 21 : {
        ProtoBuf.ProtoWriter.WriteInt32(21, writer);
        break;
      }
      case 22 : {
        ProtoBuf.ProtoWriter.WriteInt32(22, writer);
        break;
      }
      case 23 : {
        ProtoBuf.ProtoWriter.WriteInt32(23, writer);
        break;
      }
      case 24 : {
        ProtoBuf.ProtoWriter.WriteInt32(24, writer);
        break;
      }
      case 25 : {
        ProtoBuf.ProtoWriter.WriteInt32(25, writer);
        break;
      }
      case 26 : {
        ProtoBuf.ProtoWriter.WriteInt32(26, writer);
        break;
      }
      case 27 : {
        ProtoBuf.ProtoWriter.WriteInt32(27, writer);
        break;
      }
      case 28 : {
        ProtoBuf.ProtoWriter.WriteInt32(28, writer);
        break;
      }
      case 29 : {
        ProtoBuf.ProtoWriter.WriteInt32(29, writer);
        break;
      }
      case 30 : {
        ProtoBuf.ProtoWriter.WriteInt32(30, writer);
        break;
      }
      case 31 : {
        ProtoBuf.ProtoWriter.WriteInt32(31, writer);
        break;
      }
      case 32 : {
        ProtoBuf.ProtoWriter.WriteInt32(32, writer);
        break;
      }
      case 33 : {
        ProtoBuf.ProtoWriter.WriteInt32(33, writer);
        break;
      }
      case 34 : {
        ProtoBuf.ProtoWriter.WriteInt32(34, writer);
        break;
      }
      case 35 : {
        ProtoBuf.ProtoWriter.WriteInt32(35, writer);
        break;
      }
      default:{
        // This is the error path for effect values outside 0 to 35. It runs after the key for
        // field 10 is written.
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, attack.effect);
        break;
      }
    }
  //--codepath:12
    //codepath:13
    global::System.Single effectValue = default;
    // effectValue is field 11, Fixed32, with key 0x5D.
    effectValue = (global::System.Single)((attack.effectValue));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(effectValue, writer);
    //codepath:14
    global::System.Single effectTime = default;
    // effectTime is field 12, Fixed32, with key 0x65. It is always 4 bytes of value.
    effectTime = (global::System.Single)((attack.effectTime));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(effectTime, writer);
    //codepath:15
    global::System.Int32 effectStack = default;
    // effectStack is field 13, varint, with key 0x68.
    effectStack = (global::System.Int32)((attack.effectStack));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(effectStack, writer);
    //codepath:16
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, writer);
    // status is field 14 and accepts 0 to 6, the same set the dispelStatus loop accepts for field
    // 19.
    switch((int)(attack.status)){
      case 0 : {
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      }
      case 1 : {
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      }
      case 2 : {
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      }
      case 3 : {
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      }
      case 4 : {
        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      }
      case 5 : {
        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      }
      case 6 : {
        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      }
      default:{
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, attack.status);
        break;
      }
    }
  //--codepath:17
    //codepath:18
    global::System.Int32 statusGain = default;
    // Field 15 has the last single-byte key in the message: (15 << 3) | 0 = 120, which still fits
    // in 7 bits.
    statusGain = (global::System.Int32)((attack.statusGain));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(statusGain, writer);
    //codepath:19
    global::System.Single statusValue = default;
    // From field 16 on, keys take two bytes. Here the key is (16 << 3) | 5 = 133, encoded as 0x85
    // 0x01.
    statusValue = (global::System.Single)((attack.statusValue));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(statusValue, writer);
    //codepath:20
    global::System.Single statusTime = default;
    // statusTime is field 17, Fixed32, with the two-byte key 0x8D 0x01.
    statusTime = (global::System.Single)((attack.statusTime));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(statusTime, writer);
    //codepath:21
    global::System.Collections.Generic.List<global::Cfg.BuffType> dispelEffects = (global::System.Collections.Generic.List<global::Cfg.BuffType>)((attack.dispelEffects));
    // A null list and an empty list both write nothing for field 18, so they look the same on the
    // wire.
    if(dispelEffects != (null)){
      // Elements are written unpacked and in list order, each with its own key. A list of three
      // buff types costs three keys of 0x90 0x01, plus one value byte each. Changing the list
      // while this loop runs makes List<T> enumeration throw.
      foreach(global::Cfg.BuffType dispelEffect in (global::System.Collections.Generic.List<global::Cfg.BuffType>)dispelEffects)
      {
        //BeginWriteField
        ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
        // Each BuffType must be in 0 to 35. If the third element is invalid, the first two entries
        // are already written when the exception path runs.
        switch((int)(dispelEffect)){
          case 0 : {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
          }
          case 1 : {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
          }
          case 2 : {
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
          }
          case 3 : {
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            break;
          }
          case 4 : {
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            break;
          }
          case 5 : {
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            break;
          }
          case 6 : {
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            break;
          }
          case 7 : {
            ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            break;
          }
          case 8 : {
            ProtoBuf.ProtoWriter.WriteInt32(8, writer);
            break;
          }
          case 9 : {
            ProtoBuf.ProtoWriter.WriteInt32(9, writer);
            break;
          }
          case 10 : {
            ProtoBuf.ProtoWriter.WriteInt32(10, writer);
            break;
          }
          case 11 : {
            ProtoBuf.ProtoWriter.WriteInt32(11, writer);
            break;
          }
          case 12 : {
            ProtoBuf.ProtoWriter.WriteInt32(12, writer);
            break;
          }
          case 13 : {
            ProtoBuf.ProtoWriter.WriteInt32(13, writer);
            break;
          }
          case 14 : {
            ProtoBuf.ProtoWriter.WriteInt32(14, writer);
            break;
          }
          case 15 : {
            ProtoBuf.ProtoWriter.WriteInt32(15, writer);
            break;
          }
          case 16 : {
            ProtoBuf.ProtoWriter.WriteInt32(16, writer);
            break;
          }
          case 17 : {
            ProtoBuf.ProtoWriter.WriteInt32(17, writer);
            break;
          }
          case 18 : {
            ProtoBuf.ProtoWriter.WriteInt32(18, writer);
            break;
          }
          case 19 : {
            ProtoBuf.ProtoWriter.WriteInt32(19, writer);
            break;
          }
          case 20 : {
            ProtoBuf.ProtoWriter.WriteInt32(20, writer);
            break;
          }
          case 21 : {
            ProtoBuf.ProtoWriter.WriteInt32(21, writer);
            break;
          }
          case 22 : {
            ProtoBuf.ProtoWriter.WriteInt32(22, writer);
            break;
          }
          case 23 : {
            ProtoBuf.ProtoWriter.WriteInt32(23, writer);
            break;
          }
          case 24 : {
            ProtoBuf.ProtoWriter.WriteInt32(24, writer);
            break;
          }
          case 25 : {
            ProtoBuf.ProtoWriter.WriteInt32(25, writer);
            break;
          }
          case 26 : {
            ProtoBuf.ProtoWriter.WriteInt32(26, writer);
            break;
          }
          case 27 : {
            ProtoBuf.ProtoWriter.WriteInt32(27, writer);
            break;
          }
          case 28 : {
            ProtoBuf.ProtoWriter.WriteInt32(28, writer);
            break;
          }
          case 29 : {
            ProtoBuf.ProtoWriter.WriteInt32(29, writer);
            break;
          }
          case 30 : {
            ProtoBuf.ProtoWriter.WriteInt32(30, writer);
            break;
          }
          case 31 : {
            ProtoBuf.ProtoWriter.WriteInt32(31, writer);
            break;
          }
          case 32 : {
            ProtoBuf.ProtoWriter.WriteInt32(32, writer);
            break;
          }
          case 33 : {
            ProtoBuf.ProtoWriter.WriteInt32(33, writer);
            break;
          }
          case 34 : {
            ProtoBuf.ProtoWriter.WriteInt32(34, writer);
            break;
          }
          case 35 : {
            ProtoBuf.ProtoWriter.WriteInt32(35, writer);
            break;
          }
          default:{
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, dispelEffect);
            break;
          }
        }
      }
    }
  //--codepath:22
    global::System.Collections.Generic.List<global::Cfg.Status> dispelStatus = (global::System.Collections.Generic.List<global::Cfg.Status>)((attack.dispelStatus));
    // dispelStatus follows the same null and empty handling as dispelEffects. Nothing is written
    // for either case.
    if(dispelStatus != (null)){
      // Each Status element gets its own field-19 key, (19 << 3) | 0 = 152, encoded as 0x98 0x01,
      // and then its value.
      foreach(global::Cfg.Status dispelledStatus in (global::System.Collections.Generic.List<global::Cfg.Status>)dispelStatus)
      {
        //BeginWriteField
        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
        // The valid range here is 0 to 6. Any other element value takes the default branch, after
        // earlier elements and the key for this one are written.
        switch((int)(dispelledStatus)){
          case 0 : {
            ProtoBuf.ProtoWriter.WriteInt32(0, writer);
            break;
          }
          case 1 : {
            ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
          }
          case 2 : {
            ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
          }
          case 3 : {
            ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            break;
          }
          case 4 : {
            ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            break;
          }
          case 5 : {
            ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            break;
          }
          case 6 : {
            ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            break;
          }
          default:{
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, dispelledStatus);
            break;
          }
        }
      }
    }
  //--codepath:23
    //codepath:24
    global::System.Single summonRate = default;
    // summonRate is field 20, Fixed32, with key 0xA5 0x01.
    summonRate = (global::System.Single)((attack.summonRate));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(summonRate, writer);
    //codepath:25
    global::System.Single shiftShapeRate = default;
    // shiftShapeRate is field 21, Fixed32, with key 0xAD 0x01.
    shiftShapeRate = (global::System.Single)((attack.shiftShapeRate));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(shiftShapeRate, writer);
    //codepath:26
    global::System.Int32 hateValue = default;
    // hateValue is field 22, varint. A negative value takes 10 bytes, as with the other signed
    // ints.
    hateValue = (global::System.Int32)((attack.hateValue));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, writer);
    ProtoBuf.ProtoWriter.WriteInt32(hateValue, writer);
    //codepath:27
    global::System.Single hateRate = default;
    // hateRate is field 23, Fixed32, with key 0xBD 0x01.
    hateRate = (global::System.Single)((attack.hateRate));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(hateRate, writer);
    //codepath:28
    global::System.Single healK = default;
    // healK is field 24 and the last field written. The method returns right after it and writes
    // no terminator, so closing the message is left to the caller.
    healK = (global::System.Single)((attack.healK));
    //BeginWriteField
    ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Fixed32, writer);
    ProtoBuf.ProtoWriter.WriteSingle(healK, writer);
  }
}
