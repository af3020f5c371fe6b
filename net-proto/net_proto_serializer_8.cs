/*
 * Serializes and deserializes six message types (AutoGenerateInfo, Quest, QuestRecord, Item,
 * Friend, Expedition) to and from the protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader. Each type has a Write/Read pair. Write emits fields in ascending tag order,
 * skipping most zero, null or empty values, then re-emits any unknown fields kept on the object.
 * Read loops over field headers, creates the object on the first field it sees, and stores unknown
 * tags so a later Write can send them again. Friend nests CardWeapon values as length-prefixed
 * sub-messages and hands their bodies to the CardWeapon overloads of Write and Read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_8 : TypeModel {
  /// <summary>
  /// Writes all three int fields unconditionally, so a zero value still reaches the wire; e.g.
  /// generateVal 0 becomes the header byte 0x08 followed by a 0x00 payload. The other Write methods
  /// here skip zero ints.
  /// </summary>
  private static void Write(Net.AutoGenerateInfo obj, ProtoWriter writer)
  {
    // Only the exact type passes this check; an instance of any subclass is rejected before a
    // single byte is written.
    if(obj.GetType() != typeof(Net.AutoGenerateInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.AutoGenerateInfo), obj.GetType());
    int val1 = obj.generateVal;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(val1, writer);
    int val2 = obj.max_generateVal;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(val2, writer);
    int val3 = obj.remainder;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(val3, writer);
    // Re-emits the fields that Read kept through AppendExtensionData because their tags were
    // unknown, so those fields survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Merges fields into obj, or into a new instance when obj is null, until ReadFieldHeader returns
  /// 0 at the end of the message or sub-item. A tag that appears twice overwrites the earlier
  /// value.
  /// </summary>
  private static Net.AutoGenerateInfo Read(Net.AutoGenerateInfo obj,
    ProtoReader reader)
  {
    int tag;
    while((tag = reader.ReadFieldHeader()) > 0)
      switch(tag)
      {
      case 1:
        // The instance is created on the first field and registered with NoteObject, so the
        // reader's object tracking knows it before its fields are filled.
        if(obj == null) ProtoReader.NoteObject(obj = new Net.AutoGenerateInfo(), reader);
        obj.generateVal = reader.ReadInt32();
        continue;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.AutoGenerateInfo(), reader);
        obj.max_generateVal = reader.ReadInt32();
        continue;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.AutoGenerateInfo(), reader);
        obj.remainder = reader.ReadInt32();
        continue;
      default:
        // Unrecognised tags are kept rather than dropped: the raw field goes into the object's
        // extension data, which Write appends again.
        if(obj == null) ProtoReader.NoteObject(obj = new Net.AutoGenerateInfo(), reader);
        reader.AppendExtensionData(obj);
        continue;
      }

    // An empty message still yields an instance, so a null obj with no fields read returns a new
    // object rather than null.
    if(obj == null) ProtoReader.NoteObject(obj = new Net.AutoGenerateInfo(), reader);
    return obj;
  }

  /// <summary>
  /// questentry and dayTimes are left out when zero, so a reader that starts from a new object
  /// keeps that type's own initial values for them.
  /// </summary>
  private static void Write(Net.Quest obj, ProtoWriter writer)
  {
    if(obj.GetType() != typeof(Net.Quest)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.Quest), obj.GetType());
    int val1 = obj.questentry;
    if(val1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val1, writer);
    }
    System.Collections.Generic.List<bool> val2 = obj.status;
    // A null list writes nothing, and an empty list also writes nothing, so the two cannot be told
    // apart on the wire.
    if(val2 != null)
    {
      System.Collections.Generic.List<bool>.Enumerator en5 = val2.GetEnumerator();
      try
      {
        while(en5.MoveNext())
        {
          bool val = en5.Current;
          {
            // Bools are written unpacked: each element gets its own field-2 header; e.g. [true,
            // false] becomes header, 1, header, 0.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
          }
        }
      }
      finally
      {
        ((System.IDisposable)en5).Dispose();
      }
    }
    int val3 = obj.dayTimes;
    if(val3 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val3, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  private static Net.Quest Read(Net.Quest obj, ProtoReader reader)
  {
    int tag;
    while((tag = reader.ReadFieldHeader()) > 0)
      switch(tag)
      {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Quest(), reader);
        obj.questentry = reader.ReadInt32();
        continue;
      case 2:
        // Both list encodings are accepted, so either packed or unpacked input from a sender
        // decodes.
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Quest(), reader);
        System.Collections.Generic.List<bool> val1 = obj.status;
        if(val1 == null)
          val1 = new System.Collections.Generic.List<bool>();
        // A non-String wire type means one element per header. TryReadFieldHeader consumes the
        // next header only while it carries the same field number, so a run of tags 2,2,2,3 adds
        // three bools and leaves tag 3 for the outer loop.
        if(reader.WireType != WireType.String)
        {
          int opts = reader.FieldNumber;
          do
          {
            val1.Add(reader.ReadBoolean());
          }
          while(reader.TryReadFieldHeader(opts));
        }
        else
        {
          // The String wire type means a packed block: its length prefix bounds the sub-item,
          // HasSubValue keeps yielding varints until the block is used up, and EndSubItem closes
          // it.
          SubItemToken stoken21 = ProtoReader.StartSubItem(reader);
          while(ProtoReader.HasSubValue(WireType.Variant, reader))
          {
            val1.Add(reader.ReadBoolean());
          }
          ProtoReader.EndSubItem(stoken21, reader);
        }
        continue;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Quest(), reader);
        obj.dayTimes = reader.ReadInt32();
        continue;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Quest(), reader);
        reader.AppendExtensionData(obj);
        continue;
      }

    if(obj == null) ProtoReader.NoteObject(obj = new Net.Quest(), reader);
    return obj;
  }

  /// <summary>
  /// Ints are skipped at zero, and both names are skipped when null or empty, so an empty name and
  /// an absent name read back the same way.
  /// </summary>
  private static void Write(Net.QuestRecord obj, ProtoWriter writer)
  {
    if(obj.GetType() != typeof(Net.QuestRecord)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.QuestRecord), obj.GetType());
    int val1 = obj.questentry;
    if(val1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val1, writer);
    }
    string val2 = obj.first_name;
    if(val2 != null && !(val2 == ""))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(val2, writer);
    }
    int val3 = obj.first_use_time;
    if(val3 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val3, writer);
    }
    string val4 = obj.fullstar_name;
    if(val4 != null && !(val4 == ""))
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(val4, writer);
    }
    int val5 = obj.fullstar_use_time;
    if(val5 != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val5, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Same loop as the other readers; the string cases assign only non-null results, so an existing
  /// name on a passed-in obj is not cleared.
  /// </summary>
  private static Net.QuestRecord Read(Net.QuestRecord obj, ProtoReader reader)
  {
    int tag;
    while((tag = reader.ReadFieldHeader()) > 0)
      switch(tag)
      {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.QuestRecord(), reader);
        obj.questentry = reader.ReadInt32();
        continue;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.QuestRecord(), reader);
        {
          string x1 = reader.ReadString();
          if(x1 != null) obj.first_name = x1; // in case of implicit nulls
        }
        continue;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.QuestRecord(), reader);
        obj.first_use_time = reader.ReadInt32();
        continue;
      case 4:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.QuestRecord(), reader);
        {
          string x2 = reader.ReadString();
          if(x2 != null) obj.fullstar_name = x2; // in case of implicit nulls
        }
        continue;
      case 5:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.QuestRecord(), reader);
        obj.fullstar_use_time = reader.ReadInt32();
        continue;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.QuestRecord(), reader);
        reader.AppendExtensionData(obj);
        continue;
      }

    if(obj == null) ProtoReader.NoteObject(obj = new Net.QuestRecord(), reader);
    return obj;
  }

  private static void Write(Net.Item obj, ProtoWriter writer)
  {
    if(obj.GetType() != typeof(Net.Item)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.Item), obj.GetType());
    // Each of the four ints is omitted when zero; e.g. count 0 produces no bytes at all for tag 3.
    int val1 = obj.itemid;
    if(val1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val1, writer);
    }
    int val2 = obj.item_entry;
    if(val2 != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val2, writer);
    }
    int val3 = obj.count;
    if(val3 != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val3, writer);
    }
    int val4 = obj.create_time;
    if(val4 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val4, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  private static Net.Item Read(Net.Item obj, ProtoReader reader)
  {
    int tag;
    while((tag = reader.ReadFieldHeader()) > 0)
      switch(tag)
      {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Item(), reader);
        obj.itemid = reader.ReadInt32();
        continue;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Item(), reader);
        obj.item_entry = reader.ReadInt32();
        continue;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Item(), reader);
        obj.count = reader.ReadInt32();
        continue;
      case 4:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Item(), reader);
        obj.create_time = reader.ReadInt32();
        continue;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Item(), reader);
        reader.AppendExtensionData(obj);
        continue;
      }

    if(obj == null) ProtoReader.NoteObject(obj = new Net.Item(), reader);
    return obj;
  }

  /// <summary>
  /// Field presence rules differ per member. level is always written, name whenever it is non-null,
  /// guildname only when it is non-empty, and ptype unless it is -1. Tag 11 is not used, and
  /// battle_point goes out under tag 12.
  /// </summary>
  private static void Write(Net.Friend obj, ProtoWriter writer)
  {
    if(obj.GetType() != typeof(Net.Friend)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.Friend), obj.GetType());
    int val1 = obj.playerid;
    if(val1 != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val1, writer);
    }
    string val2 = obj.name;
    // Only null suppresses name, so an empty string is still sent as a header plus a zero length.
    if(val2 != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(val2, writer);
    }
    int val3 = obj.level;
    // level is written even when it is 0.
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(val3, writer);
    int val4 = obj.lastTime;
    if(val4 != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val4, writer);
    }
    string val5 = obj.guildname;
    if(val5 != null && !(val5 == ""))
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(val5, writer);
    }
    Net.CardWeapon val6 = obj.card;
    if(val6 != null)
    {
      // card goes out as a length-prefixed sub-message. StartSubItem reserves the prefix, the
      // CardWeapon Write fills the body, and EndSubItem completes the length once the body size is
      // known.
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      SubItemToken val = ProtoWriter.StartSubItem(val6, writer);
      Write(val6, writer);
      ProtoWriter.EndSubItem(val, writer);
    }
    System.Collections.Generic.List<Net.CardWeapon> val7 = obj.deck;
    if(val7 != null)
    {
      System.Collections.Generic.List<Net.CardWeapon>.Enumerator en13 = val7.GetEnumerator();
      try
      {
        while(en13.MoveNext())
        {
          Net.CardWeapon val = en13.Current;
          {
            // Each deck entry becomes its own field-7 sub-message, in list order; a null or empty
            // deck writes nothing.
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            SubItemToken stoken20 = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(stoken20, writer);
          }
        }
      }
      finally
      {
        ((System.IDisposable)en13).Dispose();
      }
    }
    int val8 = obj.vip_exp;
    if(val8 != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val8, writer);
    }
    int val9 = obj.title_entry;
    if(val9 != 0)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val9, writer);
    }
    Net.PlatformType val10 = obj.ptype;
    // -1 is the value that is not sent, so a ptype of -1 produces no field-10 bytes at all.
    if(val10 != (Net.PlatformType)(-1))
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      // Only values -1 through 9 map to an int. Any other cast value, e.g. (Net.PlatformType)10,
      // goes to ThrowEnumException instead of being written, after the field header has already
      // gone out.
      switch(val10)
      {
      case (Net.PlatformType)(-1):
        ProtoWriter.WriteInt32(-1, writer);
        break;
      case (Net.PlatformType)(0):
        ProtoWriter.WriteInt32(0, writer);
        break;
      case (Net.PlatformType)(1):
        ProtoWriter.WriteInt32(1, writer);
        break;
      case (Net.PlatformType)(2):
        ProtoWriter.WriteInt32(2, writer);
        break;
      case (Net.PlatformType)(3):
        ProtoWriter.WriteInt32(3, writer);
        break;
      case (Net.PlatformType)(4):
        ProtoWriter.WriteInt32(4, writer);
        break;
      case (Net.PlatformType)(5):
        ProtoWriter.WriteInt32(5, writer);
        break;
      case (Net.PlatformType)(6):
        ProtoWriter.WriteInt32(6, writer);
        break;
      case (Net.PlatformType)(7):
        ProtoWriter.WriteInt32(7, writer);
        break;
      case (Net.PlatformType)(8):
        ProtoWriter.WriteInt32(8, writer);
        break;
      case (Net.PlatformType)(9):
        ProtoWriter.WriteInt32(9, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, val10);
        break;
      }
    }
    int val11 = obj.battle_point;
    if(val11 != 0)
    {
      // battle_point uses tag 12, and Read matches it in case 12, so both sides must change
      // together if the tag moves.
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val11, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  private static Net.Friend Read(Net.Friend obj, ProtoReader reader)
  {
    int tag;
    while((tag = reader.ReadFieldHeader()) > 0)
      switch(tag)
      {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        obj.playerid = reader.ReadInt32();
        continue;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        {
          string x1 = reader.ReadString();
          if(x1 != null) obj.name = x1; // in case of implicit nulls
        }
        continue;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        obj.level = reader.ReadInt32();
        continue;
      case 4:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        obj.lastTime = reader.ReadInt32();
        continue;
      case 5:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        {
          string x2 = reader.ReadString();
          if(x2 != null) obj.guildname = x2; // in case of implicit nulls
        }
        continue;
      case 6:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        {
          // The current card is handed to Read so the sub-message can merge into it; obj.card is
          // replaced only when Read returns non-null.
          Net.CardWeapon val17 = obj.card;
          SubItemToken stoken19 = ProtoReader.StartSubItem(reader);
          Net.CardWeapon x3 = Read(val17, reader);
          ProtoReader.EndSubItem(stoken19, reader);
          if(x3 != null) obj.card = x3; // in case of implicit nulls
        }
        continue;
      case 7:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        System.Collections.Generic.List<Net.CardWeapon> val = obj.deck;
        if(val == null)
          val = new System.Collections.Generic.List<Net.CardWeapon>();
        {
          // Deck elements are always read as unpacked sub-messages. Each pass reads one
          // length-prefixed CardWeapon, passing null so no existing element is reused, and
          // TryReadFieldHeader continues while the next header is also tag 7.
          int opts18 = reader.FieldNumber;
          do
          {
            SubItemToken stoken24 = ProtoReader.StartSubItem(reader);
            Net.CardWeapon item = Read((Net.CardWeapon)null, reader);
            ProtoReader.EndSubItem(stoken24, reader);
            val.Add(item);
          }
          while(reader.TryReadFieldHeader(opts18));
        }
        continue;
      case 8:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        obj.vip_exp = reader.ReadInt32();
        continue;
      case 9:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        obj.title_entry = reader.ReadInt32();
        continue;
      case 10:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        {
          // Raw values -1 to 9 map one-to-one. Anything else, e.g. 42, makes ThrowEnumException
          // raise instead of storing an undeclared enum value.
          int raw = reader.ReadInt32();
          Net.PlatformType x4 = default(Net.PlatformType);
          switch(raw)
          {
          case -1:
            x4 = (Net.PlatformType)(-1);
            break;
          case 0:
            x4 = (Net.PlatformType)(0);
            break;
          case 1:
            x4 = (Net.PlatformType)(1);
            break;
          case 2:
            x4 = (Net.PlatformType)(2);
            break;
          case 3:
            x4 = (Net.PlatformType)(3);
            break;
          case 4:
            x4 = (Net.PlatformType)(4);
            break;
          case 5:
            x4 = (Net.PlatformType)(5);
            break;
          case 6:
            x4 = (Net.PlatformType)(6);
            break;
          case 7:
            x4 = (Net.PlatformType)(7);
            break;
          case 8:
            x4 = (Net.PlatformType)(8);
            break;
          case 9:
            x4 = (Net.PlatformType)(9);
            break;
          default:
            reader.ThrowEnumException(typeof(Net.PlatformType), raw);
            break;
          }
          obj.ptype = x4;
        }
        continue;
      case 12:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        obj.battle_point = reader.ReadInt32();
        continue;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
        reader.AppendExtensionData(obj);
        continue;
      }

    if(obj == null) ProtoReader.NoteObject(obj = new Net.Friend(), reader);
    return obj;
  }

  /// <summary>
  /// entry and expiredTime are always written. Each bool is sent in only one state: is_open only
  /// when false and is_finish only when true.
  /// </summary>
  private static void Write(Net.Expedition obj, ProtoWriter writer)
  {
    if(obj.GetType() != typeof(Net.Expedition)) TypeModel.ThrowUnexpectedSubtype(typeof(Net.Expedition), obj.GetType());
    int val1 = obj.entry;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(val1, writer);
    int val2 = obj.expiredTime;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(val2, writer);
    bool val3 = obj.is_open;
    // The test is inverted: true is the state left off the wire, so a true is_open round-trips
    // only if the reading object already holds true.
    if(!val3)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(val3, writer);
    }
    bool val4 = obj.is_finish;
    // is_finish follows the usual rule: false is not written, and true is sent as a single 1 byte
    // after the header.
    if(val4)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(val4, writer);
    }
    System.Collections.Generic.List<bool> val5 = obj.status;
    if(val5 != null)
    {
      System.Collections.Generic.List<bool>.Enumerator en23 = val5.GetEnumerator();
      try
      {
        while(en23.MoveNext())
        {
          bool val = en23.Current;
          {
            // status is written unpacked under tag 5, one header per bool, the same way as
            // Quest.status under tag 2.
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
          }
        }
      }
      finally
      {
        ((System.IDisposable)en23).Dispose();
      }
    }
    string val6 = obj.first_name;
    // first_name is skipped when null or empty, like the QuestRecord names.
    if(val6 != null && !(val6 == ""))
    {
      ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
      ProtoWriter.WriteString(val6, writer);
    }
    int val7 = obj.first_level;
    if(val7 != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val7, writer);
    }
    int val8 = obj.first_bp;
    if(val8 != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val8, writer);
    }
    int val9 = obj.first_timer;
    if(val9 != 0)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt32(val9, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }

  /// <summary>
  /// Same lazy-creation loop as the other readers; Expedition adds the packed or unpacked bool list
  /// under tag 5.
  /// </summary>
  private static Net.Expedition Read(Net.Expedition obj, ProtoReader reader)
  {
    int tag;
    while((tag = reader.ReadFieldHeader()) > 0)
      switch(tag)
      {
      case 1:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        obj.entry = reader.ReadInt32();
        continue;
      case 2:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        obj.expiredTime = reader.ReadInt32();
        continue;
      case 3:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        // The value read is stored as it is, so a false that was sent overwrites whatever is_open
        // held before.
        obj.is_open = reader.ReadBoolean();
        continue;
      case 4:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        obj.is_finish = reader.ReadBoolean();
        continue;
      case 5:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        System.Collections.Generic.List<bool> val1 = obj.status;
        if(val1 == null)
          val1 = new System.Collections.Generic.List<bool>();
        // Same dual handling as Quest: unpacked runs of tag 5 are read in one pass, and a packed
        // block is read until its length is used up.
        if(reader.WireType != WireType.String)
        {
          int opts = reader.FieldNumber;
          do
          {
            val1.Add(reader.ReadBoolean());
          }
          while(reader.TryReadFieldHeader(opts));
        }
        else
        {
          SubItemToken stoken22 = ProtoReader.StartSubItem(reader);
          while(ProtoReader.HasSubValue(WireType.Variant, reader))
          {
            val1.Add(reader.ReadBoolean());
          }
          ProtoReader.EndSubItem(stoken22, reader);
        }
        continue;
      case 6:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        {
          string x1 = reader.ReadString();
          if(x1 != null) obj.first_name = x1; // in case of implicit nulls
        }
        continue;
      case 7:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        obj.first_level = reader.ReadInt32();
        continue;
      case 8:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        obj.first_bp = reader.ReadInt32();
        continue;
      case 9:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        obj.first_timer = reader.ReadInt32();
        continue;
      default:
        if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
        reader.AppendExtensionData(obj);
        continue;
      }

    if(obj == null) ProtoReader.NoteObject(obj = new Net.Expedition(), reader);
    return obj;
  }
}
