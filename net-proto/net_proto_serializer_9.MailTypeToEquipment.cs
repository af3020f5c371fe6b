/*
 * Converts a set of game protocol messages to and from protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, as one part of a TypeModel. Each message type has a Write overload
 * that emits its fields as a field header followed by a value, and a Read overload that loops over
 * incoming field headers and fills an object. Nested messages go through StartSubItem/EndSubItem
 * pairs, so every token that is opened must be closed in the same order. Field numbers the model
 * does not know are kept as extension data on read and written back after the known fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class net_proto_serializer_9 : TypeModel {
/// <summary>
/// Writes its own header for field 1 as a varint, then the enum's integer value. Only values 0 to 4
/// are encoded; anything else goes to ThrowEnumException. For example, (Net.MailType)3 produces the
/// header for field 1 followed by varint 3.
/// </summary>
internal static void Write(Net.MailType value, ProtoWriter dest) {
ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch (value)
{
case (Net.MailType)(0): ProtoWriter.WriteInt32((int)(Net.MailType)(0), dest); break;
case (Net.MailType)(1): ProtoWriter.WriteInt32((int)(Net.MailType)(1), dest); break;
case (Net.MailType)(2): ProtoWriter.WriteInt32((int)(Net.MailType)(2), dest); break;
case (Net.MailType)(3): ProtoWriter.WriteInt32((int)(Net.MailType)(3), dest); break;
case (Net.MailType)(4): ProtoWriter.WriteInt32((int)(Net.MailType)(4), dest); break;
default: ProtoWriter.ThrowEnumException(dest, value); break;
}
} 
/// <summary>
/// Reads one varint with no header of its own and maps 0 to 4 back to the enum; the incoming value
/// argument is not consulted. Any other number goes to ThrowEnumException, and the return after it
/// gives the method a value on every code path.
/// </summary>
internal static Net.MailType Read(Net.MailType value, ProtoReader source) {
int fieldNumber = source.ReadInt32();
switch (fieldNumber)
{
case 0: return (Net.MailType)(0);
case 1: return (Net.MailType)(1);
case 2: return (Net.MailType)(2);
case 3: return (Net.MailType)(3);
case 4: return (Net.MailType)(4);
}
source.ThrowEnumException(typeof(Net.MailType), fieldNumber);
return default(Net.MailType);
} 
/// <summary>
/// Rejects subclasses, so a derived object is never written with the base Item layout. Each int
/// field is emitted only when it is nonzero, so zero is expressed by absence and the reader leaves
/// it at its default. For example, an Item with count 0 writes nothing for field 3.
/// </summary>
private static void Write(Net.Item obj, ProtoWriter dest) {
Type type = obj.GetType();
if (type != typeof(Net.Item)) {TypeModel.ThrowUnexpectedSubtype(typeof(Net.Item), type); }
int num = obj.itemid;
if(num!=0)
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest);
}
int num3 = obj.item_entry;
if(num3!=0)
{
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num3, dest);
}
int num4 = obj.count;
if(num4!=0)
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num4, dest);
}
int num5 = obj.create_time;
if(num5!=0)
{
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num5, dest);
}
 // Re-emits fields that were captured as extension data on read, so unknown fields survive a
 // read-then-write round trip.
 ProtoWriter.AppendExtensionData(obj, dest);
} 
/// <summary>
/// The loop stops when ReadFieldHeader returns 0, at the end of the stream or sub-item. The object
/// is created lazily on the first field and registered through NoteObject. If a non-null obj is
/// passed in, fields are merged into it, and a repeated field number keeps the last value read.
/// </summary>
private static Net.Item Read(Net.Item obj, ProtoReader source) {
int num;
while ((num = source.ReadFieldHeader()) > 0) {
switch (num) {
case 1: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Item(), source);
obj.itemid = source.ReadInt32();
break;
}
case 2: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Item(), source);
obj.item_entry = source.ReadInt32();
break;
}
case 3: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Item(), source);
obj.count = source.ReadInt32();
break;
}
case 4: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Item(), source);
obj.create_time = source.ReadInt32();
break;
}
// Unknown field numbers are stored as extension data instead of being skipped, which is what
// AppendExtensionData writes back later.
default: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Item(), source);
source.AppendExtensionData(obj);
break;
}}}
// Input with no fields still returns a new, registered Item rather than null.
if (obj == null) ProtoReader.NoteObject(obj = new Net.Item(), source);
return obj;
} 
/// <summary>
/// Fields 2 to 4 (entry, level, mythlevel) are written even when zero, while weaponid and exp are
/// skipped at zero. An all-zero Weapon therefore still produces three fields on the wire.
/// </summary>
private static void Write(Net.Weapon obj, ProtoWriter dest) {
Type type = obj.GetType();
if (type != typeof(Net.Weapon)) {TypeModel.ThrowUnexpectedSubtype(typeof(Net.Weapon), type); }
int num = obj.weaponid;
if(num!=0)
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest);
}
int num3 = obj.entry;
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num3, dest);
int num4 = obj.level;
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num4, dest);
int num5 = obj.mythlevel;
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num5, dest);
int num6 = obj.exp;
if(num6!=0)
{
 ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num6, dest);
}
 ProtoWriter.AppendExtensionData(obj, dest);
} 
/// <summary>
/// Uses the same lazy-create and merge pattern as the Item reader. Fields may arrive in any order,
/// and each assignment overwrites any earlier value.
/// </summary>
private static Net.Weapon Read(Net.Weapon obj, ProtoReader source) {
int num;
while ((num = source.ReadFieldHeader()) > 0) {
switch (num) {
case 1: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Weapon(), source);
obj.weaponid = source.ReadInt32();
break;
}
case 2: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Weapon(), source);
obj.entry = source.ReadInt32();
break;
}
case 3: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Weapon(), source);
obj.level = source.ReadInt32();
break;
}
case 4: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Weapon(), source);
obj.mythlevel = source.ReadInt32();
break;
}
case 5: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Weapon(), source);
obj.exp = source.ReadInt32();
break;
}
default: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Weapon(), source);
source.AppendExtensionData(obj);
break;
}}}
if (obj == null) ProtoReader.NoteObject(obj = new Net.Weapon(), source);
return obj;
} 
/// <summary>
/// Fields 2 to 4 are always written, while fields 1 and 5 to 10 are written only when nonzero. The
/// two int lists are written unpacked, with one header per element, and a null or empty list writes
/// nothing. For example, equips_id [7, 9] gives header 11, 7, header 11, 9.
/// </summary>
internal static void Write(Net.Card obj, ProtoWriter dest) {
Type type = obj.GetType();
if (type != typeof(Net.Card)) {TypeModel.ThrowUnexpectedSubtype(typeof(Net.Card), type); }
int num = obj.cardid;
if(num!=0)
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest);
}
int num3 = obj.entry;
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num3, dest);
int num4 = obj.level;
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num4, dest);
int num5 = obj.evolevel;
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num5, dest);
int num6 = obj.weaponid;
if(num6!=0)
{
 ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num6, dest);
}
int num7 = obj.extraAtk;
if(num7!=0)
{
 ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num7, dest);
}
int num8 = obj.extraDef;
if(num8!=0)
{
 ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num8, dest);
}
int num9 = obj.extraHit;
if(num9!=0)
{
 ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num9, dest);
}
int num10 = obj.extraHp;
if(num10!=0)
{
 ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num10, dest);
}
int num11 = obj.extraAgi;
if(num11!=0)
{
 ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num11, dest);
}
List<int> list;
list = obj.equips_id;
if (list != null) { foreach (int item in list) {
 ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
 ProtoWriter.WriteInt32(item, dest);
}}
list = obj.auto_levels;
if (list != null) { foreach (int item in list) {
 ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
 ProtoWriter.WriteInt32(item, dest);
}}
 ProtoWriter.AppendExtensionData(obj, dest);
} 
/// <summary>
/// Follows the same field loop as the other readers, with extra handling so that list fields 11 and
/// 12 accept both repeated-int encodings.
/// </summary>
internal static Net.Card Read(Net.Card obj, ProtoReader source) {
int num;
while ((num = source.ReadFieldHeader()) > 0) {
switch (num) {
case 1: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.cardid = source.ReadInt32();
break;
}
case 2: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.entry = source.ReadInt32();
break;
}
case 3: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.level = source.ReadInt32();
break;
}
case 4: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.evolevel = source.ReadInt32();
break;
}
case 5: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.weaponid = source.ReadInt32();
break;
}
case 6: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.extraAtk = source.ReadInt32();
break;
}
case 7: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.extraDef = source.ReadInt32();
break;
}
case 8: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.extraHit = source.ReadInt32();
break;
}
case 9: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.extraHp = source.ReadInt32();
break;
}
case 10: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
obj.extraAgi = source.ReadInt32();
break;
}
// Field 11 accepts packed data (wire type String: one length-delimited block of varints) as well
// as unpacked data (one header per value). This lets the reader handle either form a writer may
// use.
case 11: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
List<int> list11 = obj.equips_id;
if (list11 == null)
{
 list11 = new List<int>();
}
// Inside the packed branch, StartSubItem limits reading to the block's length, HasSubValue turns
// false at its end, and EndSubItem must receive the same token.
if (source.WireType == WireType.String) { 
SubItemToken token = ProtoReader.StartSubItem(source);
while (ProtoReader.HasSubValue(WireType.Variant, source))
{
 list11.Add(source.ReadInt32());
}
 ProtoReader.EndSubItem(token, source);
}
else {
 // In the unpacked branch, TryReadFieldHeader consumes the next header only when it is field 11
 // again. Consecutive elements are therefore read in one pass, and any other field is left for the
 // outer loop.
 int field11 = source.FieldNumber;
do {
 list11.Add(source.ReadInt32());
} while (source.TryReadFieldHeader(field11));
}
break;
}
// Decodes field 12 the same way as field 11, with both packed and unpacked forms accepted.
case 12: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
List<int> list12 = obj.auto_levels;
if (list12 == null)
{
 list12 = new List<int>();
}
if (source.WireType == WireType.String) { 
SubItemToken token = ProtoReader.StartSubItem(source);
while (ProtoReader.HasSubValue(WireType.Variant, source))
{
 list12.Add(source.ReadInt32());
}
 ProtoReader.EndSubItem(token, source);
}
else {
 int field12 = source.FieldNumber;
do {
 list12.Add(source.ReadInt32());
} while (source.TryReadFieldHeader(field12));
}
break;
}
default: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
source.AppendExtensionData(obj);
break;
}}}
if (obj == null) ProtoReader.NoteObject(obj = new Net.Card(), source);
return obj;
} 
/// <summary>
/// equip_id (field 1) is always written; the other ints are written only when nonzero. Each
/// refactor is written as a length-prefixed nested message under field 8 through the EquipRefactor
/// overload. The StartSubItem/EndSubItem pair around it produces the length prefix.
/// </summary>
private static void Write(Net.Equipment obj, ProtoWriter dest) {
Type type = obj.GetType();
if (type != typeof(Net.Equipment)) {TypeModel.ThrowUnexpectedSubtype(typeof(Net.Equipment), type); }
int num = obj.equip_id;
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest);
int num3 = obj.equip_entry;
if(num3!=0)
{
 ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num3, dest);
}
int num4 = obj.level;
if(num4!=0)
{
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num4, dest);
}
int num5 = obj.refine_lv;
if(num5!=0)
{
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num5, dest);
}
int num6 = obj.evo_lv;
if(num6!=0)
{
 ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num6, dest);
}
int num7 = obj.stage_lv;
if(num7!=0)
{
 ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num7, dest);
}
int num8 = obj.stage_exp;
if(num8!=0)
{
 ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num8, dest);
}
List<Net.EquipRefactor> list;
list = obj.refactors;
if (list != null) { foreach (Net.EquipRefactor item in list) {
 ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
 SubItemToken token = ProtoWriter.StartSubItem(item, dest);
 Write(item, dest);
 ProtoWriter.EndSubItem(token, dest);
}}
 ProtoWriter.AppendExtensionData(obj, dest);
} 
private static Net.Equipment Read(Net.Equipment obj, ProtoReader source) {
int num;
while ((num = source.ReadFieldHeader()) > 0) {
switch (num) {
case 1: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
obj.equip_id = source.ReadInt32();
break;
}
case 2: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
obj.equip_entry = source.ReadInt32();
break;
}
case 3: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
obj.level = source.ReadInt32();
break;
}
case 4: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
obj.refine_lv = source.ReadInt32();
break;
}
case 5: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
obj.evo_lv = source.ReadInt32();
break;
}
case 6: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
obj.stage_lv = source.ReadInt32();
break;
}
case 7: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
obj.stage_exp = source.ReadInt32();
break;
}
// Each element is read by the EquipRefactor overload with a null object, so every element gets a
// fresh instance. The loop continues while the next header is field 8 again, and a different field
// number ends it.
case 8: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
List<Net.EquipRefactor> list = obj.refactors;
if (list == null)
{
 list = new List<Net.EquipRefactor>();
}
int field8 = source.FieldNumber;
do {
SubItemToken token = ProtoReader.StartSubItem(source);
Net.EquipRefactor obj1 = Read((Net.EquipRefactor)null, source);
ProtoReader.EndSubItem(token, source);
list.Add(obj1);
} while (source.TryReadFieldHeader(field8));
break;
}
default: {
if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
source.AppendExtensionData(obj);
break;
}}}
if (obj == null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
return obj;
} 
/// <summary>
/// name is written whenever it is non-null, even when empty, whereas guildname is skipped when
/// empty or null. level is always written. card (field 6) and each deck entry (field 7) are nested
/// messages written through the CardWeapon overload.
/// </summary>
private static void Write(Net.Friend obj, ProtoWriter dest) {
Type type = obj.GetType();
if (type != typeof(Net.Friend)) {TypeModel.ThrowUnexpectedSubtype(typeof(Net.Friend), type); }
int num = obj.playerid;
if(num!=0)
{
 ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num, dest);
}
string str = obj.name;
if (str != null)
{
 ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
 ProtoWriter.WriteString(str, dest);
}
int num4 = obj.level;
 ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num4, dest);
int num5 = obj.lastTime;
if(num5!=0)
{
 ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num5, dest);
}
string str2 = obj.guildname;
if(str2 != "" && str2 != null)
{
 ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
 ProtoWriter.WriteString(str2, dest);
}
Net.CardWeapon card = obj.card;
if (card != null)
{
 ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
 SubItemToken token = ProtoWriter.StartSubItem(card, dest);
 Write(card, dest);
 ProtoWriter.EndSubItem(token, dest);
}
List<Net.CardWeapon> list = obj.deck;
if (list != null)
{ foreach (Net.CardWeapon item in list) {
 ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
 SubItemToken token2 = ProtoWriter.StartSubItem(item, dest);
 Write(item, dest);
 ProtoWriter.EndSubItem(token2, dest);
}}
int num9 = obj.vip_exp;
if(num9!=0)
{
 ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num9, dest);
}
int num10 = obj.title_entry;
if(num10!=0)
{
 ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num10, dest);
}
// A ptype of -1 is treated as the default and omitted. Values from -1 to 9 are written as a
// varint; anything else reaches ThrowEnumException after the field 10 header has already been
// written. For example, ptype 4 gives header 10 then varint 4.
Net.PlatformType ptype = obj.ptype;
int ptypeValue = (int)ptype;
if(ptypeValue != -1)
{
 ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
 if (ptypeValue >= -1 && ptypeValue <= 9)
 {
 ProtoWriter.WriteInt32(ptypeValue, dest);
 }
 else
 {
 ProtoWriter.ThrowEnumException(dest, ptype);
 }
}
// battle_point uses field 12; no field 11 is written for Friend.
int num11 = obj.battle_point;
if(num11!=0)
{
 ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
 ProtoWriter.WriteInt32(num11, dest);
}
 // Extension data is appended last, after every known field, matching the other writers.
 ProtoWriter.AppendExtensionData(obj, dest);
} 
}
