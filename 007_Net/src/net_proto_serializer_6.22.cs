using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class net_proto_serializer_6 : TypeModel
{
/// <summary>
/// Serializes one reply into protobuf fields 1, 2 and 3 in ascending order; field 1 is always
/// written, fields 2 and 3 only when set.
/// </summary>
private static void Write(Net.S2C_GuildBossGuwu instance, ProtoWriter dest)
{
// Only the exact type is accepted; a subclass instance throws instead of being written with this
// layout, since its extra members would be silently dropped.
if (instance.GetType() != typeof(Net.S2C_GuildBossGuwu)) ThrowUnexpectedSubtype(typeof(Net.S2C_GuildBossGuwu), instance.GetType());
// The enum is read once into a local so the header, the switch and the exception all see the same
// value.
Net.ErrorCode value = instance.errorCode;
// Field 1 is written even when errorCode is 0, unlike guild_exp below, so a reader always sees an
// explicit result code.
ProtoWriter.WriteFieldHeader((int)1, WireType.Variant, dest);
// Each case maps an enum value to the same integer, so this switch acts as an allow-list: a new
// ErrorCode member is not serializable until a matching case is added here.
switch (value)
{
// The enum value -1 is written with WriteInt32, which encodes a negative int as a ten-byte varint,
// not a single byte.
case (Net.ErrorCode)(-1): ProtoWriter.WriteInt32((int)-1, dest); break;
case (Net.ErrorCode)0: ProtoWriter.WriteInt32((int)0, dest); break;
case (Net.ErrorCode)1: ProtoWriter.WriteInt32((int)1, dest); break;
case (Net.ErrorCode)2: ProtoWriter.WriteInt32((int)2, dest); break;
case (Net.ErrorCode)3: ProtoWriter.WriteInt32((int)3, dest); break;
case (Net.ErrorCode)4: ProtoWriter.WriteInt32((int)4, dest); break;
case (Net.ErrorCode)5: ProtoWriter.WriteInt32((int)5, dest); break;
case (Net.ErrorCode)6: ProtoWriter.WriteInt32((int)6, dest); break;
case (Net.ErrorCode)7: ProtoWriter.WriteInt32((int)7, dest); break;
case (Net.ErrorCode)8: ProtoWriter.WriteInt32((int)8, dest); break;
case (Net.ErrorCode)9: ProtoWriter.WriteInt32((int)9, dest); break;
case (Net.ErrorCode)10: ProtoWriter.WriteInt32((int)10, dest); break;
case (Net.ErrorCode)11: ProtoWriter.WriteInt32((int)11, dest); break;
case (Net.ErrorCode)12: ProtoWriter.WriteInt32((int)12, dest); break;
case (Net.ErrorCode)13: ProtoWriter.WriteInt32((int)13, dest); break;
case (Net.ErrorCode)14: ProtoWriter.WriteInt32((int)14, dest); break;
case (Net.ErrorCode)15: ProtoWriter.WriteInt32((int)15, dest); break;
case (Net.ErrorCode)16: ProtoWriter.WriteInt32((int)16, dest); break;
case (Net.ErrorCode)17: ProtoWriter.WriteInt32((int)17, dest); break;
case (Net.ErrorCode)18: ProtoWriter.WriteInt32((int)18, dest); break;
case (Net.ErrorCode)19: ProtoWriter.WriteInt32((int)19, dest); break;
case (Net.ErrorCode)20: ProtoWriter.WriteInt32((int)20, dest); break;
case (Net.ErrorCode)21: ProtoWriter.WriteInt32((int)21, dest); break;
case (Net.ErrorCode)22: ProtoWriter.WriteInt32((int)22, dest); break;
case (Net.ErrorCode)23: ProtoWriter.WriteInt32((int)23, dest); break;
case (Net.ErrorCode)24: ProtoWriter.WriteInt32((int)24, dest); break;
case (Net.ErrorCode)25: ProtoWriter.WriteInt32((int)25, dest); break;
case (Net.ErrorCode)26: ProtoWriter.WriteInt32((int)26, dest); break;
case (Net.ErrorCode)27: ProtoWriter.WriteInt32((int)27, dest); break;
case (Net.ErrorCode)28: ProtoWriter.WriteInt32((int)28, dest); break;
case (Net.ErrorCode)29: ProtoWriter.WriteInt32((int)29, dest); break;
case (Net.ErrorCode)30: ProtoWriter.WriteInt32((int)30, dest); break;
case (Net.ErrorCode)31: ProtoWriter.WriteInt32((int)31, dest); break;
case (Net.ErrorCode)32: ProtoWriter.WriteInt32((int)32, dest); break;
case (Net.ErrorCode)33: ProtoWriter.WriteInt32((int)33, dest); break;
case (Net.ErrorCode)34: ProtoWriter.WriteInt32((int)34, dest); break;
case (Net.ErrorCode)35: ProtoWriter.WriteInt32((int)35, dest); break;
case (Net.ErrorCode)36: ProtoWriter.WriteInt32((int)36, dest); break;
case (Net.ErrorCode)37: ProtoWriter.WriteInt32((int)37, dest); break;
case (Net.ErrorCode)38: ProtoWriter.WriteInt32((int)38, dest); break;
case (Net.ErrorCode)39: ProtoWriter.WriteInt32((int)39, dest); break;
case (Net.ErrorCode)40: ProtoWriter.WriteInt32((int)40, dest); break;
case (Net.ErrorCode)41: ProtoWriter.WriteInt32((int)41, dest); break;
case (Net.ErrorCode)42: ProtoWriter.WriteInt32((int)42, dest); break;
case (Net.ErrorCode)43: ProtoWriter.WriteInt32((int)43, dest); break;
case (Net.ErrorCode)44: ProtoWriter.WriteInt32((int)44, dest); break;
case (Net.ErrorCode)45: ProtoWriter.WriteInt32((int)45, dest); break;
case (Net.ErrorCode)46: ProtoWriter.WriteInt32((int)46, dest); break;
case (Net.ErrorCode)47: ProtoWriter.WriteInt32((int)47, dest); break;
case (Net.ErrorCode)48: ProtoWriter.WriteInt32((int)48, dest); break;
case (Net.ErrorCode)49: ProtoWriter.WriteInt32((int)49, dest); break;
case (Net.ErrorCode)50: ProtoWriter.WriteInt32((int)50, dest); break;
case (Net.ErrorCode)51: ProtoWriter.WriteInt32((int)51, dest); break;
case (Net.ErrorCode)52: ProtoWriter.WriteInt32((int)52, dest); break;
case (Net.ErrorCode)53: ProtoWriter.WriteInt32((int)53, dest); break;
case (Net.ErrorCode)54: ProtoWriter.WriteInt32((int)54, dest); break;
case (Net.ErrorCode)55: ProtoWriter.WriteInt32((int)55, dest); break;
case (Net.ErrorCode)56: ProtoWriter.WriteInt32((int)56, dest); break;
case (Net.ErrorCode)57: ProtoWriter.WriteInt32((int)57, dest); break;
case (Net.ErrorCode)58: ProtoWriter.WriteInt32((int)58, dest); break;
case (Net.ErrorCode)59: ProtoWriter.WriteInt32((int)59, dest); break;
case (Net.ErrorCode)60: ProtoWriter.WriteInt32((int)60, dest); break;
case (Net.ErrorCode)61: ProtoWriter.WriteInt32((int)61, dest); break;
case (Net.ErrorCode)62: ProtoWriter.WriteInt32((int)62, dest); break;
case (Net.ErrorCode)63: ProtoWriter.WriteInt32((int)63, dest); break;
case (Net.ErrorCode)64: ProtoWriter.WriteInt32((int)64, dest); break;
case (Net.ErrorCode)65: ProtoWriter.WriteInt32((int)65, dest); break;
case (Net.ErrorCode)66: ProtoWriter.WriteInt32((int)66, dest); break;
case (Net.ErrorCode)67: ProtoWriter.WriteInt32((int)67, dest); break;
case (Net.ErrorCode)68: ProtoWriter.WriteInt32((int)68, dest); break;
case (Net.ErrorCode)69: ProtoWriter.WriteInt32((int)69, dest); break;
case (Net.ErrorCode)70: ProtoWriter.WriteInt32((int)70, dest); break;
case (Net.ErrorCode)71: ProtoWriter.WriteInt32((int)71, dest); break;
case (Net.ErrorCode)72: ProtoWriter.WriteInt32((int)72, dest); break;
case (Net.ErrorCode)73: ProtoWriter.WriteInt32((int)73, dest); break;
case (Net.ErrorCode)74: ProtoWriter.WriteInt32((int)74, dest); break;
case (Net.ErrorCode)75: ProtoWriter.WriteInt32((int)75, dest); break;
case (Net.ErrorCode)76: ProtoWriter.WriteInt32((int)76, dest); break;
case (Net.ErrorCode)77: ProtoWriter.WriteInt32((int)77, dest); break;
case (Net.ErrorCode)78: ProtoWriter.WriteInt32((int)78, dest); break;
case (Net.ErrorCode)79: ProtoWriter.WriteInt32((int)79, dest); break;
case (Net.ErrorCode)80: ProtoWriter.WriteInt32((int)80, dest); break;
case (Net.ErrorCode)81: ProtoWriter.WriteInt32((int)81, dest); break;
case (Net.ErrorCode)82: ProtoWriter.WriteInt32((int)82, dest); break;
case (Net.ErrorCode)83: ProtoWriter.WriteInt32((int)83, dest); break;
case (Net.ErrorCode)84: ProtoWriter.WriteInt32((int)84, dest); break;
case (Net.ErrorCode)85: ProtoWriter.WriteInt32((int)85, dest); break;
case (Net.ErrorCode)86: ProtoWriter.WriteInt32((int)86, dest); break;
case (Net.ErrorCode)87: ProtoWriter.WriteInt32((int)87, dest); break;
case (Net.ErrorCode)88: ProtoWriter.WriteInt32((int)88, dest); break;
case (Net.ErrorCode)89: ProtoWriter.WriteInt32((int)89, dest); break;
case (Net.ErrorCode)90: ProtoWriter.WriteInt32((int)90, dest); break;
case (Net.ErrorCode)91: ProtoWriter.WriteInt32((int)91, dest); break;
case (Net.ErrorCode)92: ProtoWriter.WriteInt32((int)92, dest); break;
case (Net.ErrorCode)93: ProtoWriter.WriteInt32((int)93, dest); break;
case (Net.ErrorCode)94: ProtoWriter.WriteInt32((int)94, dest); break;
case (Net.ErrorCode)95: ProtoWriter.WriteInt32((int)95, dest); break;
case (Net.ErrorCode)96: ProtoWriter.WriteInt32((int)96, dest); break;
case (Net.ErrorCode)97: ProtoWriter.WriteInt32((int)97, dest); break;
case (Net.ErrorCode)98: ProtoWriter.WriteInt32((int)98, dest); break;
case (Net.ErrorCode)99: ProtoWriter.WriteInt32((int)99, dest); break;
case (Net.ErrorCode)100: ProtoWriter.WriteInt32((int)100, dest); break;
case (Net.ErrorCode)101: ProtoWriter.WriteInt32((int)101, dest); break;
case (Net.ErrorCode)102: ProtoWriter.WriteInt32((int)102, dest); break;
case (Net.ErrorCode)103: ProtoWriter.WriteInt32((int)103, dest); break;
case (Net.ErrorCode)104: ProtoWriter.WriteInt32((int)104, dest); break;
case (Net.ErrorCode)105: ProtoWriter.WriteInt32((int)105, dest); break;
case (Net.ErrorCode)106: ProtoWriter.WriteInt32((int)106, dest); break;
case (Net.ErrorCode)107: ProtoWriter.WriteInt32((int)107, dest); break;
case (Net.ErrorCode)108: ProtoWriter.WriteInt32((int)108, dest); break;
case (Net.ErrorCode)109: ProtoWriter.WriteInt32((int)109, dest); break;
case (Net.ErrorCode)110: ProtoWriter.WriteInt32((int)110, dest); break;
case (Net.ErrorCode)111: ProtoWriter.WriteInt32((int)111, dest); break;
case (Net.ErrorCode)112: ProtoWriter.WriteInt32((int)112, dest); break;
case (Net.ErrorCode)113: ProtoWriter.WriteInt32((int)113, dest); break;
case (Net.ErrorCode)114: ProtoWriter.WriteInt32((int)114, dest); break;
case (Net.ErrorCode)115: ProtoWriter.WriteInt32((int)115, dest); break;
case (Net.ErrorCode)116: ProtoWriter.WriteInt32((int)116, dest); break;
case (Net.ErrorCode)117: ProtoWriter.WriteInt32((int)117, dest); break;
case (Net.ErrorCode)118: ProtoWriter.WriteInt32((int)118, dest); break;
case (Net.ErrorCode)119: ProtoWriter.WriteInt32((int)119, dest); break;
case (Net.ErrorCode)120: ProtoWriter.WriteInt32((int)120, dest); break;
case (Net.ErrorCode)121: ProtoWriter.WriteInt32((int)121, dest); break;
case (Net.ErrorCode)122: ProtoWriter.WriteInt32((int)122, dest); break;
case (Net.ErrorCode)123: ProtoWriter.WriteInt32((int)123, dest); break;
case (Net.ErrorCode)124: ProtoWriter.WriteInt32((int)124, dest); break;
case (Net.ErrorCode)125: ProtoWriter.WriteInt32((int)125, dest); break;
case (Net.ErrorCode)126: ProtoWriter.WriteInt32((int)126, dest); break;
case (Net.ErrorCode)127: ProtoWriter.WriteInt32((int)127, dest); break;
case (Net.ErrorCode)128: ProtoWriter.WriteInt32((int)128, dest); break;
case (Net.ErrorCode)129: ProtoWriter.WriteInt32((int)129, dest); break;
case (Net.ErrorCode)130: ProtoWriter.WriteInt32((int)130, dest); break;
case (Net.ErrorCode)131: ProtoWriter.WriteInt32((int)131, dest); break;
case (Net.ErrorCode)132: ProtoWriter.WriteInt32((int)132, dest); break;
case (Net.ErrorCode)133: ProtoWriter.WriteInt32((int)133, dest); break;
case (Net.ErrorCode)134: ProtoWriter.WriteInt32((int)134, dest); break;
case (Net.ErrorCode)135: ProtoWriter.WriteInt32((int)135, dest); break;
case (Net.ErrorCode)136: ProtoWriter.WriteInt32((int)136, dest); break;
case (Net.ErrorCode)137: ProtoWriter.WriteInt32((int)137, dest); break;
case (Net.ErrorCode)138: ProtoWriter.WriteInt32((int)138, dest); break;
case (Net.ErrorCode)139: ProtoWriter.WriteInt32((int)139, dest); break;
case (Net.ErrorCode)140: ProtoWriter.WriteInt32((int)140, dest); break;
case (Net.ErrorCode)141: ProtoWriter.WriteInt32((int)141, dest); break;
case (Net.ErrorCode)142: ProtoWriter.WriteInt32((int)142, dest); break;
case (Net.ErrorCode)143: ProtoWriter.WriteInt32((int)143, dest); break;
case (Net.ErrorCode)144: ProtoWriter.WriteInt32((int)144, dest); break;
case (Net.ErrorCode)145: ProtoWriter.WriteInt32((int)145, dest); break;
case (Net.ErrorCode)146: ProtoWriter.WriteInt32((int)146, dest); break;
case (Net.ErrorCode)147: ProtoWriter.WriteInt32((int)147, dest); break;
case (Net.ErrorCode)148: ProtoWriter.WriteInt32((int)148, dest); break;
case (Net.ErrorCode)149: ProtoWriter.WriteInt32((int)149, dest); break;
case (Net.ErrorCode)150: ProtoWriter.WriteInt32((int)150, dest); break;
case (Net.ErrorCode)151: ProtoWriter.WriteInt32((int)151, dest); break;
case (Net.ErrorCode)152: ProtoWriter.WriteInt32((int)152, dest); break;
case (Net.ErrorCode)153: ProtoWriter.WriteInt32((int)153, dest); break;
case (Net.ErrorCode)154: ProtoWriter.WriteInt32((int)154, dest); break;
case (Net.ErrorCode)155: ProtoWriter.WriteInt32((int)155, dest); break;
case (Net.ErrorCode)156: ProtoWriter.WriteInt32((int)156, dest); break;
case (Net.ErrorCode)157: ProtoWriter.WriteInt32((int)157, dest); break;
case (Net.ErrorCode)158: ProtoWriter.WriteInt32((int)158, dest); break;
case (Net.ErrorCode)159: ProtoWriter.WriteInt32((int)159, dest); break;
case (Net.ErrorCode)160: ProtoWriter.WriteInt32((int)160, dest); break;
case (Net.ErrorCode)161: ProtoWriter.WriteInt32((int)161, dest); break;
case (Net.ErrorCode)162: ProtoWriter.WriteInt32((int)162, dest); break;
// Any errorCode value outside -1 through 162 throws here, after the field 1 header has already
// gone to dest, so the writer is left holding a header with no value and the message cannot be
// used.
default: ProtoWriter.ThrowEnumException(dest, value); break;
}

Net.GuildBossInfo subItem = instance.guildBossInfo;
// A null guildBossInfo leaves field 2 out entirely; the reader then sees no boss details, which is
// different from an empty nested message.
if (subItem != null)
{
    // Field 2 is length-delimited because the nested message is written through a sub-item whose
    // length prefix is filled in when it ends.
    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
    // The token ties StartSubItem to EndSubItem; the two must be paired around the nested Write,
    // or the length prefix for field 2 is wrong.
    SubItemToken token = ProtoWriter.StartSubItem(subItem, dest);
    // This calls the Write overload for GuildBossInfo, chosen by the argument type, not this
    // method recursively.
    Write(subItem, dest);
    ProtoWriter.EndSubItem(token, dest);
}

int num2 = instance.guild_exp;
// A zero guild_exp is not written, so a reader gets its default of 0 either way; negative values
// are written and take ten bytes each.
if (num2 != 0)
{
    // For example, guild_exp 300 is written as header byte 0x18 (field 3, varint) followed by 0xAC
    // 0x02.
    ProtoWriter.WriteFieldHeader((int)3, WireType.Variant, dest);
    ProtoWriter.WriteInt32(num2, dest);
}
}
}
