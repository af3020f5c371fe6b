/*
 * Builds an S2C_GroupPvpReset from a protobuf-net reader by looping over field headers and storing
 * each recognised field number into the matching member. The instance is created on the first
 * field read, or after the loop if there were no fields. Field 4 holds repeated GroupPlayer
 * sub-messages, each read by the GroupPlayer Read overload. Unrecognised field numbers are
 * skipped, so unknown data does not stop the read.
 */
using System.Collections.Generic;

using Net;
  public sealed partial class net_proto_serializer_6
  : global::ProtoBuf.Meta.TypeModel
  {
    private static Net.S2C_GroupPvpReset Read(Net.S2C_GroupPvpReset instance, ProtoBuf.ProtoReader source) {
      int num;
      Net.ErrorCode num2 = default(Net.ErrorCode);
      // ReadFieldHeader returning zero or less ends the loop, which is how the end of the message
      // is detected.
      while ((num = source.ReadFieldHeader()) > 0) {
        switch (num) {
          case 1:
            {
              if (instance == null)
                ProtoBuf.ProtoReader.NoteObject((object) (instance = new Net.S2C_GroupPvpReset()), source);
              Net.S2C_GroupPvpReset S2C_GroupPvpResetL = instance;
              int errorValue = source.ReadInt32();
              // Only wire values from -1 to 162 are cast to ErrorCode; for example 5 is stored,
              // while 200 is handed to ThrowEnumException instead.
              if (errorValue >= -1 && errorValue <= 162)
                num2 = (Net.ErrorCode) errorValue;
              else
                source.ThrowEnumException(typeof(Net.ErrorCode), errorValue);
              S2C_GroupPvpResetL.errorCode = num2;
              break;
            }
          case 2:
            {
              if (instance == null)
                ProtoBuf.ProtoReader.NoteObject((object) (instance = new Net.S2C_GroupPvpReset()), source);
              instance.group_pvp_reset = source.ReadInt32();
              break;
            }
          case 3:
            {
              if (instance == null)
                ProtoBuf.ProtoReader.NoteObject((object) (instance = new Net.S2C_GroupPvpReset()), source);
              instance.diamond = source.ReadInt32();
              break;
            }
          case 4:
            {
              if (instance == null)
                ProtoBuf.ProtoReader.NoteObject((object) (instance = new Net.S2C_GroupPvpReset()), source);
              // Decoded players are appended after any entries the list already has.
              List<Net.GroupPlayer> groupPlayerList = instance.oppos;
              if (groupPlayerList == null)
                groupPlayerList = new List<Net.GroupPlayer>();
              int fieldNumber = source.FieldNumber;
              // A do-while is used because the header of the first element has already been
              // consumed; TryReadFieldHeader keeps the loop going while the next header is also
              // field 4, so a run of consecutive entries is read in one pass.
              do {
                List<Net.GroupPlayer> Net_GroupPlayerL = groupPlayerList;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                Net.GroupPlayer GroupPlayerFromProtoBuf_ProtoReader = global::net_proto_serializer_6.Read((Net.GroupPlayer) null, source);
                ProtoBuf.ProtoReader.EndSubItem(token, source);
                Net_GroupPlayerL.Add(GroupPlayerFromProtoBuf_ProtoReader);
              }
              while (source.TryReadFieldHeader(fieldNumber));
              break;
            }
          case 5:
            {
              if (instance == null)
                ProtoBuf.ProtoReader.NoteObject((object) (instance = new Net.S2C_GroupPvpReset()), source);
              instance.times = source.ReadInt32();
              break;
            }
          case 6:
            {
              if (instance == null)
                ProtoBuf.ProtoReader.NoteObject((object) (instance = new Net.S2C_GroupPvpReset()), source);
              instance.buff = source.ReadInt32();
              break;
            }
          default:
            {
              if (instance == null)
                ProtoBuf.ProtoReader.NoteObject((object) (instance = new Net.S2C_GroupPvpReset()), source);
              source.SkipField();
              break;
            }
        }
      }
      // An empty message still yields a new instance, registered with the reader like those
      // created inside the loop.
      if (instance == null)
        ProtoBuf.ProtoReader.NoteObject((object) (instance = new Net.S2C_GroupPvpReset()), source);
      return instance;
    }
    
  }
  
