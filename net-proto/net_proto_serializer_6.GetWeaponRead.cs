public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{

        /// <summary>
        /// Decodes an S2C_GetWeapon message field by field from the reader, creating the instance
        /// lazily when the caller passes null; nested messages are decoded by the matching Read
        /// overloads for each element type.
        /// </summary>
        private static Net.S2C_GetWeapon Read(Net.S2C_GetWeapon instance, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns zero at the end of the current message or sub-item, which
            // ends the loop; each case ends in continue, so after a field is handled the next
            // header is read.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                int field;
                switch (num)
                {
                    case 1:
                    {
                        // NoteObject registers the newly created object with the reader before its
                        // fields are filled, so reference tracking sees it.
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_GetWeapon(), source);
                        var subValue = instance;
                        Net.ErrorCode value = default(Net.ErrorCode);

                        // The error code arrives as a plain varint and is only cast after the
                        // range check; for example, 5 becomes ErrorCode 5 while 163 or -2 goes to
                        // ThrowEnumException.
                        field = source.ReadInt32();
                        if (field >= -1 && field <= 162)
                        {
                            value = (Net.ErrorCode)field;
                        }
                        else
                        {
                            // ThrowEnumException raises an exception, so an out-of-range code
                            // aborts the whole message instead of leaving the field at its
                            // default.
                            source.ThrowEnumException(typeof(Net.ErrorCode), field);
                        }
                        subValue.errorCode = value;
                    }
                    continue; case 2:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_GetWeapon(), source);
                        var list = instance.weapons; if (list == null) list = new System.Collections.Generic.List<Net.FullWeapon>();
                        // StartSubItem limits the reader to this element's length-prefixed bytes,
                        // and the returned token lets EndSubItem restore the outer limit
                        // afterwards; passing default makes the nested Read create a fresh
                        // element.
                        var oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
Net.FullWeapon newSubValue = Read(default(Net.FullWeapon), source);
ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
list.Add(newSubValue);
                        field = num;
                        // TryReadFieldHeader consumes the next header only when it carries this
                        // same field number, so a run of consecutive repeated entries is read in
                        // this inner loop; any other header is left for the outer loop.
                        while (source.TryReadFieldHeader(field))
                        {
                            oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
newSubValue = Read(default(Net.FullWeapon), source);
ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
list.Add(newSubValue);
                        }
                    }
                    continue; case 3:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_GetWeapon(), source);
                        var list = instance.cards; if (list == null) list = new System.Collections.Generic.List<Net.CardFull>();
                        var oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
Net.CardFull newSubValue = Read(default(Net.CardFull), source);
ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
list.Add(newSubValue);
                        // The cards, items and equips cases repeat the weapons pattern with their
                        // own element types and nested Read overloads.
                        field = num;
                        while (source.TryReadFieldHeader(field))
                        {
                            oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
newSubValue = Read(default(Net.CardFull), source);
ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
list.Add(newSubValue);
                        }
                    }
                    continue; case 4:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_GetWeapon(), source);
                        var list = instance.items; if (list == null) list = new System.Collections.Generic.List<Net.Item>();
                        var oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
Net.Item newSubValue = Read(default(Net.Item), source);
ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
list.Add(newSubValue);
                        field = num;
                        while (source.TryReadFieldHeader(field))
                        {
                            oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
newSubValue = Read(default(Net.Item), source);
ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
list.Add(newSubValue);
                        }
                    }
                    continue; case 5:
                    {
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_GetWeapon(), source);
                        var list = instance.equips; if (list == null) list = new System.Collections.Generic.List<Net.Equipment>();
                        var oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
Net.Equipment newSubValue = Read(default(Net.Equipment), source);
ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
list.Add(newSubValue);
                        field = num;
                        while (source.TryReadFieldHeader(field))
                        {
                            oldToken = ProtoBuf.ProtoReader.StartSubItem(source);
newSubValue = Read(default(Net.Equipment), source);
ProtoBuf.ProtoReader.EndSubItem(oldToken, source);
list.Add(newSubValue);
                        }
                    }
                    continue; default:
                        if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_GetWeapon(), source);
                        // Unknown field numbers are skipped rather than rejected, and break falls
                        // back into the outer loop to read the next header.
                        source.SkipField();
                        break;
                }
            }
            // An empty message still yields a new instance, so the result is never null.
            if (instance == null) ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_GetWeapon(), source);
            return instance;
        }

}
