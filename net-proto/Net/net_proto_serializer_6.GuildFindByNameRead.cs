/*
 * Turns a protobuf-net stream into an S2C_GuildFindByName response by reading field headers until
 * the current message ends. Field 1 is read as a 32-bit integer and accepted as an ErrorCode only
 * if it falls in the listed range. Field 2 is a length-delimited Guild sub-message, decoded by the
 * Guild overload of Read between StartSubItem and EndSubItem. Any other field number is skipped.
 * The response object is created lazily and registered with NoteObject the first time a field
 * needs it, or at the end if none did, so the caller always gets an instance back.
 */
using Net;
  public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// obj may be null or an existing instance to merge into; fields found in the stream overwrite
    /// its members, and the same reference, or a new one when obj was null, is returned.
    /// </summary>
    private static global::Net.S2C_GuildFindByName Read(global::Net.S2C_GuildFindByName obj, global::ProtoBuf.ProtoReader source) {
      // Declared outside the loop and defaulted to the ErrorCode whose underlying value is 0, so
      // it only changes when a field 1 value passes the switch below.
      global::Net.ErrorCode value = default(global::Net.ErrorCode);
      int field;
      // ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
      // is exhausted, which ends the loop; each case must consume its field's payload before the
      // next header is read.
      while((field = source.ReadFieldHeader()) > 0) { switch(field) {
        case 1:
          // Creation is deferred until a field actually arrives; NoteObject registers the new
          // instance with the reader right after construction, before any of its members are
          // filled.
          if(obj==null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildFindByName(), source);
          global::Net.S2C_GuildFindByName z0 = obj;
          // Reads the raw varint as an int; the value is not trusted as an ErrorCode until the
          // switch below has matched it.
          int enumValue = source.ReadInt32();
          // Accepts exactly -1 and every integer from 0 to 162 inclusive, mapping each to the
          // ErrorCode with the same number; for example a wire value of 7 sets value to
          // (ErrorCode)7, while 163 or -2 reaches the default branch.
          switch(enumValue) {
            case -1:
              // The negative constant is cast inside unchecked, so the conversion of -1 compiles
              // without an overflow check whatever the enum's underlying type is.
              value = unchecked((global::Net.ErrorCode)(-1));
              break;
            case 0:
              value = (global::Net.ErrorCode)0;
              break;
            case 1:
              value = (global::Net.ErrorCode)1;
              break;
            case 2:
              value = (global::Net.ErrorCode)2;
              break;
            case 3:
              value = (global::Net.ErrorCode)3;
              break;
            case 4:
              value = (global::Net.ErrorCode)4;
              break;
            case 5:
              value = (global::Net.ErrorCode)5;
              break;
            case 6:
              value = (global::Net.ErrorCode)6;
              break;
            case 7:
              value = (global::Net.ErrorCode)7;
              break;
            case 8:
              value = (global::Net.ErrorCode)8;
              break;
            case 9:
              value = (global::Net.ErrorCode)9;
              break;
            case 10:
              value = (global::Net.ErrorCode)10;
              break;
            case 11:
              value = (global::Net.ErrorCode)11;
              break;
            case 12:
              value = (global::Net.ErrorCode)12;
              break;
            case 13:
              value = (global::Net.ErrorCode)13;
              break;
            case 14:
              value = (global::Net.ErrorCode)14;
              break;
            case 15:
              value = (global::Net.ErrorCode)15;
              break;
            case 16:
              value = (global::Net.ErrorCode)16;
              break;
            case 17:
              value = (global::Net.ErrorCode)17;
              break;
            case 18:
              value = (global::Net.ErrorCode)18;
              break;
            case 19:
              value = (global::Net.ErrorCode)19;
              break;
            case 20:
              value = (global::Net.ErrorCode)20;
              break;
            case 21:
              value = (global::Net.ErrorCode)21;
              break;
            case 22:
              value = (global::Net.ErrorCode)22;
              break;
            case 23:
              value = (global::Net.ErrorCode)23;
              break;
            case 24:
              value = (global::Net.ErrorCode)24;
              break;
            case 25:
              value = (global::Net.ErrorCode)25;
              break;
            case 26:
              value = (global::Net.ErrorCode)26;
              break;
            case 27:
              value = (global::Net.ErrorCode)27;
              break;
            case 28:
              value = (global::Net.ErrorCode)28;
              break;
            case 29:
              value = (global::Net.ErrorCode)29;
              break;
            case 30:
              value = (global::Net.ErrorCode)30;
              break;
            case 31:
              value = (global::Net.ErrorCode)31;
              break;
            case 32:
              value = (global::Net.ErrorCode)32;
              break;
            case 33:
              value = (global::Net.ErrorCode)33;
              break;
            case 34:
              value = (global::Net.ErrorCode)34;
              break;
            case 35:
              value = (global::Net.ErrorCode)35;
              break;
            case 36:
              value = (global::Net.ErrorCode)36;
              break;
            case 37:
              value = (global::Net.ErrorCode)37;
              break;
            case 38:
              value = (global::Net.ErrorCode)38;
              break;
            case 39:
              value = (global::Net.ErrorCode)39;
              break;
            case 40:
              value = (global::Net.ErrorCode)40;
              break;
            case 41:
              value = (global::Net.ErrorCode)41;
              break;
            case 42:
              value = (global::Net.ErrorCode)42;
              break;
            case 43:
              value = (global::Net.ErrorCode)43;
              break;
            case 44:
              value = (global::Net.ErrorCode)44;
              break;
            case 45:
              value = (global::Net.ErrorCode)45;
              break;
            case 46:
              value = (global::Net.ErrorCode)46;
              break;
            case 47:
              value = (global::Net.ErrorCode)47;
              break;
            case 48:
              value = (global::Net.ErrorCode)48;
              break;
            case 49:
              value = (global::Net.ErrorCode)49;
              break;
            case 50:
              value = (global::Net.ErrorCode)50;
              break;
            case 51:
              value = (global::Net.ErrorCode)51;
              break;
            case 52:
              value = (global::Net.ErrorCode)52;
              break;
            case 53:
              value = (global::Net.ErrorCode)53;
              break;
            case 54:
              value = (global::Net.ErrorCode)54;
              break;
            case 55:
              value = (global::Net.ErrorCode)55;
              break;
            case 56:
              value = (global::Net.ErrorCode)56;
              break;
            case 57:
              value = (global::Net.ErrorCode)57;
              break;
            case 58:
              value = (global::Net.ErrorCode)58;
              break;
            case 59:
              value = (global::Net.ErrorCode)59;
              break;
            case 60:
              value = (global::Net.ErrorCode)60;
              break;
            case 61:
              value = (global::Net.ErrorCode)61;
              break;
            case 62:
              value = (global::Net.ErrorCode)62;
              break;
            case 63:
              value = (global::Net.ErrorCode)63;
              break;
            case 64:
              value = (global::Net.ErrorCode)64;
              break;
            case 65:
              value = (global::Net.ErrorCode)65;
              break;
            case 66:
              value = (global::Net.ErrorCode)66;
              break;
            case 67:
              value = (global::Net.ErrorCode)67;
              break;
            case 68:
              value = (global::Net.ErrorCode)68;
              break;
            case 69:
              value = (global::Net.ErrorCode)69;
              break;
            case 70:
              value = (global::Net.ErrorCode)70;
              break;
            case 71:
              value = (global::Net.ErrorCode)71;
              break;
            case 72:
              value = (global::Net.ErrorCode)72;
              break;
            case 73:
              value = (global::Net.ErrorCode)73;
              break;
            case 74:
              value = (global::Net.ErrorCode)74;
              break;
            case 75:
              value = (global::Net.ErrorCode)75;
              break;
            case 76:
              value = (global::Net.ErrorCode)76;
              break;
            case 77:
              value = (global::Net.ErrorCode)77;
              break;
            case 78:
              value = (global::Net.ErrorCode)78;
              break;
            case 79:
              value = (global::Net.ErrorCode)79;
              break;
            case 80:
              value = (global::Net.ErrorCode)80;
              break;
            case 81:
              value = (global::Net.ErrorCode)81;
              break;
            case 82:
              value = (global::Net.ErrorCode)82;
              break;
            case 83:
              value = (global::Net.ErrorCode)83;
              break;
            case 84:
              value = (global::Net.ErrorCode)84;
              break;
            case 85:
              value = (global::Net.ErrorCode)85;
              break;
            case 86:
              value = (global::Net.ErrorCode)86;
              break;
            case 87:
              value = (global::Net.ErrorCode)87;
              break;
            case 88:
              value = (global::Net.ErrorCode)88;
              break;
            case 89:
              value = (global::Net.ErrorCode)89;
              break;
            case 90:
              value = (global::Net.ErrorCode)90;
              break;
            case 91:
              value = (global::Net.ErrorCode)91;
              break;
            case 92:
              value = (global::Net.ErrorCode)92;
              break;
            case 93:
              value = (global::Net.ErrorCode)93;
              break;
            case 94:
              value = (global::Net.ErrorCode)94;
              break;
            case 95:
              value = (global::Net.ErrorCode)95;
              break;
            case 96:
              value = (global::Net.ErrorCode)96;
              break;
            case 97:
              value = (global::Net.ErrorCode)97;
              break;
            case 98:
              value = (global::Net.ErrorCode)98;
              break;
            case 99:
              value = (global::Net.ErrorCode)99;
              break;
            case 100:
              value = (global::Net.ErrorCode)100;
              break;
            case 101:
              value = (global::Net.ErrorCode)101;
              break;
            case 102:
              value = (global::Net.ErrorCode)102;
              break;
            case 103:
              value = (global::Net.ErrorCode)103;
              break;
            case 104:
              value = (global::Net.ErrorCode)104;
              break;
            case 105:
              value = (global::Net.ErrorCode)105;
              break;
            case 106:
              value = (global::Net.ErrorCode)106;
              break;
            case 107:
              value = (global::Net.ErrorCode)107;
              break;
            case 108:
              value = (global::Net.ErrorCode)108;
              break;
            case 109:
              value = (global::Net.ErrorCode)109;
              break;
            case 110:
              value = (global::Net.ErrorCode)110;
              break;
            case 111:
              value = (global::Net.ErrorCode)111;
              break;
            case 112:
              value = (global::Net.ErrorCode)112;
              break;
            case 113:
              value = (global::Net.ErrorCode)113;
              break;
            case 114:
              value = (global::Net.ErrorCode)114;
              break;
            case 115:
              value = (global::Net.ErrorCode)115;
              break;
            case 116:
              value = (global::Net.ErrorCode)116;
              break;
            case 117:
              value = (global::Net.ErrorCode)117;
              break;
            case 118:
              value = (global::Net.ErrorCode)118;
              break;
            case 119:
              value = (global::Net.ErrorCode)119;
              break;
            case 120:
              value = (global::Net.ErrorCode)120;
              break;
            case 121:
              value = (global::Net.ErrorCode)121;
              break;
            case 122:
              value = (global::Net.ErrorCode)122;
              break;
            case 123:
              value = (global::Net.ErrorCode)123;
              break;
            case 124:
              value = (global::Net.ErrorCode)124;
              break;
            case 125:
              value = (global::Net.ErrorCode)125;
              break;
            case 126:
              value = (global::Net.ErrorCode)126;
              break;
            case 127:
              value = (global::Net.ErrorCode)127;
              break;
            case 128:
              value = (global::Net.ErrorCode)128;
              break;
            case 129:
              value = (global::Net.ErrorCode)129;
              break;
            case 130:
              value = (global::Net.ErrorCode)130;
              break;
            case 131:
              value = (global::Net.ErrorCode)131;
              break;
            case 132:
              value = (global::Net.ErrorCode)132;
              break;
            case 133:
              value = (global::Net.ErrorCode)133;
              break;
            case 134:
              value = (global::Net.ErrorCode)134;
              break;
            case 135:
              value = (global::Net.ErrorCode)135;
              break;
            case 136:
              value = (global::Net.ErrorCode)136;
              break;
            case 137:
              value = (global::Net.ErrorCode)137;
              break;
            case 138:
              value = (global::Net.ErrorCode)138;
              break;
            case 139:
              value = (global::Net.ErrorCode)139;
              break;
            case 140:
              value = (global::Net.ErrorCode)140;
              break;
            case 141:
              value = (global::Net.ErrorCode)141;
              break;
            case 142:
              value = (global::Net.ErrorCode)142;
              break;
            case 143:
              value = (global::Net.ErrorCode)143;
              break;
            case 144:
              value = (global::Net.ErrorCode)144;
              break;
            case 145:
              value = (global::Net.ErrorCode)145;
              break;
            case 146:
              value = (global::Net.ErrorCode)146;
              break;
            case 147:
              value = (global::Net.ErrorCode)147;
              break;
            case 148:
              value = (global::Net.ErrorCode)148;
              break;
            case 149:
              value = (global::Net.ErrorCode)149;
              break;
            case 150:
              value = (global::Net.ErrorCode)150;
              break;
            case 151:
              value = (global::Net.ErrorCode)151;
              break;
            case 152:
              value = (global::Net.ErrorCode)152;
              break;
            case 153:
              value = (global::Net.ErrorCode)153;
              break;
            case 154:
              value = (global::Net.ErrorCode)154;
              break;
            case 155:
              value = (global::Net.ErrorCode)155;
              break;
            case 156:
              value = (global::Net.ErrorCode)156;
              break;
            case 157:
              value = (global::Net.ErrorCode)157;
              break;
            case 158:
              value = (global::Net.ErrorCode)158;
              break;
            case 159:
              value = (global::Net.ErrorCode)159;
              break;
            case 160:
              value = (global::Net.ErrorCode)160;
              break;
            case 161:
              value = (global::Net.ErrorCode)161;
              break;
            case 162:
              value = (global::Net.ErrorCode)162;
              break;
            default:
              // A number outside the accepted set is handed to ThrowEnumException together with
              // the ErrorCode type, rather than being cast and stored.
              source.ThrowEnumException(typeof(global::Net.ErrorCode), enumValue);
              break;
          }
          // Writes the matched code onto the response; if field 1 occurs more than once in the
          // stream, each occurrence overwrites the previous one, so the last value read is kept.
          z0.errorCode = (global::Net.ErrorCode)value;
          // continue jumps straight back to the header read, bypassing the SkipField call after
          // the switch, because this field's payload has already been consumed.
          continue;
        case 2:
          // Same lazy creation as field 1, since the Guild field may be the first one in the
          // stream.
          if(obj== null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildFindByName(), source);
          global::Net.S2C_GuildFindByName z1 = obj;
          // Starts from the guild already on obj, so when the caller passed an existing response
          // its Guild is merged into rather than replaced; for a fresh response this is whatever
          // the constructor left there.
          global::Net.Guild z2 = obj.guild;
          // StartSubItem reads the length prefix and limits the reader to the nested message; the
          // returned token must be given back to EndSubItem so the outer limit can be restored.
          var token0 = global::ProtoBuf.ProtoReader.StartSubItem(source);
          // The Guild overload of Read decodes the nested fields until its own ReadFieldHeader
          // hits the sub-item boundary, and returns either z2 updated in place or, when z2 is
          // null, a newly created Guild.
          z2 = global::net_proto_serializer_6.Read(z2, source);
          // Closing the sub-item restores the outer message's bounds; reading the next header of
          // S2C_GuildFindByName before this call would still be confined to the nested message.
          global::ProtoBuf.ProtoReader.EndSubItem(token0, source);
          // The guild member is only assigned when the nested read produced an object, so a null
          // result never clears a guild already present on obj.
          if (z2 != null) z1.guild = z2;
          continue;
      } if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildFindByName(), source);
      // SkipField discards the unknown field's payload according to its wire type, leaving the
      // reader at the next header so later known fields are still read.
      source.SkipField(); }
      // Covers a stream with no fields at all: the loop never ran, so this is where the empty
      // response gets created and registered.
      if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::Net.S2C_GuildFindByName(), source);
      // Returns the caller's instance when one was passed in, otherwise the one created above; in
      // both cases members absent from the stream keep their prior values.
      return obj;
    }
  }
