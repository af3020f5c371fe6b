public sealed partial class net_proto_serializer_6: ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the given message, or a new one if instance is null, from the reader's current message
    /// or sub-item, and returns it.
    /// </summary>
    private static Net.S2C_SelvevanGemCombine Read(Net.S2C_SelvevanGemCombine instance, ProtoBuf.ProtoReader source)
    {
        Net.ErrorCode _first = default;
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop;
        // each case handles one field number.
        while((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(instance == null)
                    {
                        Net.S2C_SelvevanGemCombine newObj=new Net.S2C_SelvevanGemCombine();
                        // Every branch that creates the message registers it with the reader right
                        // away, before any of its fields are read.
                        ProtoBuf.ProtoReader.NoteObject((object)newObj, source);
                        instance = newObj;
                    }
                    Net.S2C_SelvevanGemCombine obj1=instance; int num1 = source.ReadInt32();
                    // Only values from -1 to 162 are accepted. For example, 5 is cast to
                    // ErrorCode, while 200 makes the reader throw an enum exception and nothing is
                    // assigned.
                    if(num1 >= -1 && num1 <= 162)
                    {
                        _first = (Net.ErrorCode)num1;
                    }
                    else
                    {
                        source.ThrowEnumException(typeof(Net.ErrorCode), num1);
                    }
                    obj1.errorCode=_first;
                    continue;
                case 2:
                    if(instance == null)
                    {
                        Net.S2C_SelvevanGemCombine newObj=new Net.S2C_SelvevanGemCombine();
                        ProtoBuf.ProtoReader.NoteObject((object)newObj, source);
                        instance = newObj;
                    }
                    System.Collections.Generic.List<Net.Item> list=instance.items; int fieldNumber;
                    if(list == null)
                    {
                        list = new System.Collections.Generic.List<Net.Item>();
                    }
                    fieldNumber = source.FieldNumber;
                    // A repeated field arrives as several entries with the same field number, so
                    // this loop keeps reading while the next header still matches fieldNumber.
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the Item overload create a fresh item for each entry,
                        // read within the sub-item bounds set by StartSubItem and EndSubItem.
                        Net.Item item = Read((Net.Item)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    }
                    while(source.TryReadFieldHeader(fieldNumber));
                    continue;
                case 3:
                    if(instance == null)
                    {
                        Net.S2C_SelvevanGemCombine newObj=new Net.S2C_SelvevanGemCombine();
                        ProtoBuf.ProtoReader.NoteObject((object)newObj, source);
                        instance = newObj;
                    }
                    instance.money=source.ReadInt64();
                    continue;
                default:
                    if(instance == null)
                    {
                        Net.S2C_SelvevanGemCombine newObj=new Net.S2C_SelvevanGemCombine();
                        ProtoBuf.ProtoReader.NoteObject((object)newObj, source);
                        instance = newObj;
                    }
                    // Unknown field numbers are skipped, so their data is dropped.
                    source.SkipField();
                    continue;
            }
        }
        // An empty message still yields a new, registered instance rather than null.
        if(instance == null)
        {
            Net.S2C_SelvevanGemCombine newObj=new Net.S2C_SelvevanGemCombine();
            ProtoBuf.ProtoReader.NoteObject((object)newObj, source);
            instance = newObj;
        }
        return instance;
    }
}
