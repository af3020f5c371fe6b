/*
 * Converts four Cfg record types (StageMonster, Stamina, StartServerRewardDrop and SubMission) to
 * and from the protobuf wire format using protobuf-net's ProtoWriter and ProtoReader. Each type
 * has a static Write that emits every field in a fixed field-number order and a matching static
 * Read that loops over incoming field headers and fills the object. The field numbers and wire
 * types in each Write must agree with the case labels and Read calls in the paired Read, or saved
 * data will be read into the wrong members. Enum members are translated through explicit switch
 * tables on both sides, so the numbers on the wire do not depend on the enums' underlying values.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel {
/// <summary>
/// Writes every StageMonster member unconditionally, including zero values, in field order 1
/// through 17; a header call and a value call always come in pairs, and dropping either one
/// corrupts every field after it.
/// </summary>
private static void Write(global::Cfg.StageMonster obj, global::ProtoBuf.ProtoWriter dest) {
// Only the exact StageMonster type is accepted; a derived instance throws here rather than being
// written as a base object and silently losing its extra data.
if(obj.GetType() != typeof(global::Cfg.StageMonster)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.StageMonster), obj.GetType());
var val__of__entry = obj.entry;
// The field header is the field number shifted left three bits ORed with the wire type, so field 1
// as Variant is (1<<3)|0 = 8, a single byte; negative ints written by WriteInt32 take ten bytes as
// standard varints.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__entry, dest);
var val__of__seq = obj.seq;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__seq, dest);
var val__of__swapType = obj.swapType;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
// Each enum case is mapped to a fixed wire number, for example eSwap_MonsterC writes header
// (3<<3)|0 = 24 and then the varint 3; the Read side must use the same table for the value to
// round-trip.
switch (val__of__swapType)
{
case global::Cfg.SwapType.eSwap_None: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
case global::Cfg.SwapType.eSwap_Player: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
case global::Cfg.SwapType.eSwap_Monster: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
case global::Cfg.SwapType.eSwap_MonsterC: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
case global::Cfg.SwapType.eSwap_PlayerMonster: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
case global::Cfg.SwapType.eSwap_PlayerMonsterC: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
// A swapType value not named in the table, such as an integer cast to the enum, stops
// serialization here after the header for field 3 has already been written to dest.
default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val__of__swapType); break;
}
var val__of__monsterEntry = obj.monsterEntry;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__monsterEntry, dest);
var val__of__teamId = obj.teamId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__teamId, dest);
var val__of__spawnId = obj.spawnId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__spawnId, dest);
var val__of__appear = obj.appear;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
switch (val__of__appear)
{
case global::Cfg.MonsterAppearType.eAppear_Normal: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
case global::Cfg.MonsterAppearType.eAppear_FirstTeam: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
case global::Cfg.MonsterAppearType.eAppear_Boss: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
case global::Cfg.MonsterAppearType.eAppear_StageBoss: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
case global::Cfg.MonsterAppearType.eAppear_Clone: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
case global::Cfg.MonsterAppearType.eAppear_NextStage: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val__of__appear); break;
}
var val__of__delStopperId = obj.delStopperId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__delStopperId, dest);
var val__of__val1 = obj.val1;
// val1 is a float, so it uses the Fixed32 wire type with four little-endian bytes instead of a
// varint; its header is (9<<3)|5 = 77, and Read must call ReadSingle for field 9 to match.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
global::ProtoBuf.ProtoWriter.WriteSingle(val__of__val1, dest);
var val__of__val2 = obj.val2;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__val2, dest);
var val__of__dropTemplate = obj.dropTemplate;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__dropTemplate, dest);
var val__of__hateValue = obj.hateValue;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__hateValue, dest);
var val__of__popNew = obj.popNew;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
// The bool is sent as a Variant, so true becomes 1 and false becomes 0.
global::ProtoBuf.ProtoWriter.WriteBoolean(val__of__popNew, dest);
var val__of__desc1 = obj.desc1;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__desc1, dest);
var val__of__desc2 = obj.desc2;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__desc2, dest);
var val__of__weaponType1 = obj.weaponType1;
// Field numbers from 16 upward no longer fit a one-byte header: (16<<3)|0 = 128 is encoded as the
// two varint bytes 0x80 0x01.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
// Weapon types map None through Any to 0 through 6; the same table is repeated for weaponType2
// under field 17.
switch (val__of__weaponType1)
{
case global::Cfg.WeaponType.eWpnType_None: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
case global::Cfg.WeaponType.eWpnType_SSR: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
case global::Cfg.WeaponType.eWpnType_SR: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
case global::Cfg.WeaponType.eWpnType_R: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
case global::Cfg.WeaponType.eWpnType_N: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
case global::Cfg.WeaponType.eWpnType_Cs: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
case global::Cfg.WeaponType.eWpnType_Any: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val__of__weaponType1); break;
}
var val__of__weaponType2 = obj.weaponType2;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
switch (val__of__weaponType2)
{
case global::Cfg.WeaponType.eWpnType_None: global::ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
case global::Cfg.WeaponType.eWpnType_SSR: global::ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
case global::Cfg.WeaponType.eWpnType_SR: global::ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
case global::Cfg.WeaponType.eWpnType_R: global::ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
case global::Cfg.WeaponType.eWpnType_N: global::ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
case global::Cfg.WeaponType.eWpnType_Cs: global::ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
case global::Cfg.WeaponType.eWpnType_Any: global::ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val__of__weaponType2); break;
}
}
/// <summary>
/// Returns the object passed in, with the incoming fields applied on top of it, or a new
/// StageMonster when obj is null; fields missing from the stream keep whatever obj already held,
/// and a field that appears twice ends up with its last value.
/// </summary>
private static global::Cfg.StageMonster Read(global::Cfg.StageMonster obj, global::ProtoBuf.ProtoReader source) {
int field;
int wireval;
// The enum locals start at each enum's default and are only assigned inside their own field cases
// before being stored, so a missing field never writes this default into obj.
global::Cfg.SwapType enumval__of__swapType = default(global::Cfg.SwapType);
global::Cfg.MonsterAppearType enumval__of__appear = default(global::Cfg.MonsterAppearType);
global::Cfg.WeaponType enumval__of__weaponType1 = default(global::Cfg.WeaponType);
// ReadFieldHeader returns 0 or less once the current message has no more fields, which ends the
// loop; each case consumes exactly one value so that the next header read is aligned.
while ((field = source.ReadFieldHeader()) > 0)
{
switch (field)
{
case 1:
// The instance is created lazily on the first field that arrives; every case repeats this check
// because any field number may come first.
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
// NoteObject registers the new instance with the reader, so that its reference tracking can refer
// to this object, before any of its fields are filled in.
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.entry = source.ReadInt32();
continue;
case 2:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.seq = source.ReadInt32();
continue;
case 3:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
global::Cfg.StageMonster instancevaluevar__swapType;
{
// The wire number is translated back through the same table Write uses, for example 2 becomes
// eSwap_Monster; wireval keeps the raw number so that the exception can report it.
switch (wireval = source.ReadInt32())
{
case 0: enumval__of__swapType = global::Cfg.SwapType.eSwap_None; break;
case 1: enumval__of__swapType = global::Cfg.SwapType.eSwap_Player; break;
case 2: enumval__of__swapType = global::Cfg.SwapType.eSwap_Monster; break;
case 3: enumval__of__swapType = global::Cfg.SwapType.eSwap_MonsterC; break;
case 4: enumval__of__swapType = global::Cfg.SwapType.eSwap_PlayerMonster; break;
case 5: enumval__of__swapType = global::Cfg.SwapType.eSwap_PlayerMonsterC; break;
// An unknown wire number for swapType throws with the enum type and raw value instead of storing
// an out-of-range enum.
default: source.ThrowEnumException(typeof(global::Cfg.SwapType), wireval); break;
}
// The cast does not create a new object, so the decoded enum is stored straight into obj.
instancevaluevar__swapType = (global::Cfg.StageMonster)obj;
instancevaluevar__swapType.swapType = (global::Cfg.SwapType)enumval__of__swapType;
}
continue;
case 4:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.monsterEntry = source.ReadInt32();
continue;
case 5:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.teamId = source.ReadInt32();
continue;
case 6:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.spawnId = source.ReadInt32();
continue;
case 7:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
global::Cfg.StageMonster instancevaluevar__appear;
{
// appear decodes 0 through 5 into eAppear_Normal through eAppear_NextStage, mirroring the switch
// in Write for field 7.
switch (wireval = source.ReadInt32())
{
case 0: enumval__of__appear = global::Cfg.MonsterAppearType.eAppear_Normal; break;
case 1: enumval__of__appear = global::Cfg.MonsterAppearType.eAppear_FirstTeam; break;
case 2: enumval__of__appear = global::Cfg.MonsterAppearType.eAppear_Boss; break;
case 3: enumval__of__appear = global::Cfg.MonsterAppearType.eAppear_StageBoss; break;
case 4: enumval__of__appear = global::Cfg.MonsterAppearType.eAppear_Clone; break;
case 5: enumval__of__appear = global::Cfg.MonsterAppearType.eAppear_NextStage; break;
default: source.ThrowEnumException(typeof(global::Cfg.MonsterAppearType), wireval); break;
}
instancevaluevar__appear = (global::Cfg.StageMonster)obj;
instancevaluevar__appear.appear = (global::Cfg.MonsterAppearType)enumval__of__appear;
}
continue;
case 8:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.delStopperId = source.ReadInt32();
continue;
case 9:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
// ReadSingle consumes the four Fixed32 bytes written for val1.
obj.val1 = source.ReadSingle();
continue;
case 10:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.val2 = source.ReadInt32();
continue;
case 11:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.dropTemplate = source.ReadInt32();
continue;
case 12:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.hateValue = source.ReadInt32();
continue;
case 13:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
// ReadBoolean treats the varint written for popNew as the flag value.
obj.popNew = source.ReadBoolean();
continue;
case 14:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.desc1 = source.ReadInt32();
continue;
case 15:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.desc2 = source.ReadInt32();
continue;
case 16:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
global::Cfg.StageMonster instancevaluevar__weaponType1;
{
switch (wireval = source.ReadInt32())
{
case 0: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_None; break;
case 1: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_SSR; break;
case 2: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_SR; break;
case 3: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_R; break;
case 4: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_N; break;
case 5: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_Cs; break;
case 6: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_Any; break;
default: source.ThrowEnumException(typeof(global::Cfg.WeaponType), wireval); break;
}
instancevaluevar__weaponType1 = (global::Cfg.StageMonster)obj;
instancevaluevar__weaponType1.weaponType1 = (global::Cfg.WeaponType)enumval__of__weaponType1;
}
continue;
case 17:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
global::Cfg.StageMonster instancevaluevar__weaponType2;
{
// Field 17 decodes into the local declared for weaponType1 and assigns it to weaponType2 within
// this same case, so the value stored in obj.weaponType1 is not touched.
switch (wireval = source.ReadInt32())
{
case 0: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_None; break;
case 1: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_SSR; break;
case 2: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_SR; break;
case 3: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_R; break;
case 4: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_N; break;
case 5: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_Cs; break;
case 6: enumval__of__weaponType1 = global::Cfg.WeaponType.eWpnType_Any; break;
default: source.ThrowEnumException(typeof(global::Cfg.WeaponType), wireval); break;
}
instancevaluevar__weaponType2 = (global::Cfg.StageMonster)obj;
instancevaluevar__weaponType2.weaponType2 = (global::Cfg.WeaponType)enumval__of__weaponType1;
}
continue;
// Field numbers with no case here are skipped by SkipField according to their wire type, so a
// stream with extra fields still loads the known ones.
default:
if  ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
source.SkipField();
continue;
}
}
// An empty message has no fields, so the loop never runs; this still returns a fresh StageMonster
// holding default values rather than null.
if ((object)obj == null)
{
global::Cfg.StageMonster objTmp = new global::Cfg.StageMonster();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
return obj;
}
/// <summary>
/// Writes the four Stamina ints as Variant fields 1 to 4 with no null checks, since every member is
/// a value type.
/// </summary>
private static void Write(global::Cfg.Stamina obj, global::ProtoBuf.ProtoWriter dest) {
// As with the other records, only an instance of exactly Stamina is written, and a subclass
// throws.
if(obj.GetType() != typeof(global::Cfg.Stamina)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.Stamina), obj.GetType());
var val__of__entry = obj.entry;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__entry, dest);
var val__of__rank = obj.rank;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__rank, dest);
var val__of__maxStamina = obj.maxStamina;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__maxStamina, dest);
var val__of__addStamina = obj.addStamina;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__addStamina, dest);
}
/// <summary>
/// Same lazy-create and merge loop as the StageMonster reader, for four int fields; for example the
/// bytes 8 5 16 2 set entry to 5 and rank to 2 and leave maxStamina and addStamina at their
/// defaults.
/// </summary>
private static global::Cfg.Stamina Read(global::Cfg.Stamina obj, global::ProtoBuf.ProtoReader source) {
int field;
while ((field = source.ReadFieldHeader()) > 0)
{
switch (field)
{
case 1:
if  ((object)obj == null)
{
global::Cfg.Stamina objTmp = new global::Cfg.Stamina();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.entry = source.ReadInt32();
continue;
case 2:
if  ((object)obj == null)
{
global::Cfg.Stamina objTmp = new global::Cfg.Stamina();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.rank = source.ReadInt32();
continue;
case 3:
if  ((object)obj == null)
{
global::Cfg.Stamina objTmp = new global::Cfg.Stamina();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.maxStamina = source.ReadInt32();
continue;
case 4:
if  ((object)obj == null)
{
global::Cfg.Stamina objTmp = new global::Cfg.Stamina();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.addStamina = source.ReadInt32();
continue;
default:
if  ((object)obj == null)
{
global::Cfg.Stamina objTmp = new global::Cfg.Stamina();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
// Unknown fields are passed over so that data carrying more fields than this reader knows still
// loads.
source.SkipField();
continue;
}
}
// A Stamina with default values is returned when the message is empty.
if ((object)obj == null)
{
global::Cfg.Stamina objTmp = new global::Cfg.Stamina();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
return obj;
}
/// <summary>
/// StartServerRewardDrop has three int fields, entry, day and dropTemplate, written as Variant
/// fields 1 to 3.
/// </summary>
private static void Write(global::Cfg.StartServerRewardDrop obj, global::ProtoBuf.ProtoWriter dest) {
if(obj.GetType() != typeof(global::Cfg.StartServerRewardDrop)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.StartServerRewardDrop), obj.GetType());
var val__of__entry = obj.entry;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__entry, dest);
var val__of__day = obj.day;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__day, dest);
var val__of__dropTemplate = obj.dropTemplate;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__dropTemplate, dest);
}
/// <summary>
/// Reads fields 1 to 3 into the existing instance or a lazily created one; any other field number
/// is skipped.
/// </summary>
private static global::Cfg.StartServerRewardDrop Read(global::Cfg.StartServerRewardDrop obj, global::ProtoBuf.ProtoReader source) {
int field;
while ((field = source.ReadFieldHeader()) > 0)
{
switch (field)
{
case 1:
if  ((object)obj == null)
{
global::Cfg.StartServerRewardDrop objTmp = new global::Cfg.StartServerRewardDrop();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.entry = source.ReadInt32();
continue;
case 2:
if  ((object)obj == null)
{
global::Cfg.StartServerRewardDrop objTmp = new global::Cfg.StartServerRewardDrop();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.day = source.ReadInt32();
continue;
case 3:
if  ((object)obj == null)
{
global::Cfg.StartServerRewardDrop objTmp = new global::Cfg.StartServerRewardDrop();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.dropTemplate = source.ReadInt32();
continue;
default:
if  ((object)obj == null)
{
global::Cfg.StartServerRewardDrop objTmp = new global::Cfg.StartServerRewardDrop();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
source.SkipField();
continue;
}
}
// With no fields present, a new StartServerRewardDrop holding default values is returned instead
// of null.
if ((object)obj == null)
{
global::Cfg.StartServerRewardDrop objTmp = new global::Cfg.StartServerRewardDrop();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
return obj;
}
/// <summary>
/// Writes the SubMission ints always, but writes each of the three strings only when it is
/// non-null, so a null string produces no field at all on the wire.
/// </summary>
private static void Write(global::Cfg.SubMission obj, global::ProtoBuf.ProtoWriter dest) {
if(obj.GetType() != typeof(global::Cfg.SubMission)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Cfg.SubMission), obj.GetType());
var val__of__entry = obj.entry;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__entry, dest);
var val__of__category = obj.category;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__category, dest);
var val__of__name = obj.name;
// A skipped null name means Read later leaves the target's name unchanged, so null versus present
// is carried only by the field being absent.
if (null != val__of__name)
{
// Strings use the length-delimited wire type: the header for field 3 is (3<<3)|2 = 26, followed by
// the byte length and the UTF-8 bytes.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(val__of__name, dest);
}
var val__of__zh_tw_name = obj.zh_tw_name;
if (null != val__of__zh_tw_name)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(val__of__zh_tw_name, dest);
}
var val__of__zh_en_name = obj.zh_en_name;
if (null != val__of__zh_en_name)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.ProtoWriter.WriteString(val__of__zh_en_name, dest);
}
var val__of__checkVal = obj.checkVal;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__checkVal, dest);
var val__of__Weaken = obj.Weaken;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__Weaken, dest);
var val__of__Pandora = obj.Pandora;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__Pandora, dest);
var val__of__playerLv = obj.playerLv;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val__of__playerLv, dest);
}
/// <summary>
/// Reads SubMission fields 1 to 9 into obj or a lazily created instance; string fields go through a
/// null check before being stored.
/// </summary>
private static global::Cfg.SubMission Read(global::Cfg.SubMission obj, global::ProtoBuf.ProtoReader source) {
int field;
while ((field = source.ReadFieldHeader()) > 0)
{
switch (field)
{
case 1:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.entry = source.ReadInt32();
continue;
case 2:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.category = source.ReadInt32();
continue;
case 3:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
// oldval and newval both end up as the same reference as obj, so the string read below is written
// into obj itself.
global::Cfg.SubMission oldval__name;
global::Cfg.SubMission newval__name;
oldval__name = ((global::Cfg.SubMission)obj);
newval__name = (global::Cfg.SubMission)oldval__name;
System.String valresult__of__name;
valresult__of__name = source.ReadString();
// The name is only overwritten when ReadString returns a value; otherwise whatever obj held for
// name stays in place.
if (null != valresult__of__name) newval__name.name = valresult__of__name;
continue;
case 4:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
global::Cfg.SubMission oldval__zh_tw_name;
global::Cfg.SubMission newval__zh_tw_name;
oldval__zh_tw_name = ((global::Cfg.SubMission)obj);
newval__zh_tw_name = (global::Cfg.SubMission)oldval__zh_tw_name;
System.String valresult__of__zh_tw_name;
valresult__of__zh_tw_name = source.ReadString();
// Same rule as for name: zh_tw_name is only replaced by a non-null read.
if (null != valresult__of__zh_tw_name) newval__zh_tw_name.zh_tw_name = valresult__of__zh_tw_name;
continue;
case 5:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
global::Cfg.SubMission oldval__zh_en_name;
global::Cfg.SubMission newval__zh_en_name;
oldval__zh_en_name = ((global::Cfg.SubMission)obj);
newval__zh_en_name = (global::Cfg.SubMission)oldval__zh_en_name;
System.String valresult__of__zh_en_name;
valresult__of__zh_en_name = source.ReadString();
// Same rule as for name: zh_en_name is only replaced by a non-null read.
if (null != valresult__of__zh_en_name) newval__zh_en_name.zh_en_name = valresult__of__zh_en_name;
continue;
case 6:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.checkVal = source.ReadInt32();
continue;
case 7:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.Weaken = source.ReadInt32();
continue;
case 8:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.Pandora = source.ReadInt32();
continue;
case 9:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
obj.playerLv = source.ReadInt32();
continue;
default:
if  ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
// Unrecognised field numbers are skipped so that the known fields after them are still read.
source.SkipField();
continue;
}
}
// When the message has no fields, the caller still receives a default SubMission rather than null,
// and it is registered with the reader through NoteObject.
if ((object)obj == null)
{
global::Cfg.SubMission objTmp = new global::Cfg.SubMission();
global::ProtoBuf.ProtoReader.NoteObject(objTmp, source);
obj = objTmp;
}
return obj;
}

}
