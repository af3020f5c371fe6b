/*
 * Converts Card and CardEvol records between objects and the protocol buffer wire format, as
 * static helpers on a protobuf-net TypeModel. Each Read pulls field headers from a ProtoReader
 * until the message ends. It uses each field number to set one member and creates the target
 * object on the first field, so a caller may pass null or an existing object to fill. Write for
 * CardEvol emits fields 1 to 24 in order, and Read for CardEvol maps the same numbers back, so the
 * two must change together. The methods share no state beyond the reader or writer passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Decodes one Card message from source into instance, creating a new Card if instance is null.
  /// Fields 1 to 56 map to members, and anything else is skipped.
  /// </summary>
  private static Cfg.Card Read(Cfg.Card instance, ProtoBuf.ProtoReader source)
  {
    // Holds the decoded weapon type between the inner switch of field 18 and the assignment after
    // it. Every path that reaches that assignment has set it first, because the default branch
    // goes through ThrowEnumException.
    Cfg.WeaponType oneofWeaponType = default(Cfg.WeaponType);
    // num holds only the field number. The wire type read with it stays inside source, which is
    // how the argument-free SkipField in the default branch knows how much to skip.
    int num;
    // ReadFieldHeader returns zero when the message ends, so fields are accepted in any order. A
    // field number seen twice overwrites the earlier value, so the last one wins.
    while ((num = source.ReadFieldHeader()) > 0)
      switch (num)
      {
        // Field 1 is the Card's entry, read as a varint Int32. Every integer field below takes the
        // same two steps: make sure the instance exists, then read and assign.
        case 1:
          // When the caller passes no instance, the Card is created on the first field. It is
          // registered with the reader through NoteObject before any member is set. Every case
          // below repeats this step, so whichever field arrives first creates the object.
          if (instance == null)
          {
            // A new Card starts with whatever its constructor sets, and any member whose field
            // never arrives keeps that value.
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // ReadInt32 consumes exactly this field's value, which leaves source at the next header
          // for the loop condition.
          instance.entry = source.ReadInt32();
          // continue goes straight back to ReadFieldHeader, so the code after the switch runs only
          // once the message has ended.
          continue;
        case 2:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // card1 is another reference to instance, not a copy of the Card, so setting card1.name
          // changes the object that Read returns.
          Cfg.Card card1 = instance;
          // ReadString decodes the length-delimited UTF-8 bytes of field 2. A zero-length string
          // on the wire gives an empty string, which is not null and so does overwrite name.
          string str1 = source.ReadString();
          // Only a non-null string replaces the member. Otherwise the member keeps what it held,
          // which for a passed-in instance is its earlier value. The same rule holds for every
          // string field of Card.
          if (str1 != null)
          {
            card1.name = str1;
            continue;
          }
          // Reached only when ReadString gave null. The field is consumed either way, so the loop
          // moves on to the next header.
          continue;
        case 3:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card2 = instance;
          string str2 = source.ReadString();
          if (str2 != null)
          {
            // Fields 2 to 4 hold one text in three forms: the plain member, a zh_tw_ member and a
            // zh_en_ member. Fields 5 to 7 and 48 to 50 repeat that trio for description and
            // description2.
            card2.zh_tw_name = str2;
            continue;
          }
          continue;
        case 4:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card3 = instance;
          string str3 = source.ReadString();
          if (str3 != null)
          {
            card3.zh_en_name = str3;
            continue;
          }
          continue;
        case 5:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card4 = instance;
          string str4 = source.ReadString();
          if (str4 != null)
          {
            card4.description = str4;
            continue;
          }
          continue;
        case 6:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card5 = instance;
          string str5 = source.ReadString();
          if (str5 != null)
          {
            card5.zh_tw_description = str5;
            continue;
          }
          continue;
        case 7:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card6 = instance;
          string str6 = source.ReadString();
          if (str6 != null)
          {
            card6.zh_en_description = str6;
            continue;
          }
          continue;
        case 8:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card7 = instance;
          string str7 = source.ReadString();
          if (str7 != null)
          {
            // modelId here is Card's own member at field 8. CardEvol has a member of the same name
            // at field 3, and the two readers fill them independently.
            card7.modelId = str7;
            continue;
          }
          continue;
        case 9:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card8 = instance;
          string str8 = source.ReadString();
          if (str8 != null)
          {
            card8.icon = str8;
            continue;
          }
          continue;
        case 10:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // weaponEntry is a plain Int32 that is not checked against weaponType at field 18. The
          // two are read independently and may arrive in either order.
          instance.weaponEntry = source.ReadInt32();
          continue;
        case 11:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // Fields 11 to 16 hold 32-bit floats read with ReadSingle, unlike the integer stats
          // around them.
          instance.modelScale = source.ReadSingle();
          continue;
        case 12:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // height, heightOffset, forwardOffset and radius are read the same way as modelScale. A
          // float sent as a fixed 32-bit field always takes four bytes after its header, whatever
          // its value.
          instance.height = source.ReadSingle();
          continue;
        case 13:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.heightOffset = source.ReadSingle();
          continue;
        case 14:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.forwardOffset = source.ReadSingle();
          continue;
        case 15:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.radius = source.ReadSingle();
          continue;
        case 16:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // speed is the last float. From field 17 on, the numeric members go back to varint Int32
          // reads.
          instance.speed = source.ReadSingle();
          continue;
        case 17:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // rarity here and quality at field 51 are separate Int32 members. Neither is
          // range-checked, so any number on the wire is stored as read.
          instance.rarity = source.ReadInt32();
          continue;
        case 18:
          if (instance == null)
          {
            Cfg.Card card9 = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card9, source);
            instance = card9;
          }
          // card10 is taken before the enum is decoded. The inner switch only sets
          // oneofWeaponType, and the member is written once, after it.
          Cfg.Card card10 = instance;
          // The weapon type is stored on the wire as a plain integer, not as a name, so the
          // numbering of WeaponType members is part of the format.
          int num1 = source.ReadInt32();
          // Each accepted number becomes the WeaponType with the same underlying value, so a wire
          // value of 4 gives (Cfg.WeaponType) 4. Nothing is renumbered between the wire and the
          // enum.
          switch (num1)
          {
            // Zero is listed like the other values, so an explicit 0 on the wire is decoded rather
            // than rejected.
            case 0:
              oneofWeaponType = (Cfg.WeaponType) 0;
              break;
            case 1:
              oneofWeaponType = (Cfg.WeaponType) 1;
              break;
            case 2:
              oneofWeaponType = (Cfg.WeaponType) 2;
              break;
            case 3:
              oneofWeaponType = (Cfg.WeaponType) 3;
              break;
            case 4:
              oneofWeaponType = (Cfg.WeaponType) 4;
              break;
            case 5:
              oneofWeaponType = (Cfg.WeaponType) 5;
              break;
            case 6:
              oneofWeaponType = (Cfg.WeaponType) 6;
              break;
            default:
              // Only the numbers 0 through 6 become a WeaponType. Any other number on the wire
              // makes ThrowEnumException raise an error instead of storing an unnamed enum value,
              // so a new WeaponType member also needs a case here before data using it can load.
              source.ThrowEnumException(typeof (Cfg.WeaponType), num1);
              break;
          }
          // oneofWeaponType is declared outside the loop. A second field 18 overwrites both it and
          // the member, so the last accepted value wins.
          card10.weaponType = oneofWeaponType;
          continue;
        case 19:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // sex is stored as a raw Int32, not an enum, so unlike field 18 any number is accepted
          // without a check.
          instance.sex = source.ReadInt32();
          continue;
        case 20:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // Card keeps its evolRequiredLv at field 20, while CardEvol has a member of the same
          // name at field 6. Code copied between the two readers must keep its own numbers.
          instance.evolRequiredLv = source.ReadInt32();
          continue;
        case 21:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // hit at field 21 and agi at field 22 are plain Int32 stats. A negative value decodes
          // and is stored like any other.
          instance.hit = source.ReadInt32();
          continue;
        case 22:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.agi = source.ReadInt32();
          continue;
        case 23:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // Fields 23 to 36 are fourteen Block members, fireBlock through silentBlock, each a
          // separate Int32. They share no array, so adding another one means a new field number
          // and a new case.
          instance.fireBlock = source.ReadInt32();
          continue;
        case 24:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.waterBlock = source.ReadInt32();
          continue;
        case 25:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.holyBlock = source.ReadInt32();
          continue;
        case 26:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.shadowBlock = source.ReadInt32();
          continue;
        case 27:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.slashBlock = source.ReadInt32();
          continue;
        case 28:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.beatBlock = source.ReadInt32();
          continue;
        case 29:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.stabBlock = source.ReadInt32();
          continue;
        case 30:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.magicBlock = source.ReadInt32();
          continue;
        case 31:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.stunBlock = source.ReadInt32();
          continue;
        case 32:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.poisonBlock = source.ReadInt32();
          continue;
        case 33:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.weakBlock = source.ReadInt32();
          continue;
        case 34:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.knockBlock = source.ReadInt32();
          continue;
        case 35:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.speedDownBlock = source.ReadInt32();
          continue;
        case 36:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.silentBlock = source.ReadInt32();
          continue;
        case 37:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // Fields 37 to 44 hold entry numbers: nsEntry, lsEntry, two asEntry members and four
          // psEntry members. Each is stored as read, with no check of what it refers to.
          instance.nsEntry = source.ReadInt32();
          continue;
        case 38:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.lsEntry = source.ReadInt32();
          continue;
        case 39:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.asEntry1 = source.ReadInt32();
          continue;
        case 40:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.asEntry2 = source.ReadInt32();
          continue;
        case 41:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.psEntry1 = source.ReadInt32();
          continue;
        case 42:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.psEntry2 = source.ReadInt32();
          continue;
        case 43:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.psEntry3 = source.ReadInt32();
          continue;
        case 44:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.psEntry4 = source.ReadInt32();
          continue;
        case 45:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card11 = instance;
          string str9 = source.ReadString();
          if (str9 != null)
          {
            // Fields 45 to 47 are strings with no zh_tw_ or zh_en_ variants, unlike the name and
            // description groups.
            card11.startVoice = str9;
            continue;
          }
          continue;
        case 46:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card12 = instance;
          string str10 = source.ReadString();
          if (str10 != null)
          {
            card12.changeVoice = str10;
            continue;
          }
          continue;
        case 47:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card13 = instance;
          string str11 = source.ReadString();
          if (str11 != null)
          {
            card13.rolling = str11;
            continue;
          }
          continue;
        case 48:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card14 = instance;
          string str12 = source.ReadString();
          if (str12 != null)
          {
            // description2 and its two variants take fields 48 to 50, well after description at 5
            // to 7. The field number, not the member's position, decides where each value lands.
            card14.description2 = str12;
            continue;
          }
          continue;
        case 49:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card15 = instance;
          string str13 = source.ReadString();
          if (str13 != null)
          {
            card15.zh_tw_description2 = str13;
            continue;
          }
          continue;
        case 50:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          Cfg.Card card16 = instance;
          string str14 = source.ReadString();
          if (str14 != null)
          {
            card16.zh_en_description2 = str14;
            continue;
          }
          continue;
        case 51:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.quality = source.ReadInt32();
          continue;
        case 52:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // Fields 52 to 56 hold partnerHp through partnerDodge, the highest numbers this reader
          // maps. Field 57 or above falls through to the default branch.
          instance.partnerHp = source.ReadInt32();
          continue;
        case 53:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.partnerAtk = source.ReadInt32();
          continue;
        case 54:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.partnerDef = source.ReadInt32();
          continue;
        case 55:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.partnerHit = source.ReadInt32();
          continue;
        case 56:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          instance.partnerDodge = source.ReadInt32();
          continue;
        // Unknown field numbers are skipped rather than rejected. Data carrying fields beyond 56,
        // or fields this reader does not map, still loads, and the instance is still created so
        // the record is not lost.
        default:
          if (instance == null)
          {
            Cfg.Card card = new Cfg.Card();
            ProtoBuf.ProtoReader.NoteObject((object) card, source);
            instance = card;
          }
          // SkipField consumes the whole unread value, including a length-delimited or nested one,
          // so the next ReadFieldHeader starts at a field boundary.
          source.SkipField();
          continue;
      }
    // Read never returns null. An empty message yields a fresh Card with default members, and a
    // passed-in instance is filled in place and returned.
    if (instance == null)
    {
      // This block runs only when the loop ended before any field arrived, that is for a
      // zero-length message read with a null instance.
      Cfg.Card card = new Cfg.Card();
      ProtoBuf.ProtoReader.NoteObject((object) card, source);
      instance = card;
    }
    return instance;
  }

  /// <summary>
  /// Encodes one CardEvol as fields 1 to 24 in ascending order, using the numbers that
  /// Read(Cfg.CardEvol) expects.
  /// </summary>
  private static void Write(Cfg.CardEvol instance, ProtoBuf.ProtoWriter dest)
  {
    // Only an exact CardEvol is accepted. A derived type would lose any extra members, since only
    // fields 1 to 24 below are written, so ThrowUnexpectedSubtype raises an error instead.
    if (((object) instance).GetType() != typeof (Cfg.CardEvol))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Cfg.CardEvol), ((object) instance).GetType());
    // Every integer field is written even when it is zero, so each record always carries all 23
    // integers. A header is the field number shifted left by three with the wire type in the low
    // bits. Field 1 as Varint is the single byte 8, while field 24 gives 192, which needs two
    // bytes as a varint.
    int entry = instance.entry;
    // These field numbers must match the cases in Read(Cfg.CardEvol). A number changed on one side
    // only either lands the value in a different member on reading or drops it through SkipField.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
    // Varint size depends on the value: 0 to 127 take one byte and 300 takes two. A negative Int32
    // is sign-extended to 64 bits and always takes ten bytes.
    ProtoBuf.ProtoWriter.WriteInt32(entry, dest);
    // The header for field 2 as Varint is 2 << 3 = 16, one byte. With cardEntry 5, the whole field
    // is the two bytes 16 and 5.
    int cardEntry = instance.cardEntry;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(cardEntry, dest);
    // modelId is the only reference-typed member written, and the only one checked for null before
    // writing.
    string modelId = instance.modelId;
    // A null modelId writes no field 3 at all. Reading such a message back leaves modelId as the
    // CardEvol constructor set it.
    if (modelId != null)
    {
      // Field 3 uses the String wire type, value 2, so its header is 3 << 3 | 2 = 26. WriteString
      // then adds a varint length before the UTF-8 bytes, so "abc" costs 1 + 1 + 3 = 5 bytes.
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
      ProtoBuf.ProtoWriter.WriteString(modelId, dest);
    }
    // evoLevel follows whether or not field 3 was written. Numbers stay fixed, so a reader never
    // depends on a field's position.
    int evoLevel = instance.evoLevel;
    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(evoLevel, dest);
    int cost = instance.cost;
    // The field 5 header is 5 << 3 = 40. With cost 300, WriteInt32 adds the varint bytes 172 and
    // 2, so the field takes three bytes in all.
    ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(cost, dest);
    int evolRequiredLv = instance.evolRequiredLv;
    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(evolRequiredLv, dest);
    // hp, sp, atkVal and defVal take fields 7 to 10 as plain varints, and none is range-checked
    // before writing.
    int hp = instance.hp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(hp, dest);
    int sp = instance.sp;
    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(sp, dest);
    int atkVal = instance.atkVal;
    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(atkVal, dest);
    int defVal = instance.defVal;
    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(defVal, dest);
    // autoSkill1Entry to autoSkill3Entry take fields 11, 12 and 13. Read(Cfg.CardEvol) maps the
    // same numbers back to the same members.
    int autoSkill1Entry = instance.autoSkill1Entry;
    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(autoSkill1Entry, dest);
    int autoSkill2Entry = instance.autoSkill2Entry;
    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(autoSkill2Entry, dest);
    int autoSkill3Entry = instance.autoSkill3Entry;
    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(autoSkill3Entry, dest);
    // costStone at field 14 is a separate member from cost at field 5, and both are always
    // written.
    int costStone = instance.costStone;
    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(costStone, dest);
    // Item requirements come in Entry/Num pairs. Item n uses field 13 + 2n for its entry and the
    // next number for its count, so item3 is fields 19 and 20.
    int item1Entry = instance.item1Entry;
    // The field 15 header is 15 << 3 = 120, the last header that fits in one byte. From field 16
    // on, each header needs two bytes, since 16 << 3 = 128.
    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item1Entry, dest);
    int item1Num = instance.item1Num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item1Num, dest);
    int item2Entry = instance.item2Entry;
    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item2Entry, dest);
    int item2Num = instance.item2Num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item2Num, dest);
    int item3Entry = instance.item3Entry;
    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item3Entry, dest);
    int item3Num = instance.item3Num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item3Num, dest);
    int item4Entry = instance.item4Entry;
    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item4Entry, dest);
    int item4Num = instance.item4Num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item4Num, dest);
    int item5Entry = instance.item5Entry;
    ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item5Entry, dest);
    // With every integer zero and modelId null, the record is 55 bytes. Fields 1, 2 and 4 to 15
    // take two bytes each, for 28, and fields 16 to 24 take three bytes each, for 27.
    int item5Num = instance.item5Num;
    ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
    ProtoBuf.ProtoWriter.WriteInt32(item5Num, dest);
  }

  /// <summary>
  /// Decodes one CardEvol, mirroring the field numbers of Write above. Fields the message omits
  /// keep the values of the new or passed-in instance. Since Write emits every integer field, only
  /// modelId can be absent from its output.
  /// </summary>
  private static Cfg.CardEvol Read(Cfg.CardEvol instance, ProtoBuf.ProtoReader source)
  {
    // Fields are accepted in any order, and a repeated number overwrites the earlier value, the
    // same as in the Card reader.
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
      switch (num)
      {
        case 1:
          // The CardEvol is created on the first field when none is passed, and noted with the
          // reader before its members are set. Every case repeats this step.
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          // Write always puts entry first as field 1, but the switch takes it at any position in
          // the message.
          instance.entry = source.ReadInt32();
          continue;
        case 2:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          // cardEntry at field 2 is stored as read, with no check of what it refers to.
          instance.cardEntry = source.ReadInt32();
          continue;
        case 3:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          // cardEvol1 refers to the same object as instance, so setting its modelId changes the
          // CardEvol that is returned.
          Cfg.CardEvol cardEvol1 = instance;
          string str1 = source.ReadString();
          // A null string leaves modelId unchanged.
          if (str1 != null)
          {
            cardEvol1.modelId = str1;
            continue;
          }
          continue;
        case 4:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          // evoLevel at field 4 is read regardless of whether field 3 came before it, which
          // matters because Write leaves out field 3 when modelId is null.
          instance.evoLevel = source.ReadInt32();
          continue;
        case 5:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.cost = source.ReadInt32();
          continue;
        case 6:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.evolRequiredLv = source.ReadInt32();
          continue;
        case 7:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          // hp through defVal, fields 7 to 10, read back what Write emitted under the same
          // numbers, so Write followed by Read gives equal values.
          instance.hp = source.ReadInt32();
          continue;
        case 8:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.sp = source.ReadInt32();
          continue;
        case 9:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.atkVal = source.ReadInt32();
          continue;
        case 10:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.defVal = source.ReadInt32();
          continue;
        case 11:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.autoSkill1Entry = source.ReadInt32();
          continue;
        case 12:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.autoSkill2Entry = source.ReadInt32();
          continue;
        case 13:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.autoSkill3Entry = source.ReadInt32();
          continue;
        case 14:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          // costStone at field 14 is read with ReadInt32, like every member here except modelId.
          instance.costStone = source.ReadInt32();
          continue;
        case 15:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          // item1Entry and item1Num, fields 15 and 16, form the first pair. Item n's count sits at
          // field 14 + 2n, so item5Num is field 24.
          instance.item1Entry = source.ReadInt32();
          continue;
        case 16:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.item1Num = source.ReadInt32();
          continue;
        case 17:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.item2Entry = source.ReadInt32();
          continue;
        case 18:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.item2Num = source.ReadInt32();
          continue;
        case 19:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.item3Entry = source.ReadInt32();
          continue;
        case 20:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.item3Num = source.ReadInt32();
          continue;
        case 21:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.item4Entry = source.ReadInt32();
          continue;
        case 22:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.item4Num = source.ReadInt32();
          continue;
        case 23:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          instance.item5Entry = source.ReadInt32();
          continue;
        case 24:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          // Field 24 is the highest number this reader maps, and anything higher reaches the
          // default branch.
          instance.item5Num = source.ReadInt32();
          continue;
        default:
          if (instance == null)
          {
            Cfg.CardEvol cardEvol = new Cfg.CardEvol();
            ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
            instance = cardEvol;
          }
          // Unrecognised fields are skipped so that messages with extra fields still load.
          source.SkipField();
          continue;
      }
    // An empty message still produces a new CardEvol, so this method never returns null.
    if (instance == null)
    {
      // A CardEvol built here from an empty message has every member at its constructor value,
      // modelId included.
      Cfg.CardEvol cardEvol = new Cfg.CardEvol();
      ProtoBuf.ProtoReader.NoteObject((object) cardEvol, source);
      instance = cardEvol;
    }
    // A CardEvol always comes back, the passed-in one when given. The method never checks whether
    // any particular field was present.
    return instance;
  }
}
