// The slice of net_proto_serializer_6 between 6.94 and 6.95 is lost: its own dispatch (6.95) calls the Write/Read
// of GuildLog, MythWeapon, Card, selveVanCard, EquipRefactor, KeepOnlineSlot and MailType (keys 90-96).
// These are serializer 9's methods (same field numbers and wire types), called from here.
using System;
using System.Collections.Generic;
using Net;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	/// <summary>
	/// Each overload passes its arguments unchanged to the net_proto_serializer_9 method with the
	/// same parameter types. The encoding of these seven types therefore comes only from that
	/// class, and any change to their format made there shows up here as well.
	/// </summary>
	private static void Write(Net.GuildLog value, ProtoBuf.ProtoWriter writer) { net_proto_serializer_9.Write(value, writer); }
	/// <summary>
	/// The forwarded call's result is handed straight back, so callers should keep the returned
	/// object rather than rely on the argument they passed in.
	/// </summary>
	private static Net.GuildLog Read(Net.GuildLog value, ProtoBuf.ProtoReader reader) { return net_proto_serializer_9.Read(value, reader); }
	private static void Write(Net.MythWeapon value, ProtoBuf.ProtoWriter writer) { net_proto_serializer_9.Write(value, writer); }
	private static Net.MythWeapon Read(Net.MythWeapon value, ProtoBuf.ProtoReader reader) { return net_proto_serializer_9.Read(value, reader); }
	private static void Write(Net.Card obj, ProtoWriter dest) { net_proto_serializer_9.Write(obj, dest); }
	private static Net.Card Read(Net.Card obj, ProtoReader source) { return net_proto_serializer_9.Read(obj, source); }
	/// <summary>
	/// selveVanCard and EquipRefactor carry no Net. qualifier and are resolved through the using
	/// directives above. The net_proto_serializer_9 overload that runs is chosen by this static
	/// parameter type.
	/// </summary>
	private static void Write(selveVanCard instance, ProtoWriter writer) { net_proto_serializer_9.Write(instance, writer); }
	private static selveVanCard Read(selveVanCard instance, ProtoReader source) { return net_proto_serializer_9.Read(instance, source); }
	private static void Write(EquipRefactor instance, ProtoWriter writer) { net_proto_serializer_9.Write(instance, writer); }
	private static EquipRefactor Read(EquipRefactor instance, ProtoReader source) { return net_proto_serializer_9.Read(instance, source); }
	private static void Write(Net.KeepOnlineSlot instance, ProtoBuf.ProtoWriter dest) { net_proto_serializer_9.Write(instance, dest); }
	private static Net.KeepOnlineSlot Read(Net.KeepOnlineSlot instance, ProtoBuf.ProtoReader source) { return net_proto_serializer_9.Read(instance, source); }
	/// <summary>
	/// Nothing is checked before forwarding in any of these pairs, so null handling or subtype
	/// checks, if any, happen only in the called method.
	/// </summary>
	private static void Write(Net.MailType value, ProtoWriter dest) { net_proto_serializer_9.Write(value, dest); }
	private static Net.MailType Read(Net.MailType value, ProtoReader source) { return net_proto_serializer_9.Read(value, source); }
}
