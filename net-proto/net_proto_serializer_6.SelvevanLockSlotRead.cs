/*
 * Reads a protobuf S2C_SelvevanLockSlot reply field by field until the message ends, storing field
 * 1 as an ErrorCode value and merging field 2 as a nested message through another Read overload.
 * The target object is created only on first need and registered with the reader through
 * NoteObject.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

#nullable disable annotations
public sealed partial class net_proto_serializer_6 : TypeModel {
#pragma warning disable CS0675, CS0612, CS0618, CS1572 // bitwise-or with sign-extended operand; obsolete; obsolete; XML
    /// <summary>
    /// Merges one S2C_SelvevanLockSlot message into obj, or into a new instance when obj is null. It
    /// always returns a non-null object, even for an empty reply.
    /// </summary>
    private static global::Net.S2C_SelvevanLockSlot Read(global::Net.S2C_SelvevanLockSlot obj, ProtoReader source)
    {
        global::Net.ErrorCode oneof = default;
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or current sub-item, which ends
        // the loop.
        while((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
            if (obj == null) { obj = new global::Net.S2C_SelvevanLockSlot(); ProtoReader.NoteObject(obj, source); }
            int value = source.ReadInt32();
            // Only integers named by ErrorCode are cast and stored; any other value goes to
            // ThrowEnumException.
            if (Enum.IsDefined(typeof(global::Net.ErrorCode), value)) oneof = (global::Net.ErrorCode)value;
            else source.ThrowEnumException(typeof(global::Net.ErrorCode), value);
            obj.errorCode = oneof;
            break;
            case 2:
            if (obj == null) { obj = new global::Net.S2C_SelvevanLockSlot(); ProtoReader.NoteObject(obj, source); }
        // StartSubItem limits reading to the length-prefixed nested message, and the matching
        // EndSubItem below must run to restore the outer position.
        var subItem0 = ProtoReader.StartSubItem(source);
        // Passing the existing cardfull lets a repeated field 2 merge into the same instance.
        var cardfull = Read(obj.cardfull, source);
        ProtoReader.EndSubItem(subItem0, source);
        if (cardfull != null) obj.cardfull = cardfull;
        break;
            default:
            if (obj == null) { obj = new global::Net.S2C_SelvevanLockSlot(); ProtoReader.NoteObject(obj, source); }
            // Unknown field numbers are skipped.
            source.SkipField();
            break;
        }
        if (obj == null) { obj = new global::Net.S2C_SelvevanLockSlot(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

#pragma warning restore CS0675, CS0612, CS0618, CS1572
}
#nullable restore annotations
