/*
 * Deserializes an S2C_KeepOnlieStart message from a protobuf-net ProtoReader, reading field
 * headers until none remain. Fields 1 and 4 are read as 32-bit integers, and fields 2 and 3 as
 * nested sub-messages handed to the matching Read overloads. Unknown fields are skipped. The
 * instance is created lazily and registered with NoteObject, so the result is never null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel {
	private static Net.S2C_KeepOnlieStart Read(Net.S2C_KeepOnlieStart instance, ProtoReader source) {
		Net.ErrorCode errorCode = default;
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
				case 1: {
						if ((object)instance == null) {
							Net.S2C_KeepOnlieStart created = (instance = new Net.S2C_KeepOnlieStart());
							ProtoReader.NoteObject(created, source);
						}
						Net.S2C_KeepOnlieStart message = instance;
						int value = source.ReadInt32();
						// Only -1 through 162 are cast to ErrorCode; 163, for example, goes to
						// ThrowEnumException instead.
						if (value < -1 || value > 162) {
							source.ThrowEnumException(typeof(Net.ErrorCode), value);
						} else {
							errorCode = (Net.ErrorCode)value;
						}
						message.errorCode = errorCode;
						break;
					}
				case 2: {
						if ((object)instance == null) {
							Net.S2C_KeepOnlieStart created = (instance = new Net.S2C_KeepOnlieStart());
							ProtoReader.NoteObject(created, source);
						}
						Net.S2C_KeepOnlieStart message = instance;
						Net.KeepOnline_Event keeponline = instance.keeponline;
						// StartSubItem and EndSubItem bracket the nested Read, so it consumes only
						// the sub-message's bytes.
						SubItemToken token = ProtoReader.StartSubItem(source);
						Net.KeepOnline_Event keepOnlineEvent = Read(keeponline, source);
						ProtoReader.EndSubItem(token, source);
						// The existing keeponline is passed in so its fields merge; a null result
						// leaves it unchanged.
						if ((object)keepOnlineEvent != null) {
							message.keeponline = keepOnlineEvent;
						}
						break;
					}
				case 3: {
						if ((object)instance == null) {
							Net.S2C_KeepOnlieStart created = (instance = new Net.S2C_KeepOnlieStart());
							ProtoReader.NoteObject(created, source);
						}
						Net.S2C_KeepOnlieStart message = instance;
						Net.AutoGenerateInfo staminainfo = instance.staminainfo;
						SubItemToken token = ProtoReader.StartSubItem(source);
						Net.AutoGenerateInfo autoGenerateInfo = Read(staminainfo, source);
						ProtoReader.EndSubItem(token, source);
						if ((object)autoGenerateInfo != null) {
							message.staminainfo = autoGenerateInfo;
						}
						break;
					}
				case 4: {
						if ((object)instance == null) {
							Net.S2C_KeepOnlieStart created = (instance = new Net.S2C_KeepOnlieStart());
							ProtoReader.NoteObject(created, source);
						}
						instance.diamond = source.ReadInt32();
						break;
					}
				default: {
						if ((object)instance == null) {
							Net.S2C_KeepOnlieStart created = (instance = new Net.S2C_KeepOnlieStart());
							ProtoReader.NoteObject(created, source);
						}
						source.SkipField();
						break;
					}
			}
		}
		// An empty message still yields a new, noted instance.
		if ((object)instance == null) {
			Net.S2C_KeepOnlieStart created = (instance = new Net.S2C_KeepOnlieStart());
			ProtoReader.NoteObject(created, source);
		}
		return instance;
	}
}
