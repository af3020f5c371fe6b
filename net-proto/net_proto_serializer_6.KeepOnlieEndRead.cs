/*
 * Reads a protobuf-encoded S2C_KeepOnlieEnd from a ProtoReader field by field, filling the given
 * instance or a newly created one. Field 1 is a range-checked ErrorCode, fields 2 and 3 are nested
 * messages read by this class's other Read overloads, and unknown fields are skipped.
 */
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
private static Net.S2C_KeepOnlieEnd Read(Net.S2C_KeepOnlieEnd instance, ProtoBuf.ProtoReader source)
{
int fieldNumber;
// ReadFieldHeader returns zero at the end of the message, which ends the loop.
while ((fieldNumber = source.ReadFieldHeader()) > 0)
{
switch (fieldNumber) {
case 1: {
Net.S2C_KeepOnlieEnd obj = instance;
if(obj == null) {
	ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_KeepOnlieEnd(), source);
}
int errorValue = source.ReadInt32();
// A value below -1 or above 162 throws instead of storing an undefined enum value.
if (errorValue < -1 || errorValue > 162) source.ThrowEnumException(typeof(Net.ErrorCode), errorValue);
instance.errorCode = (Net.ErrorCode)errorValue;
break; }
case 2: {
Net.S2C_KeepOnlieEnd obj = instance;
if(obj == null) {
	ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_KeepOnlieEnd(), source);
}
Net.KeepOnline_Event value = instance.keeponline;
// The token must reach EndSubItem after the nested read so the reader returns to this message's
// bounds.
SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
value = net_proto_serializer_6.Read(value, source);
ProtoBuf.ProtoReader.EndSubItem(token, source);
// A null result keeps the existing field value.
if (value != null) instance.keeponline = value;
break; }
case 3: {
Net.S2C_KeepOnlieEnd obj = instance;
if(obj == null) {
	ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_KeepOnlieEnd(), source);
}
Net.DropReward value = instance.reward;
SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
value = net_proto_serializer_6.Read(value, source);
ProtoBuf.ProtoReader.EndSubItem(token, source);
if (value != null) instance.reward = value;
break; }
default: {
Net.S2C_KeepOnlieEnd obj = instance;
if(obj == null) {
	ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_KeepOnlieEnd(), source);
}
source.SkipField();
break; }
}
}
Net.S2C_KeepOnlieEnd result = instance;
// A message with no fields still yields a new instance, so null is never returned.
if(result == null) {
	ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_KeepOnlieEnd(), source);
}
return instance;
}
}
