/*
 * Deserializes an S2C_GuildShopList message from a protobuf-net ProtoReader by looping over field
 * headers until none remain. Field 1 becomes the errorCode enum, fields 2 and 3 are repeated
 * ShopItem sub-messages read through the ShopItem overload of Read, and other fields are skipped.
 * The instance is created lazily on first use and is returned non-null even for an empty stream.
 */
using ProtoBuf.Meta;
using ProtoBuf;

using Net;
  public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel {
    private static S2C_GuildShopList Read(Net.S2C_GuildShopList instance, global::ProtoBuf.ProtoReader source) {
      int num;
      Net.ErrorCode value2=default(global::Net.ErrorCode);
      // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
      // loop.
      while ((num = source.ReadFieldHeader()) > 0) {
        int num2;
        switch (num) {
          case 1: {
            if(instance == default(global::Net.S2C_GuildShopList)){
              instance = new global::Net.S2C_GuildShopList();
              // NoteObject registers the new object with the reader so that reference tracking can
              // resolve it.
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            Net.S2C_GuildShopList s2C_GuildShopList = instance;

            num2 = source.ReadInt32();
            // Only wire values from -1 through 162 are stored as an ErrorCode; any other value,
            // such as 163, goes to ThrowEnumException.
            if (num2 >= -1 && num2 <= 162) {
              value2 = (global::Net.ErrorCode)num2;
            }
            else {
              source.ThrowEnumException(typeof(global::Net.ErrorCode), num2);
            }
            s2C_GuildShopList.errorCode = value2;
            continue;
          }
          case 2: {
            if(instance == default(global::Net.S2C_GuildShopList)){
              instance = new global::Net.S2C_GuildShopList();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
          var list = instance.advance_items;
          if(list == null) {
            list = new global::System.Collections.Generic.List<global::Net.ShopItem>();
          }
          // Keeps the field number so that the do-while goes on reading consecutive entries of
          // this repeated field, because TryReadFieldHeader only advances when the next header
          // matches it.
          num2 = source.FieldNumber;
          do {
            // Each ShopItem is length-delimited, so StartSubItem and EndSubItem bound the nested
            // Read to that item's bytes.
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var item = global::net_proto_serializer_6.Read((global::Net.ShopItem)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
          }
          while(source.TryReadFieldHeader(num2));
          continue;
          }
          case 3: {
            if(instance == default(global::Net.S2C_GuildShopList)){
              instance = new global::Net.S2C_GuildShopList();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
          var list = instance.normal_items;
          if(list == null) {
            list = new global::System.Collections.Generic.List<global::Net.ShopItem>();
          }
          num2 = source.FieldNumber;
          do {
            var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
            var item = global::net_proto_serializer_6.Read((global::Net.ShopItem)null, source);
            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
            list.Add(item);
          }
          while(source.TryReadFieldHeader(num2));
          continue;
          }
          default: {
            if (instance == default(global::Net.S2C_GuildShopList)) {
              instance = new global::Net.S2C_GuildShopList();
              global::ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            // Unrecognized field numbers are skipped rather than rejected.
            source.SkipField();
          }
          continue;
        }
      }
      // Reached when no field was present, so an empty payload still yields a default instance.
      if (instance == default(global::Net.S2C_GuildShopList)) {
        instance = new global::Net.S2C_GuildShopList();
        global::ProtoBuf.ProtoReader.NoteObject(instance, source);
      }
      return instance;
    }
  }
