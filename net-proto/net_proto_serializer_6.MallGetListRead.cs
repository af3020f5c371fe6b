/*
 * Builds a Net.S2C_MallGetList from a protobuf stream by reading field headers until
 * ReadFieldHeader returns zero or less, then acting on each field number. The message object is
 * created on the first field read and registered with NoteObject. A final check still returns a
 * new instance when the stream is empty. Field 3 holds repeated MallItem sub-messages, and each
 * one is decoded by the matching Read overload between StartSubItem and EndSubItem.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel {
	private static global::Net.S2C_MallGetList Read(global::Net.S2C_MallGetList instance, ProtoReader source) {
		global::Net.ErrorCode errorCode = default(global::Net.ErrorCode);
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			int number;
			switch (field) {
			// Skipping unknown field numbers lets the reader accept fields it has no case for.
			default:
				if (instance == null) {
					object created = (instance = new global::Net.S2C_MallGetList());
					ProtoReader.NoteObject(created, source);
				}
				source.SkipField();
				break;
			case 2:
				if (instance == null) {
					object created = (instance = new global::Net.S2C_MallGetList());
					ProtoReader.NoteObject(created, source);
				}
				instance.mall_type = source.ReadInt32();
				break;
			case 1: {
				if (instance == null) {
					object created = (instance = new global::Net.S2C_MallGetList());
					ProtoReader.NoteObject(created, source);
				}
				global::Net.S2C_MallGetList message = instance;
				number = source.ReadInt32();
				// Only values from -1 through 162 are stored as ErrorCode; a value such as 200
				// raises an enum exception instead.
				if (number >= -1 && number <= 162) {
					errorCode = (global::Net.ErrorCode)number;
				} else {
					source.ThrowEnumException(typeof(global::Net.ErrorCode), number);
				}
				message.errorCode = errorCode;
				break;
			}
			case 3:
				{
					if (instance == null) {
						object created = (instance = new global::Net.S2C_MallGetList());
						ProtoReader.NoteObject(created, source);
					}
					List<global::Net.MallItem> item_counts = instance.item_counts;
					if (item_counts == null) {
						item_counts = new List<global::Net.MallItem>();
					}
					number = source.FieldNumber;
					// Consecutive entries with the same field number are read in one pass, and
					// TryReadFieldHeader stops at the first header with a different number.
					do {
						List<global::Net.MallItem> list = item_counts;
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::Net.MallItem item = Read((global::Net.MallItem)null, source);
						ProtoReader.EndSubItem(token, source);
						list.Add(item);
					} while (source.TryReadFieldHeader(number));
					break;
				}
			case 4:
				if (instance == null) {
					object created = (instance = new global::Net.S2C_MallGetList());
					ProtoReader.NoteObject(created, source);
				}
				instance.next_refresh_timer = source.ReadInt32();
				break;
			}
		}
		// The instance is still null here only when the stream held no fields.
		if (instance == null) {
			object created = (instance = new global::Net.S2C_MallGetList());
			ProtoReader.NoteObject(created, source);
		}
		return instance;
	}
}
