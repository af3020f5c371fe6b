/*
 * Defines protobuf-net message contracts for several timed events, a shop list, a mission board,
 * mail, arena entries and guild log lines, each a plain class whose properties map to numbered
 * protocol buffer fields. SingleBuySlot, CostDiamondSlot, AllBuySlot and MythShopItem appear as
 * element types of repeated lists in SingleBuyEvent, CostDiamondEvent, AllBuyEvent and
 * QuestShopEvent, and Mail and ArenaPlayer nest message types declared outside this file. No class
 * shares state with another or has methods beyond property accessors and a null extension hook, so
 * there is no call order to keep. The serializer drives every read and write through the
 * attributes: optional scalars carry a DefaultValue that is left off the wire and read back by
 * omission, while Mail's first six fields and every ArenaPlayer field are marked required.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using global::System;
using global::System.Collections.Generic;
using global::ProtoBuf;

namespace Net
{

    /// <summary>
    /// One element of SingleBuyEvent.singlebuy_list. Every member is optional with a zero or false
    /// default, so a slot whose fields are all default has an empty body. It is still counted as an
    /// element of the parent list, because each element is written as its own tag and a length
    /// prefix, here zero.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SingleBuySlot")]
    [global::System.Serializable]
    public class SingleBuySlot : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Each backing field starts at default(int) or false, matching its DefaultValue attribute.
        /// The two must change together. If the attribute said 5 but the initializer stayed 0, a
        /// value of 5 would be skipped on write and come back as 0 on read.
        /// </summary>
        private int _singlebuy_id = default(int);
        private bool _can_taken = default(bool);
        private int _taken_count = default(int);
        private int _total_count = default(int);
        private int _drop_template = default(int);
        private int _diamond = default(int);
        /// <summary>
        /// TwosComplement writes the int as a plain varint of its two's-complement bits. For
        /// example, 300 takes two bytes, but a negative value such as -1 is sign-extended to 64
        /// bits and takes ten. Changing the DataFormat changes the bytes, so every peer must use
        /// the same setting.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"singlebuy_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int singlebuy_id
        {
            get { return _singlebuy_id; }
            set { _singlebuy_id = value; }
        }
        /// <summary>
        /// A bool is written as varint 0 or 1. Because the default is false, only true is emitted,
        /// and a reader that finds no field 2 leaves can_taken false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"can_taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool can_taken
        {
            get { return _can_taken; }
            set { _can_taken = value; }
        }
        /// <summary>
        /// taken_count and total_count are independent ints. Nothing here keeps taken_count at or
        /// below total_count, or either one non-negative, so whatever values are set travel
        /// unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"taken_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taken_count
        {
            get { return _taken_count; }
            set { _taken_count = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"total_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int total_count
        {
            get { return _total_count; }
            set { _total_count = value; }
        }
        /// <summary>
        /// Only an int is carried. The class does no lookup or validation on it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"drop_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int drop_template
        {
            get { return _drop_template; }
            set { _drop_template = value; }
        }
        /// <summary>
        /// Field 6 as a varint has the tag byte (6 &lt;&lt; 3) | 0 = 0x30. A diamond value of 50 is
        /// written as the two bytes 0x30 0x32, and a value of 0 is not written at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        /// <summary>
        /// This IExtensible hook returns null, so an instance holds no extension object for fields
        /// beyond the ones declared in this class. The same hook closes every contract below.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// Holds a slot list and a start/end pair: field 1 is a repeated nested message, and fields 2
    /// and 3 are optional ints. Nothing checks that start_time is before end_time or that
    /// singlebuy_id values are unique, so duplicates or an inverted window pass through as given.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SingleBuyEvent")]
    [global::System.Serializable]
    public class SingleBuyEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created once, stored in a readonly field and exposed by a getter-only
        /// property. The serializer therefore fills it by adding items to this same instance, and
        /// callers change it through Add, Remove or Clear rather than by assigning a new list.
        /// Deserializing into an object that already holds slots adds to them instead of replacing
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SingleBuySlot> _singlebuy_list = new global::System.Collections.Generic.List<SingleBuySlot>();
        /// <summary>
        /// This field has neither IsRequired nor DefaultValue. An empty list writes nothing and
        /// reads back as empty, never null, because the initializer always supplies the list.
        /// Elements are written and read one nested message at a time, in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"singlebuy_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SingleBuySlot> singlebuy_list
        {
            get { return _singlebuy_list; }
        }

        /// <summary>
        /// start_time and end_time are bare ints; this class states no unit or epoch. Because 0 is
        /// the default and is not written, a receiver cannot tell an unset time from an explicit 0.
        /// </summary>
        private int _start_time = default(int);
        private int _end_time = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// Slot state for CostDiamondEvent: an id, a diamond figure, a taken flag and a drop_template,
    /// all optional. Unlike SingleBuySlot it has no taken/total count pair, only the single
    /// is_taken flag. Field numbers are scoped to each message, so diamond is field 2 here but
    /// field 6 in SingleBuySlot.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CostDiamondSlot")]
    [global::System.Serializable]
    public class CostDiamondSlot : global::ProtoBuf.IExtensible
    {

        private int _costdiamond_id = default(int);
        private int _diamond = default(int);
        private bool _is_taken = default(bool);
        private int _drop_template = default(int);
        /// <summary>
        /// The id is an int varint like the other ids in this file. A value of 0 is
        /// indistinguishable from an absent id on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"costdiamond_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int costdiamond_id
        {
            get { return _costdiamond_id; }
            set { _costdiamond_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        /// <summary>
        /// is_taken is field 3 in this class. AllBuySlot puts its is_taken at field 2, so the two
        /// slot types are not interchangeable on the wire, despite their similar members.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"is_taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_taken
        {
            get { return _is_taken; }
            set { _is_taken = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"drop_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int drop_template
        {
            get { return _drop_template; }
            set { _drop_template = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// cost_diamond at field 2 sits beside the slot list. The class keeps no relation between it
    /// and any slot's diamond value, and has no ordering rule for the list.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"CostDiamondEvent")]
    [global::System.Serializable]
    public class CostDiamondEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list follows the same readonly, getter-only pattern as singlebuy_list. It is never
        /// null, and a merge adds items to it. It does not replace the list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<CostDiamondSlot> _costdiamond_list = new global::System.Collections.Generic.List<CostDiamondSlot>();
        [global::ProtoBuf.ProtoMember(1, Name = @"costdiamond_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<CostDiamondSlot> costdiamond_list
        {
            get { return _costdiamond_list; }
        }

        /// <summary>
        /// Three optional ints share one declaration block. Their tags, 2 to 4, come from the
        /// attributes below, not from the order of these fields.
        /// </summary>
        private int _cost_diamond = default(int);
        private int _start_time = default(int);
        private int _end_time = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"cost_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int cost_diamond
        {
            get { return _cost_diamond; }
            set { _cost_diamond = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// Same members as CostDiamondSlot, with a different tag order: 1 id, 2 is_taken, 3
    /// drop_template, 4 diamond, against 1 id, 2 diamond, 3 is_taken, 4 drop_template there. If
    /// bytes of one type were read as the other, CostDiamondSlot's diamond would land in is_taken,
    /// is_taken in drop_template and drop_template in diamond, so values must be copied property by
    /// property.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AllBuySlot")]
    [global::System.Serializable]
    public class AllBuySlot : global::ProtoBuf.IExtensible
    {

        private int _allbuy_id = default(int);
        private bool _is_taken = default(bool);
        private int _drop_template = default(int);
        private int _diamond = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"allbuy_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int allbuy_id
        {
            get { return _allbuy_id; }
            set { _allbuy_id = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"is_taken", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool is_taken
        {
            get { return _is_taken; }
            set { _is_taken = value; }
        }
        /// <summary>
        /// drop_template is field 3 here. It is field 5 in SingleBuySlot and field 4 in
        /// CostDiamondSlot.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"drop_template", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int drop_template
        {
            get { return _drop_template; }
            set { _drop_template = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// Container for AllBuySlot entries plus all_diamond and a start/end window. The layout matches
    /// CostDiamondEvent, with all_diamond in the place of cost_diamond at field 2.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"AllBuyEvent")]
    [global::System.Serializable]
    public class AllBuyEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is never null and is filled in place during deserialization, like the other
        /// slot lists here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AllBuySlot> _allbuy_list = new global::System.Collections.Generic.List<AllBuySlot>();
        [global::ProtoBuf.ProtoMember(1, Name = @"allbuy_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AllBuySlot> allbuy_list
        {
            get { return _allbuy_list; }
        }

        private int _all_diamond = default(int);
        private int _start_time = default(int);
        private int _end_time = default(int);
        /// <summary>
        /// all_diamond is an optional int. The class does not derive it from the slots' diamond
        /// values, so any total it should reflect must be set explicitly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"all_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int all_diamond
        {
            get { return _all_diamond; }
            set { _all_diamond = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// Carries two int lists and three counters. No IsPacked is set, so each list element is
    /// written with its own tag. For example, entries {3, 7} in turn_entries become the bytes 0x08
    /// 0x03 0x08 0x07.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"TurnTableEvent")]
    [global::System.Serializable]
    public class TurnTableEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The class does not require taken_turn_entries to be a subset of turn_entries, and
        /// neither list is deduplicated or sorted. Order and repeats survive a round trip exactly
        /// as added.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _turn_entries = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"turn_entries", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> turn_entries
        {
            get { return _turn_entries; }
        }

        private readonly global::System.Collections.Generic.List<int> _taken_turn_entries = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"taken_turn_entries", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> taken_turn_entries
        {
            get { return _taken_turn_entries; }
        }

        /// <summary>
        /// turn_times, reset_times and end_time are independent optional ints with no range checks.
        /// A 0 in any of them is omitted from the output.
        /// </summary>
        private int _turn_times = default(int);
        private int _reset_times = default(int);
        private int _end_time = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"turn_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int turn_times
        {
            get { return _turn_times; }
            set { _turn_times = value; }
        }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"reset_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int reset_times
        {
            get { return _reset_times; }
            set { _reset_times = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// The tags run 1 to 8 in attribute order, although the backing fields are declared in separate
    /// blocks between the list properties. Tags, not declaration order, fix each member's identity
    /// on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"SevenDayEvent")]
    [global::System.Serializable]
    public class SevenDayEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// finish_entries and finish_counts are separate lists. Nothing keeps their lengths equal,
        /// so any pairing by index is a convention of the code that fills them. A mismatch is
        /// neither detected nor corrected here.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _finish_entries = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"finish_entries", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> finish_entries
        {
            get { return _finish_entries; }
        }

        private readonly global::System.Collections.Generic.List<int> _finish_counts = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(2, Name = @"finish_counts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> finish_counts
        {
            get { return _finish_counts; }
        }

        /// <summary>
        /// server_day is a single optional int and sits at tag 3, between the first two lists and
        /// taken_entries.
        /// </summary>
        private int _server_day = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"server_day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int server_day
        {
            get { return _server_day; }
            set { _server_day = value; }
        }
        /// <summary>
        /// taken_entries is a third independent int list at tag 4. It follows the same readonly
        /// pattern, so it is never null, and deserialization appends to it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _taken_entries = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(4, Name = @"taken_entries", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> taken_entries
        {
            get { return _taken_entries; }
        }

        /// <summary>
        /// finish_percent and last_finish_percent are plain ints. No clamp to 0 to 100 or any other
        /// range is applied. taken_final_reward is a bool that is written only when true, and a 0
        /// in any int field is omitted.
        /// </summary>
        private int _finish_percent = default(int);
        private bool _taken_final_reward = default(bool);
        private int _end_time = default(int);
        private int _last_finish_percent = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"finish_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int finish_percent
        {
            get { return _finish_percent; }
            set { _finish_percent = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"taken_final_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool taken_final_reward
        {
            get { return _taken_final_reward; }
            set { _taken_final_reward = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"last_finish_percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int last_finish_percent
        {
            get { return _last_finish_percent; }
            set { _last_finish_percent = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// One entry in QuestShopEvent.shoplist: an entry number and a buy count, both optional ints.
    /// An item with both fields 0 still appears in the list as an empty nested message.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"MythShopItem")]
    [global::System.Serializable]
    public class MythShopItem : global::ProtoBuf.IExtensible
    {

        private int _mythshop_entry = default(int);
        private int _buy_count = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"mythshop_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mythshop_entry
        {
            get { return _mythshop_entry; }
            set { _mythshop_entry = value; }
        }
        /// <summary>
        /// buy_count has no upper or lower bound in this class. Negative counts would be written as
        /// ten-byte varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buy_count
        {
            get { return _buy_count; }
            set { _buy_count = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// A list of MythShopItem plus end_time and refresh_time. The class does not relate
    /// refresh_time to end_time or to the items, and does not dedupe entries with the same
    /// mythshop_entry.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"QuestShopEvent")]
    [global::System.Serializable]
    public class QuestShopEvent : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The readonly list is exposed through a getter only. Consumers add or clear items in
        /// place, and deserialization adds decoded items to whatever the list already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<MythShopItem> _shoplist = new global::System.Collections.Generic.List<MythShopItem>();
        [global::ProtoBuf.ProtoMember(1, Name = @"shoplist", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<MythShopItem> shoplist
        {
            get { return _shoplist; }
        }

        private int _end_time = default(int);
        private int _refresh_time = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"refresh_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int refresh_time
        {
            get { return _refresh_time; }
            set { _refresh_time = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// Mixes scalars and three repeated fields: submission_status at tag 2, missions at tag 3 and
    /// drop_templates at tag 9. The three lists are independent, so nothing here keeps their
    /// lengths in step with each other.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Pandora")]
    [global::System.Serializable]
    public class Pandora : global::ProtoBuf.IExtensible
    {

        private int _quest_entry = default(int);
        /// <summary>
        /// A repeated bool list with no packing. Each element is written as its own tag byte
        /// followed by a 0 or 1, and false elements are kept, because defaults are not skipped
        /// inside a repeated field.
        /// </summary>
        private readonly global::System.Collections.Generic.List<bool> _submission_status = new global::System.Collections.Generic.List<bool>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"quest_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int quest_entry
        {
            get { return _quest_entry; }
            set { _quest_entry = value; }
        }
        [global::ProtoBuf.ProtoMember(2, Name = @"submission_status", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<bool> submission_status
        {
            get { return _submission_status; }
        }

        private readonly global::System.Collections.Generic.List<int> _missions = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(3, Name = @"missions", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> missions
        {
            get { return _missions; }
        }

        /// <summary>
        /// These five optional ints take tags 4 to 8. None is checked against another, so for
        /// example fight_count is not limited by pandora_limit in this class.
        /// </summary>
        private int _mission_level = default(int);
        private int _fight_count = default(int);
        private int _pandora_limit = default(int);
        private int _refresh_money = default(int);
        private int _refresh_diamond = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"mission_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mission_level
        {
            get { return _mission_level; }
            set { _mission_level = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"fight_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int fight_count
        {
            get { return _fight_count; }
            set { _fight_count = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"pandora_limit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int pandora_limit
        {
            get { return _pandora_limit; }
            set { _pandora_limit = value; }
        }
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"refresh_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int refresh_money
        {
            get { return _refresh_money; }
            set { _refresh_money = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"refresh_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int refresh_diamond
        {
            get { return _refresh_diamond; }
            set { _refresh_diamond = value; }
        }
        /// <summary>
        /// drop_templates is declared after the scalar block but carries tag 9, the last field of
        /// the message. It is never null and fills in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _drop_templates = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(9, Name = @"drop_templates", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> drop_templates
        {
            get { return _drop_templates; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// The six required fields have no DefaultValue and are written on every serialization, even
    /// when they are 0 or false. The optional currency fields, body and the four nested messages
    /// are written only when they differ from their defaults.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"Mail")]
    [global::System.Serializable]
    public class Mail : global::ProtoBuf.IExtensible
    {

        private int _mailid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"mailid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int mailid
        {
            get { return _mailid; }
            set { _mailid = value; }
        }
        /// <summary>
        /// title has no initializer, so a new Mail holds null until a value is assigned. Unlike
        /// body, it has no empty-string default.
        /// </summary>
        private string _title;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private int _create_time;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"create_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int create_time
        {
            get { return _create_time; }
            set { _create_time = value; }
        }
        /// <summary>
        /// sender is the MailType enum, written as a varint of its underlying int value with
        /// TwosComplement.
        /// </summary>
        private MailType _sender;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"sender", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public MailType sender
        {
            get { return _sender; }
            set { _sender = value; }
        }
        private bool _read;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"read", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool read
        {
            get { return _read; }
            set { _read = value; }
        }
        private bool _attached;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"attached", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool attached
        {
            get { return _attached; }
            set { _attached = value; }
        }
        /// <summary>
        /// body starts as "" and has DefaultValue(""), so an empty body is not written, and a
        /// message without field 7 reads back with body as "".
        /// </summary>
        private string _body = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"body", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string body
        {
            get { return _body; }
            set { _body = value; }
        }
        /// <summary>
        /// money, stone, dust, diamond and prestige are independent optional ints at tags 8 to 12.
        /// A zero amount is omitted, and no sign or range rule is applied.
        /// </summary>
        private int _money = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _stone = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int stone
        {
            get { return _stone; }
            set { _stone = value; }
        }
        private int _dust = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"dust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dust
        {
            get { return _dust; }
            set { _dust = value; }
        }
        private int _diamond = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private int _prestige = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int prestige
        {
            get { return _prestige; }
            set { _prestige = value; }
        }
        /// <summary>
        /// item, weapon, card and equipment default to null and are written only when set, as
        /// length-prefixed nested messages. Any of them may be null after reading, so callers must
        /// check before using their members.
        /// </summary>
        private Item _item;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Item item
        {
            get { return _item; }
            set { _item = value; }
        }
        private Weapon _weapon;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"weapon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Weapon weapon
        {
            get { return _weapon; }
            set { _weapon = value; }
        }
        private Card _card;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Card card
        {
            get { return _card; }
            set { _card = value; }
        }
        private Equipment _equipment;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"equipment", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Equipment equipment
        {
            get { return _equipment; }
            set { _equipment = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// All three fields are required, so arenaid, player and rank are written every time, including
    /// a rank of 0. player nests a Friend message.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"ArenaPlayer")]
    [global::System.Serializable]
    public class ArenaPlayer : global::ProtoBuf.IExtensible
    {

        private int _arenaid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"arenaid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaid
        {
            get { return _arenaid; }
            set { _arenaid = value; }
        }
        private Friend _player;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"player", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Friend player
        {
            get { return _player; }
            set { _player = value; }
        }
        private int _rank;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }

    /// <summary>
    /// Describes one guild log line. Every field is optional, and logtype defaults to
    /// GuildLogType_Join instead of an int default.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name = @"GuildLog")]
    [global::System.Serializable]
    public class GuildLog : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Because both the initializer and DefaultValue are GuildLogType_Join, a Join entry writes
        /// no field 1, and a message with no field 1 reads back as Join. The two must stay equal,
        /// or a skipped value would come back as a different type.
        /// </summary>
        private GuildLogType _logtype = GuildLogType.GuildLogType_Join;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"logtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(GuildLogType.GuildLogType_Join)]
        public GuildLogType logtype
        {
            get { return _logtype; }
            set { _logtype = value; }
        }
        private int _playerid = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"playerid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int playerid
        {
            get { return _playerid; }
            set { _playerid = value; }
        }
        private int _time = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time
        {
            get { return _time; }
            set { _time = value; }
        }
        /// <summary>
        /// val1 is an untyped int whose meaning this class does not tie to logtype. It is written
        /// only when nonzero.
        /// </summary>
        private int _val1 = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"val1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int val1
        {
            get { return _val1; }
            set { _val1 = value; }
        }
        /// <summary>
        /// player_name defaults to "", and an empty name is left off the wire. It reads back as "",
        /// not null, when the field is absent.
        /// </summary>
        private string _player_name = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"player_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string player_name
        {
            get { return _player_name; }
            set { _player_name = value; }
        }
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return null; }
    }
}

#endregion
