public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the message's fields in field-number order, 1 to 6, and hands the nested messages to
    /// the Write overloads for CardFull and Item.
    /// </summary>
    private static void Write(Net.S2C_SelvevanRefresh obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted, because any extra fields a subclass adds would not be
        // written.
        if (obj.GetType() != typeof(Net.S2C_SelvevanRefresh)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_SelvevanRefresh), obj.GetType());
        Net.ErrorCode errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int code = (int)errorCode;
        // Codes from -1 to 162 are written as varints. Any other value goes to ThrowEnumException,
        // so no bytes follow the header.
        if (code >= -1 && code <= 162)
        {
            ProtoBuf.ProtoWriter.WriteInt32(code, writer);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, errorCode);
        }

        ProtoBuf.SubItemToken token;
        Net.CardFull cardfull = obj.cardfull;
        // When cardfull is null, field 2 is left out of the output entirely.
        if (cardfull != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // The token from StartSubItem must be passed to EndSubItem, which closes the nested
            // message's length-delimited payload.
            token = ProtoBuf.ProtoWriter.StartSubItem(cardfull, writer);
            Write(cardfull, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        System.Collections.Generic.List<Net.Item> items = obj.items;
        if (items != null)
        {
            // Each item gets its own field 3 header, so the list is written as repeated entries. A
            // null or empty list writes nothing.
            foreach (Net.Item item in items)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }

        // Fields 4 to 6 are written even when they are zero.
        int diamond = obj.diamond;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(diamond, writer);
        long money = obj.money;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(money, writer);
        long stone = obj.stone;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(stone, writer);
    }
}
