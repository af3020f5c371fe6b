// Stands in for the lost skeleton of net_proto_serializer_8 (its other files hold only its Write/Read methods): the
// knownTypes, constructor, GetKeyImpl and dispatch, shaped like serializers 0 and 9. Friend (8.cs) calls the
// Write/Read of CardWeapon, which those lack; they are serializer 9's (same field numbers and wire types),
// called from here.
using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;
using global::ProtoBuf.Meta;
using Net;

public sealed partial class net_proto_serializer_8 : TypeModel
{
    /// <summary>
    /// Keys are positions in knownTypes found by exact Type equality, so a subtype of a listed type
    /// is not found and the result is -1; for example typeof(Net.Friend) gives 4, the key that
    /// Serialize and Deserialize route to the Friend overloads.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }

    /// <summary>
    /// Each case number must equal the index of the same type in knownTypes, because the key comes
    /// from GetKeyImpl; a key with no case, such as -1 or 15, falls through the switch and writes
    /// nothing.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        switch (key)
        {
            case 0:
                // The cast throws InvalidCastException when value is not the type listed at that
                // index, so the knownTypes order and these cases must always change together.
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

    /// <summary>
    /// Mirrors Serialize: the key selects the Read overload, and value is passed through as the
    /// instance to merge into; a key outside 0 to 14 returns null instead of throwing.
    /// </summary>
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

    /// <summary>
    /// Fills knownTypes in the order the switch cases assume, index 0 for AutoGenerateInfo through
    /// 14 for SingleBuyEvent; inserting a type in the middle would shift every later key.
    /// </summary>
    public net_proto_serializer_8()
    {
        knownTypes = new Type[] { typeof(Net.AutoGenerateInfo), typeof(Net.Quest), typeof(Net.QuestRecord), typeof(Net.Item), typeof(Net.Friend), typeof(Net.Expedition), typeof(Net.WenzhangEvent), typeof(Net.TieKuangEvent), typeof(Net.DuoBaoEvent), typeof(Net.EatEvent), typeof(Net.PreAdventureEvent), typeof(Net.MonthCardEvent), typeof(Net.FirstBuyEvent), typeof(Net.SingleBuySlot), typeof(Net.SingleBuyEvent) };
    }

    /// <summary>
    /// Set only in the constructor and read only by GetKeyImpl, so this array's order alone defines
    /// every key.
    /// </summary>
    private readonly Type[] knownTypes;

    /// <summary>
    /// CardWeapon is absent from knownTypes, so it has no key and is reached only through direct
    /// overload calls; forwarding keeps its bytes identical to what net_proto_serializer_9 writes.
    /// </summary>
    private static void Write(CardWeapon instance, ProtoWriter writer) { net_proto_serializer_9.Write(instance, writer); }

    /// <summary>
    /// The given instance is handed on for merging, and whatever serializer 9 returns, new or
    /// merged, is returned unchanged.
    /// </summary>
    private static CardWeapon Read(CardWeapon instance, ProtoReader source) { return net_proto_serializer_9.Read(instance, source); }
}
