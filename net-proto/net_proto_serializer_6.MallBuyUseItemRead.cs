/*
 * Decodes a protobuf-net S2C_MallBuyUseItem message from a ProtoReader into an existing or newly
 * created instance. A loop reads field headers until none remain and maps each field number to one
 * member. Scalars are read directly, and the error code is range-checked before it is stored.
 * Repeated ShopCard entries are added to a list, and nested messages are decoded by the Read
 * overload for their type, between StartSubItem and EndSubItem. The instance is created lazily on
 * the first field and registered with NoteObject, and unknown fields are skipped.
 */
using Net;
using System.Collections.Generic;
using System.Security;

public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Passing a non-null instance merges the incoming fields into it, so fields absent from the
    /// stream keep their old values. Passing null returns a fresh object, and the result is never
    /// null.
    /// </summary>
    private static Net.S2C_MallBuyUseItem Read(Net.S2C_MallBuyUseItem instance, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop so it keeps the last accepted value. An out-of-range value
        // throws, so it never reaches the member.
        Net.ErrorCode errorCode = default;
        int num;
        // ReadFieldHeader returns 0 once the current message or sub-item is exhausted, which ends
        // the loop.
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
                case 1:
                    if(instance == null) {
                        // The new object is registered with the reader as soon as it exists,
                        // before any of its members are filled.
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    Net.S2C_MallBuyUseItem errorTarget = instance;
                    int errorValue = source.ReadInt32();
                    // Only -1 through 162 inclusive are cast to the enum. For example, 5 is
                    // stored, while 163 or -2 reaches ThrowEnumException and aborts the whole
                    // read.
                    if(errorValue >= -1 && errorValue <= 162) {
                        errorCode = (Net.ErrorCode)errorValue;
                    } else {
                        source.ThrowEnumException(typeof(Net.ErrorCode), errorValue);
                    }
                    errorTarget.errorCode = errorCode;
                    break;
                case 2:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    // money is the only 64-bit integer here; the other numeric fields are read as
                    // 32-bit varints.
                    instance.money = source.ReadInt64();
                    break;
                case 3:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    instance.diamond = source.ReadInt32();
                    break;
                case 4:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    instance.prestige = source.ReadInt32();
                    break;
                case 5:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    instance.conquer = source.ReadInt32();
                    break;
                case 6:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    instance.mall_entry = source.ReadInt32();
                    break;
                case 7:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    instance.buy_count = source.ReadInt32();
                    break;
                case 8:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    // An existing buy_items list is reused, so decoded cards are appended after
                    // any entries it already holds.
                    List<Net.ShopCard> buyItems = instance.buy_items;
                    if(buyItems == null) {
                        buyItems = new List<Net.ShopCard>();
                    }
                    // The current field number is kept so the do-while keeps consuming entries
                    // only while the next header is also field 8. A later, non-adjacent field 8
                    // re-enters this case.
                    int fieldNumber = source.FieldNumber;
                    do {
                        List<Net.ShopCard> itemList = buyItems;
                        global::ProtoBuf.SubItemToken itemToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Null is passed so every card is a new object rather than a merge into an
                        // earlier one.
                        Net.ShopCard card = Read((Net.ShopCard)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(itemToken, source);
                        // The card is added after EndSubItem has confirmed the sub-message
                        // boundary.
                        itemList.Add(card);
                    } while(source.TryReadFieldHeader(fieldNumber));
                    break;
                case 9:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    Net.S2C_MallBuyUseItem promptTarget = instance;
                    // The current prompt_dot is handed to the nested reader so a second occurrence
                    // of field 9 merges into it instead of replacing it.
                    Net.PromptDot currentPromptDot = instance.prompt_dot;
                    global::ProtoBuf.SubItemToken promptToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    Net.PromptDot promptDot = Read(currentPromptDot, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(promptToken, source);
                    // The member is only overwritten with a non-null result, so an existing value
                    // is never cleared here.
                    if(promptDot != null) {
                        promptTarget.prompt_dot = promptDot;
                    }
                    break;
                case 10:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    Net.S2C_MallBuyUseItem staminaTarget = instance;
                    // staminainfo and energyinfo share the AutoGenerateInfo type and are decoded
                    // the same way, each merging into its current value.
                    Net.AutoGenerateInfo currentStamina = instance.staminainfo;
                    global::ProtoBuf.SubItemToken staminaToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    Net.AutoGenerateInfo stamina = Read(currentStamina, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(staminaToken, source);
                    if(stamina != null) {
                        staminaTarget.staminainfo = stamina;
                    }
                    break;
                case 11:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    Net.S2C_MallBuyUseItem energyTarget = instance;
                    // Same merge pattern as field 10, targeting energyinfo.
                    Net.AutoGenerateInfo currentEnergy = instance.energyinfo;
                    global::ProtoBuf.SubItemToken energyToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    Net.AutoGenerateInfo energy = Read(currentEnergy, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(energyToken, source);
                    if(energy != null) {
                        energyTarget.energyinfo = energy;
                    }
                    break;
                case 12:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    Net.S2C_MallBuyUseItem rewardTarget = instance;
                    // chest_reward follows the same merge pattern, using the DropReward reader.
                    Net.DropReward currentReward = instance.chest_reward;
                    global::ProtoBuf.SubItemToken rewardToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
                    Net.DropReward reward = Read(currentReward, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(rewardToken, source);
                    if(reward != null) {
                        rewardTarget.chest_reward = reward;
                    }
                    break;
                case 13:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    // duobao and lucky, fields 13 and 14, are plain 32-bit reads that overwrite
                    // any previous value.
                    instance.duobao = source.ReadInt32();
                    break;
                case 14:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    instance.lucky = source.ReadInt32();
                    break;
                default:
                    if(instance == null) {
                        global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
                    }
                    // Unrecognised fields are skipped, but the instance is still created, so a
                    // message holding only unknown fields yields an object.
                    source.SkipField();
                    break;
            }
        }
        // A message with no fields at all still returns a new, registered instance, so callers
        // never get null back.
        if(instance == null) {
            global::ProtoBuf.ProtoReader.NoteObject(instance = new Net.S2C_MallBuyUseItem(), source);
        }
        return instance;
    }

}
