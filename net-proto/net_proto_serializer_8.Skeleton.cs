// Stands in for the lost skeleton of net_proto_serializer_8 (008_part holds only its Write/Read methods): the
// knownTypes, constructor, GetKeyImpl and dispatch, shaped like serializers 0 and 9. Friend (8.cs) calls the
// Write/Read of CardWeapon, which 008_part lacks; they and the ones they call are copied from serializer 9
// (same field numbers and wire types).
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using Net;

public sealed partial class net_proto_serializer_8 : TypeModel
{
    protected override int GetKeyImpl(Type type)
    {
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }

    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key)
        {
            case 0:
                Write((Net.AutoGenerateInfo)value, dest);
                break;
            case 1:
                Write((Net.Quest)value, dest);
                break;
            case 2:
                Write((Net.QuestRecord)value, dest);
                break;
            case 3:
                Write((Net.Item)value, dest);
                break;
            case 4:
                Write((Net.Friend)value, dest);
                break;
            case 5:
                Write((Net.Expedition)value, dest);
                break;
            case 6:
                Write((Net.WenzhangEvent)value, dest);
                break;
            case 7:
                Write((Net.TieKuangEvent)value, dest);
                break;
            case 8:
                Write((Net.DuoBaoEvent)value, dest);
                break;
            case 9:
                Write((Net.EatEvent)value, dest);
                break;
            case 10:
                Write((Net.PreAdventureEvent)value, dest);
                break;
            case 11:
                Write((Net.MonthCardEvent)value, dest);
                break;
            case 12:
                Write((Net.FirstBuyEvent)value, dest);
                break;
            case 13:
                Write((Net.SingleBuySlot)value, dest);
                break;
            case 14:
                Write((Net.SingleBuyEvent)value, dest);
                break;
        }
    }

    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
            case 0:
                return Read((Net.AutoGenerateInfo)value, source);
            case 1:
                return Read((Net.Quest)value, source);
            case 2:
                return Read((Net.QuestRecord)value, source);
            case 3:
                return Read((Net.Item)value, source);
            case 4:
                return Read((Net.Friend)value, source);
            case 5:
                return Read((Net.Expedition)value, source);
            case 6:
                return Read((Net.WenzhangEvent)value, source);
            case 7:
                return Read((Net.TieKuangEvent)value, source);
            case 8:
                return Read((Net.DuoBaoEvent)value, source);
            case 9:
                return Read((Net.EatEvent)value, source);
            case 10:
                return Read((Net.PreAdventureEvent)value, source);
            case 11:
                return Read((Net.MonthCardEvent)value, source);
            case 12:
                return Read((Net.FirstBuyEvent)value, source);
            case 13:
                return Read((Net.SingleBuySlot)value, source);
            case 14:
                return Read((Net.SingleBuyEvent)value, source);
            default:
                return null;
        }
    }

    public net_proto_serializer_8()
    {
        knownTypes = new Type[] { typeof(Net.AutoGenerateInfo), typeof(Net.Quest), typeof(Net.QuestRecord), typeof(Net.Item), typeof(Net.Friend), typeof(Net.Expedition), typeof(Net.WenzhangEvent), typeof(Net.TieKuangEvent), typeof(Net.DuoBaoEvent), typeof(Net.EatEvent), typeof(Net.PreAdventureEvent), typeof(Net.MonthCardEvent), typeof(Net.FirstBuyEvent), typeof(Net.SingleBuySlot), typeof(Net.SingleBuyEvent) };
    }

    private readonly Type[] knownTypes;

    private static void Write(CardWeapon instance, ProtoWriter writer)
    {
        // Only the exact type is written. A derived instance is rejected because this
        // serializer has no mapping for subtypes.
        if (instance.GetType() != typeof(CardWeapon))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(CardWeapon), instance.GetType());
        }
        // Null members are left off the wire. On reading, an absent field leaves the target
        // member unchanged.
        if (instance.card != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem buffers the nested output so its length can be written as the
            // prefix when EndSubItem runs. The two calls must pair around the nested Write.
            SubItemToken token1 = ProtoWriter.StartSubItem(instance.card, writer);
            Write(instance.card, writer);
            ProtoWriter.EndSubItem(token1, writer);
        }
        if (instance.weapon != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token2 = ProtoWriter.StartSubItem(instance.weapon, writer);
            Write(instance.weapon, writer);
            ProtoWriter.EndSubItem(token2, writer);
        }
        // Each equipment gets its own field-3 header and length prefix, because message
        // entries are never packed. A null list and an empty list both produce no bytes, so
        // the two look the same on the wire.
        if (instance.equips != null)
        {
            List<Equipment>.Enumerator enumerator;
            using (enumerator = instance.equips.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    Equipment current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token3 = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token3, writer);
                }
            }
        }
        // Unknown fields captured by Read are appended after the known fields, so data this
        // schema does not know survives a read/write round trip.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Uses the same pattern as Read(Friend). Fields 1 and 2 merge into nested objects already
    /// present, field 3 is repeated and anything else is kept as extension data.
    /// </summary>
    private static CardWeapon Read(CardWeapon instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        CardWeapon local1 = new CardWeapon();
                        ProtoReader.NoteObject(local1, source);
                        instance = local1;
                    }
                    CardWeapon local2 = instance;
                    Card card = instance.card;
                    SubItemToken token1 = ProtoReader.StartSubItem(source);
                    Card card2 = Read(card, source);
                    ProtoReader.EndSubItem(token1, source);
                    if (card2 != null)
                    {
                        local2.card = card2;
                    }
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        CardWeapon local3 = new CardWeapon();
                        ProtoReader.NoteObject(local3, source);
                        instance = local3;
                    }
                    CardWeapon local4 = instance;
                    Weapon weapon = instance.weapon;
                    SubItemToken token2 = ProtoReader.StartSubItem(source);
                    Weapon weapon2 = Read(weapon, source);
                    ProtoReader.EndSubItem(token2, source);
                    if (weapon2 != null)
                    {
                        local4.weapon = weapon2;
                    }
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        CardWeapon local5 = new CardWeapon();
                        ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    List<Equipment> equips = instance.equips;
                    if (equips == null)
                    {
                        equips = new List<Equipment>();
                    }
                    // Reads consecutive field-3 entries in one pass; the loop stops at the
                    // first header with a different number.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        List<Equipment> local6 = equips;
                        SubItemToken token3 = ProtoReader.StartSubItem(source);
                        Equipment equipment = Read((Equipment)null, source);
                        ProtoReader.EndSubItem(token3, source);
                        local6.Add(equipment);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                {
                    if (instance == null)
                    {
                        CardWeapon local7 = new CardWeapon();
                        ProtoReader.NoteObject(local7, source);
                        instance = local7;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // An empty message still yields a new, non-null CardWeapon.
        if (instance == null)
        {
            CardWeapon local8 = new CardWeapon();
            ProtoReader.NoteObject(local8, source);
            instance = local8;
        }
        return instance;
    }

    private static void Write(Net.Card obj, ProtoWriter dest) {
    Type type = obj.GetType();
    if (type != typeof(Net.Card)) {TypeModel.ThrowUnexpectedSubtype(typeof(Net.Card), type); }
    int num = obj.cardid;
    if(num!=0)
    {
     ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
     ProtoWriter.WriteInt32(num, dest);
    }
    // entry, level and evolevel are always written, even when zero. The other scalar fields are
    // omitted at zero.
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
    // Each element gets its own header. A null list and an empty list both write nothing, so the
    // reader cannot tell them apart.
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

    private static Net.Card Read(Net.Card obj, ProtoReader source) {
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
    case 11: {
    if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
    List<int> list11 = obj.equips_id;
    if (list11 == null)
    {
     list11 = new List<int>();
    }
    // Field 11 is read in both encodings. Packed uses one header with wire type 2 (byte 0x5A =
    // 11<<3|2), then a length and a run of varints. Unpacked gives each value its own header (byte
    // 0x58 = 11<<3|0). Write always emits the unpacked form.
    if (source.WireType == WireType.String) { 
    SubItemToken token = ProtoReader.StartSubItem(source);
    while (ProtoReader.HasSubValue(WireType.Variant, source))
    {
     list11.Add(source.ReadInt32());
    }
     ProtoReader.EndSubItem(token, source);
    }
    else {
     // Reading continues while the next header repeats this field number, so consecutive unpacked
     // entries are taken in one pass. A header for any other field is left for the outer loop.
     int field11 = source.FieldNumber;
    do {
     list11.Add(source.ReadInt32());
    } while (source.TryReadFieldHeader(field11));
    }
    break;
    }
    case 12: {
    if(obj==null) ProtoReader.NoteObject(obj = new Net.Card(), source);
    List<int> list12 = obj.auto_levels;
    if (list12 == null)
    {
     list12 = new List<int>();
    }
    // This uses the same packed or unpacked handling as field 11. The packed header byte here is 0x62
    // (12<<3|2) and the unpacked one is 0x60.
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

    private static void Write(Net.Weapon obj, ProtoWriter dest) {
    Type type = obj.GetType();
    if (type != typeof(Net.Weapon)) {TypeModel.ThrowUnexpectedSubtype(typeof(Net.Weapon), type); }
    int num = obj.weaponid;
    if(num!=0)
    {
     ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
     ProtoWriter.WriteInt32(num, dest);
    }
    // Unlike weaponid and exp, entry, level and mythlevel are written even when zero, at two bytes
    // each.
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

    private static void Write(Net.Equipment obj, ProtoWriter dest) {
    Type type = obj.GetType();
    if (type != typeof(Net.Equipment)) {TypeModel.ThrowUnexpectedSubtype(typeof(Net.Equipment), type); }
    // equip_id is written even when zero, while the other scalar fields are omitted at zero.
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
     // Each refactor is a length-prefixed sub-message under its own field 8 header. StartSubItem and
     // EndSubItem frame the length.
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
    case 8: {
    if(obj==null) ProtoReader.NoteObject(obj = new Net.Equipment(), source);
    List<Net.EquipRefactor> list = obj.refactors;
    if (list == null)
    {
     list = new List<Net.EquipRefactor>();
    }
    // Each field 8 entry is read into a fresh EquipRefactor. Consecutive entries are taken in one
    // pass, as with the repeated int fields.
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

    private static void Write(EquipRefactor instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(EquipRefactor))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(EquipRefactor), instance.GetType());
        }
        EquipRefactorType refactor_type = instance.refactor_type;
        if (refactor_type != EquipRefactorType.EQUIP_REFACTOR_WEAPON_DEPUTY)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            EquipRefactorType type2 = refactor_type;
            if (type2 == EquipRefactorType.EQUIP_REFACTOR_NONE)
            {
                ProtoWriter.WriteInt32(0, writer);
            }
            else
            {
                if (type2 == EquipRefactorType.EQUIP_REFACTOR_WEAPON_DEPUTY)
                {
                    ProtoWriter.WriteInt32(1, writer);
                }
                else
                {
                    if (type2 == EquipRefactorType.EQUIP_REFACTOR_WEAPON_SANITY)
                    {
                        ProtoWriter.WriteInt32(2, writer);
                    }
                    else
                    {
                        if (type2 == EquipRefactorType.EQUIP_REFACTOR_WEAPON_EXP)
                        {
                            ProtoWriter.WriteInt32(3, writer);
                        }
                        else
                        {
                            if (type2 == EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY)
                            {
                                ProtoWriter.WriteInt32(4, writer);
                            }
                            else
                            {
                                if (type2 == EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_RANDOM)
                                {
                                    ProtoWriter.WriteInt32(5, writer);
                                }
                                else
                                {
                                    if (type2 == EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_DESIGNATED)
                                    {
                                        ProtoWriter.WriteInt32(6, writer);
                                    }
                                    else
                                    {
                                        ProtoWriter.ThrowEnumException(writer, instance.refactor_type);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // Zero is not written. Read assigns add_value only when the field is present, so after
        // a round trip a zero comes back as whatever the target instance already holds.
        int add_value = instance.add_value;
        if (add_value != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(add_value, writer);
        }
        // Color follows the same rule: a zero is not written and is not assigned on reading.
        int color = instance.color;
        if (color != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(color, writer);
        }
        // Unknown fields follow the three known ones in the output.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static EquipRefactor Read(EquipRefactor instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    if (instance == null)
                    {
                        EquipRefactor local1 = new EquipRefactor();
                        ProtoReader.NoteObject(local1, source);
                        instance = local1;
                    }
                    EquipRefactor local2 = instance;
                    // Only wire values 0 to 6 are accepted, and any other value throws before
                    // refactor_type is touched.
                    int num2 = source.ReadInt32();
                    EquipRefactorType refactorType;
                    switch (num2)
                    {
                        case 0:
                            refactorType = EquipRefactorType.EQUIP_REFACTOR_NONE;
                            break;
                        case 1:
                            refactorType = EquipRefactorType.EQUIP_REFACTOR_WEAPON_DEPUTY;
                            break;
                        case 2:
                            refactorType = EquipRefactorType.EQUIP_REFACTOR_WEAPON_SANITY;
                            break;
                        case 3:
                            refactorType = EquipRefactorType.EQUIP_REFACTOR_WEAPON_EXP;
                            break;
                        case 4:
                            refactorType = EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY;
                            break;
                        case 5:
                            refactorType = EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_RANDOM;
                            break;
                        case 6:
                            refactorType = EquipRefactorType.EQUIP_REFACTOR_EQUIP_SANITY_DESIGNATED;
                            break;
                        default:
                            source.ThrowEnumException(typeof(EquipRefactorType), num2);
                            // ThrowEnumException does not return. The default exists only to
                            // satisfy definite assignment.
                            refactorType = default(EquipRefactorType);
                            break;
                    }
                    local2.refactor_type = refactorType;
                    break;
                }
                case 2:
                {
                    if (instance == null)
                    {
                        EquipRefactor local3 = new EquipRefactor();
                        ProtoReader.NoteObject(local3, source);
                        instance = local3;
                    }
                    instance.add_value = source.ReadInt32();
                    break;
                }
                case 3:
                {
                    if (instance == null)
                    {
                        EquipRefactor local4 = new EquipRefactor();
                        ProtoReader.NoteObject(local4, source);
                        instance = local4;
                    }
                    instance.color = source.ReadInt32();
                    break;
                }
                default:
                {
                    if (instance == null)
                    {
                        EquipRefactor local5 = new EquipRefactor();
                        ProtoReader.NoteObject(local5, source);
                        instance = local5;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if (instance == null)
        {
            EquipRefactor local6 = new EquipRefactor();
            ProtoReader.NoteObject(local6, source);
            instance = local6;
        }
        return instance;
    }
}
