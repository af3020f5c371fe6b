/*
 * Serializes a mall-list response into protobuf wire format, writing fields 1 to 4 in order. The
 * error code is always written, the mall type and refresh timer are omitted when zero, and each
 * list entry becomes a length-delimited sub-message.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_6 : TypeModel {

	private static void Write(global::Net.S2C_MallGetList obj, ProtoWriter writer) {
		// Exact type match is required, so subclasses are rejected.
		if(obj.GetType() != typeof(global::Net.S2C_MallGetList)) ThrowUnexpectedSubtype(typeof(global::Net.S2C_MallGetList), obj.GetType());
		global::Net.ErrorCode val = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		int rawCode = (int)val;
		// Codes outside -1..162 throw instead of being written; for example, 163 fails.
		if(rawCode >= -1 && rawCode <= 162) {
			ProtoWriter.WriteInt32(rawCode, writer);
		} else {
			ProtoWriter.ThrowEnumException(writer, val);
		}
		int val0 = obj.mall_type;
		if(val0 != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val0, writer);
		}
		List<global::Net.MallItem> list = obj.item_counts;
		// A null list writes nothing; otherwise every item repeats field 3's header.
		if(list != null) { var tmpList = list;
			for(int i = 0, count = tmpList.Count; i < count; i++) {
				global::Net.MallItem listItem = tmpList[i];
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				// Start and end bracket the nested write so its length prefix is emitted.
				SubItemToken token = ProtoWriter.StartSubItem(listItem, writer);
				Write(listItem, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int val1 = obj.next_refresh_timer;
		if(val1 != default(int)) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(val1, writer);
		}
	}
}
