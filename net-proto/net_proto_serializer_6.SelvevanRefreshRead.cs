/*
 * Builds or fills an S2C_SelvevanRefresh from a protobuf stream by reading field headers until the
 * message ends and dispatching on each field number. Every branch first makes sure a message
 * object exists, creating it through CreateSelvevanRefresh, which also registers it with the
 * reader. Nested messages are read by other Read overloads between StartSubItem and EndSubItem
 * calls. Values that are not nested messages are stored directly.
 */
#pragma warning disable CS0612, CS1591, CS3021
using Net;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    private static global::Net.S2C_SelvevanRefresh Read(global::Net.S2C_SelvevanRefresh instance, ProtoBuf.ProtoReader source)
    {
        global::Net.ErrorCode errorCode = default(global::Net.ErrorCode);
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    {
                        // A caller-supplied instance is filled in place, and otherwise one is
                        // created on first use.
                        var obj = instance ?? (instance = CreateSelvevanRefresh(source));
                        int raw = source.ReadInt32();
                        // Only values from -1 to 162 are accepted: raw 5 is cast to ErrorCode,
                        // while raw 163 goes to ThrowEnumException.
                        if (raw >= -1 && raw <= 162)
                        {
                            errorCode = (global::Net.ErrorCode)raw;
                        }
                        else
                        {
                            source.ThrowEnumException(typeof(global::Net.ErrorCode), raw);
                        }
                        obj.errorCode = errorCode;
                    }
                    break;
                case 2:
                    {
                        var obj = instance ?? (instance = CreateSelvevanRefresh(source));
                        var value = obj.cardfull;
                        // The token bounds the nested message so the inner Read stops at its end,
                        // and the existing cardfull value is passed in so the incoming data merges
                        // into it.
                        ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                        var newVal = Read(value, source);
                        ProtoBuf.ProtoReader.EndSubItem(tok, source);
                        if ((object)newVal != null) obj.cardfull = newVal;
                    }
                    break;
                case 3:
                    {
                        var obj = instance ?? (instance = CreateSelvevanRefresh(source));
                        var value = obj.items;
                        if (value == null) value = new List<global::Net.Item>();
                        // Keeping the current field number lets the loop continue only while the
                        // next header repeats it, so three consecutive field-3 entries add three
                        // Items.
                        fieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(source);
                            var item = Read(default(global::Net.Item), source);
                            ProtoBuf.ProtoReader.EndSubItem(tok, source);
                            value.Add(item);
                        } while (source.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                case 4: (instance ?? (instance = CreateSelvevanRefresh(source))).diamond = source.ReadInt32(); break;
                case 5: (instance ?? (instance = CreateSelvevanRefresh(source))).money = source.ReadInt64(); break;
                case 6: (instance ?? (instance = CreateSelvevanRefresh(source))).stone = source.ReadInt64(); break;
                default:
                    if (instance == null) instance = CreateSelvevanRefresh(source);
                    // Fields this reader does not handle are skipped, not stored.
                    source.SkipField();
                    break;
            }
        }
        // Input with no fields still yields a new message rather than null.
        return instance ?? (instance = CreateSelvevanRefresh(source));
    }

    private static global::Net.S2C_SelvevanRefresh CreateSelvevanRefresh(ProtoBuf.ProtoReader source)
    {
        var created = new global::Net.S2C_SelvevanRefresh();
        ProtoBuf.ProtoReader.NoteObject(created, source);
        return created;
    }
}
#pragma warning restore CS0612, CS1591, CS3021
