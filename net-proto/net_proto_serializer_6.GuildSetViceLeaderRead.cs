/*
 * Deserializes an S2C_GuildSetViceLeader from a protobuf-net ProtoReader into the passed instance,
 * or into one created on first need. It reads field headers until ReadFieldHeader returns zero or
 * less, storing fields 1–3 and skipping the rest.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
    private static Net.S2C_GuildSetViceLeader Read(Net.S2C_GuildSetViceLeader message, ProtoBuf.ProtoReader reader) {
        // Field 1 can repeat, and the last accepted value is the one kept.
        Net.ErrorCode errorCode=default;
        int field;
        while((field=reader.ReadFieldHeader())>0) {
            if(field ==1) {
                // The message is created only when first needed, and NoteObject registers it with
                // the reader before any field is written to it.
                if((object)message ==null){
                    Net.S2C_GuildSetViceLeader created=new Net.S2C_GuildSetViceLeader();
                    ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
                    message=created;
                }
                Net.S2C_GuildSetViceLeader target=message;
                int value=reader.ReadInt32();
                // Only -1 through 162 are cast to ErrorCode. For example, 5 becomes
                // (Net.ErrorCode)5, while 163 goes to ThrowEnumException.
                if(value>=-1 && value<=162){
                    errorCode=(Net.ErrorCode)value;
                }else{
                    reader.ThrowEnumException(typeof(Net.ErrorCode),value);
                }
                target.errorCode=errorCode;
                continue;
            }
            if(field ==2) {
                if((object)message ==null){
                    Net.S2C_GuildSetViceLeader created=new Net.S2C_GuildSetViceLeader();
                    ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
                    message=created;
                }
                message.old_vice_playerid=reader.ReadInt32();
                continue;
            }
            if(field ==3) {
                if((object)message ==null){
                    Net.S2C_GuildSetViceLeader created=new Net.S2C_GuildSetViceLeader();
                    ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
                    message=created;
                }
                message.new_vice_playerid=reader.ReadInt32();
                continue;
            }
            // An unknown field still creates the message before the field is skipped.
            if((object)message ==null){
                Net.S2C_GuildSetViceLeader created=new Net.S2C_GuildSetViceLeader();
                ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
                message=created;
            }
            reader.SkipField();
        }
        // If the stream holds no fields, an empty message is still created, so the result is never
        // null.
        if((object)message ==null){
            Net.S2C_GuildSetViceLeader created=new Net.S2C_GuildSetViceLeader();
            ProtoBuf.ProtoReader.NoteObject(((object)(created)),reader);
            message=created;
        }
        return message;
    }
}
