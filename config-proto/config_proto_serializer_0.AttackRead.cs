/*
 * Turns protobuf wire data into a Cfg.Attack and turns a Cfg.AutoSkill into protobuf wire data,
 * working directly on protobuf-net's ProtoReader and ProtoWriter. The reader loops over field
 * headers and switches on the field number. The first field it sees creates the object, and each
 * enum value is range-checked before the cast. Its two repeated enum fields accept either the
 * packed or the one-header-per-element encoding. The writer emits AutoSkill fields in ascending
 * field-number order, always writes the integer entry, and writes each string only when it is not
 * null.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

    public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// When called with a non-null instance, fields read from the stream overwrite that object's
  /// members; when called with null, an object is created. The loop ends when ReadFieldHeader
  /// returns zero or less, which marks the end of this message or sub-message.
  /// </summary>
  private static Cfg.Attack Read(Cfg.Attack instance, ProtoBuf.ProtoReader source) {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
      switch (num) {
        case 1:
          // Each case creates the object lazily, before it reads the value, and registers it with
          // the reader through NoteObject. Every branch needs this check because any field number
          // can arrive first.
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.entry = source.ReadInt32();
          continue;
        case 2:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.Seq = source.ReadInt32();
          continue;
        case 3:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          int num1 = source.ReadInt32();
          // WeaponAttribute accepts only 0 through 4. For example, field 3 carrying the value 5
          // reaches ThrowEnumException instead of being cast to an undefined enum value.
          if (num1 < 0 || num1 > 4)
            source.ThrowEnumException(typeof (Cfg.WeaponAttribute), num1);
          instance.weaponAttribute = (Cfg.WeaponAttribute) num1;
          continue;
        case 4:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          int num2 = source.ReadInt32();
          if (num2 < 0 || num2 > 6)
            source.ThrowEnumException(typeof (Cfg.AttackTarget), num2);
          instance.attackTarget = (Cfg.AttackTarget) num2;
          continue;
        case 5:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.damageValue = source.ReadInt32();
          continue;
        case 6:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.damageRate = source.ReadSingle();
          continue;
        case 7:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          int num3 = source.ReadInt32();
          if (num3 < 0 || num3 > 4)
            source.ThrowEnumException(typeof (Cfg.ElementType), num3);
          instance.elementType = (Cfg.ElementType) num3;
          continue;
        case 8:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.elementValue = source.ReadInt32();
          continue;
        case 9:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.elementRate = source.ReadSingle();
          continue;
        case 10:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          int num4 = source.ReadInt32();
          // BuffType accepts 0 through 35, so a value of 35 is kept and 36 is rejected. The list
          // elements in case 18 use the same bound.
          if (num4 < 0 || num4 > 35)
            source.ThrowEnumException(typeof (Cfg.BuffType), num4);
          instance.effect = (Cfg.BuffType) num4;
          continue;
        case 11:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.effectValue = source.ReadSingle();
          continue;
        case 12:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.effectTime = source.ReadSingle();
          continue;
        case 13:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.effectStack = source.ReadInt32();
          continue;
        case 14:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          int num5 = source.ReadInt32();
          if (num5 < 0 || num5 > 6)
            source.ThrowEnumException(typeof (Cfg.Status), num5);
          instance.status = (Cfg.Status) num5;
          continue;
        case 15:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.statusGain = source.ReadInt32();
          continue;
        case 16:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.statusValue = source.ReadSingle();
          continue;
        case 17:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.statusTime = source.ReadSingle();
          continue;
        case 18:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          // The elements read below are appended to the list held in list1. That is the object's
          // existing dispelEffects list, or a new list when the member is null.
          List<Cfg.BuffType> list1 = instance.dispelEffects;
          if (list1 == null)
            list1 = new List<Cfg.BuffType>();
          // A String wire type means a packed, length-prefixed block of varints. Any other wire
          // type means each element has its own header. TryReadFieldHeader moves past the next
          // header only when that header carries the same field number (18), so a run of repeated
          // headers is read in one pass.
          if (source.WireType != ProtoBuf.WireType.String) {
            int field1 = source.FieldNumber;
            do {
              List<Cfg.BuffType> list2 = list1;
              int num6 = source.ReadInt32();
              if (num6 < 0 || num6 > 35)
                source.ThrowEnumException(typeof (Cfg.BuffType), num6);
              list2.Add((Cfg.BuffType) num6);
            }
            while (source.TryReadFieldHeader(field1));
          }
          else {
            // StartSubItem enters the length-delimited block and returns a token. That token must
            // be handed back to EndSubItem so the reader returns to the outer message once the
            // block is used up.
            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // HasSubValue stays true while bytes remain inside the packed block, and each
            // ReadInt32 consumes one varint. An empty block therefore adds nothing to the list.
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              List<Cfg.BuffType> list2 = list1;
              int num6 = source.ReadInt32();
              if (num6 < 0 || num6 > 35)
                source.ThrowEnumException(typeof (Cfg.BuffType), num6);
              list2.Add((Cfg.BuffType) num6);
            }
            ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          continue;
        case 19:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          List<Cfg.Status> list3 = instance.dispelStatus;
          if (list3 == null)
            list3 = new List<Cfg.Status>();
          // Status values are read the same way as case 18, with either encoding, but here the
          // valid range is 0 through 6.
          if (source.WireType != ProtoBuf.WireType.String) {
            int field2 = source.FieldNumber;
            do {
              List<Cfg.Status> list2 = list3;
              int num7 = source.ReadInt32();
              if (num7 < 0 || num7 > 6)
                source.ThrowEnumException(typeof (Cfg.Status), num7);
              list2.Add((Cfg.Status) num7);
            }
            while (source.TryReadFieldHeader(field2));
          }
          else {
            SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) {
              List<Cfg.Status> list2 = list3;
              int num7 = source.ReadInt32();
              if (num7 < 0 || num7 > 6)
                source.ThrowEnumException(typeof (Cfg.Status), num7);
              list2.Add((Cfg.Status) num7);
            }
            ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          continue;
        case 20:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.summonRate = source.ReadSingle();
          continue;
        case 21:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.shiftShapeRate = source.ReadSingle();
          continue;
        case 22:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.hateValue = source.ReadInt32();
          continue;
        case 23:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.hateRate = source.ReadSingle();
          continue;
        case 24:
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          instance.healK = source.ReadSingle();
          continue;
        default:
          // Field numbers not listed above are skipped with SkipField, so data containing extra
          // fields still loads. Even then, the object is still created first.
          if (instance == null)
            ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
          source.SkipField();
          continue;
      }
    // An empty message never enters the loop body, so it still yields a new Cfg.Attack holding
    // default values instead of null.
    if (instance == null)
      ProtoBuf.ProtoReader.NoteObject((object) (instance = new Cfg.Attack()), source);
    return instance;
  }


  /// <summary>
  /// Writes fields 1 through 8 of a Cfg.AutoSkill, each as a field header followed by its value, in
  /// ascending field-number order.
  /// </summary>
  private static void Write(Cfg.AutoSkill instance, ProtoBuf.ProtoWriter dest) {
    // Only the exact type Cfg.AutoSkill is accepted. An object of a derived type is passed to
    // ThrowUnexpectedSubtype, because this writer knows only the base layout.
    if (((object) instance).GetType() != typeof (Cfg.AutoSkill))
      #pragma warning disable CS0618 // Type or member is obsolete
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Cfg.AutoSkill), ((object) instance).GetType());
        #pragma warning restore CS0618 // Type or member is obsolete
        // The entry field has no default check, so it is written even when it is 0. That costs two
        // bytes: the header byte 0x08 followed by the varint 0x00.
        int num1 = instance.entry;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
    string str1 = instance.name;
    // A null string is left out of the output entirely, while an empty string is still written as
    // a header plus a zero length. On reading, a missing field and an empty one can therefore end
    // differently.
    if (str1 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str1, dest);
    }
    string str2 = instance.zh_tw_name;
    if (str2 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str2, dest);
    }
    string str3 = instance.zh_en_name;
    if (str3 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str3, dest);
    }
    string str4 = instance.desc;
    if (str4 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str4, dest);
    }
    string str5 = instance.zh_tw_desc;
    if (str5 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str5, dest);
    }
    string str6 = instance.zh_en_desc;
    if (str6 != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(str6, dest);
    }
    string str7 = instance.icon;
    // The icon string is the last field, so returning early when it is null skips only that one
    // field.
    if (str7 == null)
      return;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
    ProtoBuf.ProtoWriter.WriteString(str7, dest);
  }
}
