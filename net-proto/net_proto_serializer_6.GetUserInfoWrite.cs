/*
 * Serializes an S2C_GetUserInfo message into protobuf wire format through ProtoWriter. Field 1,
 * the error code, is always written first. Fields 2 to 18 follow in ascending order, and null
 * references are skipped. Each nested message becomes a length-prefixed sub-item whose body is
 * written by another Write overload of this partial class, chosen by the field's static type. The
 * two scalar fields, 14 and 16, are omitted when they hold their default value.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class @net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    private static void @Write(Net.S2C_GetUserInfo obj, ProtoWriter writer)
    {
        // Only the exact message type is accepted. A derived instance goes to
        // ThrowUnexpectedSubtype instead of being written as the base type, because this writer
        // only knows the base type's fields.
        if (obj.GetType() != typeof(Net.S2C_GetUserInfo)) ThrowUnexpectedSubtype(typeof(Net.S2C_GetUserInfo), obj.GetType());
        // Unlike the scalar fields further down, the error code is written even when it is zero.
        var val = (Net.ErrorCode)obj.@errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        var code = (int)val;
        // Only enum values from -1 to 162 are written as a varint. A value such as 163, produced
        // by casting an out-of-range int, goes to ThrowEnumException instead.
        if (code >= -1 && code <= 162)
        {
            ProtoWriter.WriteInt32(code, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, val);
        }

        var field = obj.@userinfo;
        if (field != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested Write so the writer can emit the
            // length prefix that a WireType.String field needs. The token from each StartSubItem
            // must be handed to its matching EndSubItem.
            var token = ProtoWriter.StartSubItem(field, writer);
            @Write(field, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field1 = obj.@staminainfo;
        if (field1 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field1, writer);
            @Write(field1, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field2 = obj.@day_limit;
        if (field2 != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field2, writer);
            @Write(field2, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field3 = obj.@time_info;
        if (field3 != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field3, writer);
            @Write(field3, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field4 = obj.@guild;
        if (field4 != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field4, writer);
            @Write(field4, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field5 = obj.@energyinfo;
        if (field5 != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field5, writer);
            @Write(field5, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field6 = obj.@login_reward;
        if (field6 != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field6, writer);
            @Write(field6, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field7 = obj.@start_server_reward;
        if (field7 != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field7, writer);
            @Write(field7, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field8 = obj.@online_reward;
        if (field8 != null)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field8, writer);
            @Write(field8, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field9 = obj.@checkin_reward;
        if (field9 != null)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field9, writer);
            @Write(field9, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field10 = obj.@level_reward;
        if (field10 != null)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field10, writer);
            @Write(field10, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        // Repeated messages are written unpacked, with each element getting its own field-13
        // header and sub-item. A list of three decks therefore yields three field-13 records, and
        // an empty list writes nothing, the same as null.
        var field11 = obj.@decks;
        if (field11 != null)
        {
            var list = field11;
            using (var enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var field12 = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(field12, writer);
                    @Write(field12, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        var field13 = obj.@current_title_entry;
        // A title entry of 0 is skipped, so on the wire it looks the same as an absent field.
        if (field13 != default(int))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(field13, writer);
        }
        var field14 = obj.@prompt_dot;
        if (field14 != null)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(field14, writer);
            @Write(field14, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        var field15 = obj.@enable;
        // Only true is written; false produces no field-16 record.
        if (field15 != default(bool))
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(field15, writer);
        }
        // Each purchased id gets its own field-17 header with Variant wire type rather than one
        // packed block. For example, ids 5 and 9 become two separate field-17 records.
        var field16 = obj.@purchased_ids;
        if (field16 != null)
        {
            var list = field16;
            using (var enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var field17 = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(field17, writer);
                }
            }
        }
        // Partners follow the same unpacked pattern as decks, under field 18, and are the last
        // field written.
        var field18 = obj.@partners;
        if (field18 != null)
        {
            var list = field18;
            using (var enumerator = list.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    var elem = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
                    var token = ProtoWriter.StartSubItem(elem, writer);
                    @Write(elem, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
    }
}
