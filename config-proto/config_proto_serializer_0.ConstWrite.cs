/// <summary>
/// Serializer model deriving from protobuf-net's TypeModel. Its shown member writes Cfg.Const
/// values and is private and static, so it is reached only from within this class.
/// </summary>
public sealed partial class config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Writes obj as field 1 of the message the writer is currently in. The method writes both the
	/// header and the value, so a caller writes no header of its own for this field.
	/// </summary>
	private static void Write(global::Cfg.Const obj, global::ProtoBuf.ProtoWriter writer) {
		// The field 1 header with the varint wire type goes out before the value is checked, so
		// every call writes it. For field 1 the tag byte is (1 << 3) | 0 = 0x08. A value that
		// matches no branch reaches ThrowEnumException with this header already in the stream. The
		// writer's output after that exception therefore ends in a header with no value and is not
		// a complete field.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// Each branch writes the number of the member it matched, which is the same number as
		// (int)obj, as a varint after the 0x08 tag. A member with value 1 gives the bytes 08 01,
		// value 300 gives 08 AC 02, and value 0 gives 08 00, because nothing here skips a zero or
		// default value. A negative value is written as an int32 varint and takes ten bytes, since
		// the protobuf encoding sign-extends it to 64 bits.
		if (obj == global::Cfg.Const.Number) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.Number, writer); return; }
		// The == test on the enum compares underlying numbers, not member names. Branch order does
		// not change the output, because every branch writes the value it compared against. Order
		// only sets how many comparisons a value needs before it is written. If two members share
		// one number, that value matches the first of them listed, which writes the shared number,
		// so such duplicates serialize identically.
		if (obj == global::Cfg.Const.StoreHotDataTime) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.StoreHotDataTime, writer); return; }
		// Like every branch, this one ends in return, and that return keeps a matched value from
		// running on into ThrowEnumException at the end. A matching call therefore writes exactly
		// one varint after the header and leaves the writer just past it, ready for the caller's
		// next field. This is the third test in the chain, so a value equal to this member is
		// written after three comparisons.
		if (obj == global::Cfg.Const.StoreAliveTimeOnLru) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.StoreAliveTimeOnLru, writer); return; }
		// WriteInt32 receives the named member cast to int, not obj. Casting an enum constant
		// gives a constant expression, so each branch writes a number fixed when the code is built
		// and converts nothing at run time. Changing a member's number in Cfg.Const changes the
		// bytes its branch writes without any edit in this file.
		if (obj == global::Cfg.Const.GarbageCollectInteral) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.GarbageCollectInteral, writer); return; }
		if (obj == global::Cfg.Const.MaxEsid) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.MaxEsid, writer); return; }
		// Member names never reach the stream; only the number after the 0x08 tag does. Renaming a
		// member leaves the output unchanged. Giving it a new number changes the bytes, and data
		// written earlier still holds the old number.
		if (obj == global::Cfg.Const.hurt_range_radius) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.hurt_range_radius, writer); return; }
		if (obj == global::Cfg.Const.range_radius) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.range_radius, writer); return; }
		if (obj == global::Cfg.Const.community_war_hurt_range_radius) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_war_hurt_range_radius, writer); return; }
		// A number from 0 to 127 fits in one varint byte, so 127 goes out as 08 7F. From 128 on, a
		// second byte is needed. The low seven bits come first with the top bit set to signal that
		// more follow, so 128 becomes 08 80 01 and 1000 becomes 08 E8 07.
		if (obj == global::Cfg.Const.community_war_range_radius) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_war_range_radius, writer); return; }
		if (obj == global::Cfg.Const.max_score_level) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.max_score_level, writer); return; }
		if (obj == global::Cfg.Const.min_cost) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.min_cost, writer); return; }
		if (obj == global::Cfg.Const.max_episodic_items_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.max_episodic_items_num, writer); return; }
		// Each further seven bits adds a byte. 16384 is written as 08 80 80 01, 60000 as 08 E0 D4
		// 03, and the largest int, 2147483647, as 08 FF FF FF FF 07, six bytes in all. Counting
		// the ten-byte form of a negative number, one call adds between two and eleven bytes to
		// the output.
		if (obj == global::Cfg.Const.max_daily_drop_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.max_daily_drop_num, writer); return; }
		if (obj == global::Cfg.Const.job_miss_count) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.job_miss_count, writer); return; }
		if (obj == global::Cfg.Const.job_equip_count) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.job_equip_count, writer); return; }
		if (obj == global::Cfg.Const.job_fashion_count) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.job_fashion_count, writer); return; }
		// obj is an enum and so a value type, and it can never be null. Its default value, 0, is
		// written only if some member of Cfg.Const has the number 0. Otherwise a default value
		// falls through every test and reaches the exception, like any other number with no
		// member.
		if (obj == global::Cfg.Const.jobitem_count) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.jobitem_count, writer); return; }
		if (obj == global::Cfg.Const.max_common_gm_count) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.max_common_gm_count, writer); return; }
		if (obj == global::Cfg.Const.max_water_count) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.max_water_count, writer); return; }
		if (obj == global::Cfg.Const.max_masterjob_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.max_masterjob_num, writer); return; }
		// Each test matches exactly one number. A value made by combining two members, for example
		// with a bitwise or, is written only when the result equals the number of a named member.
		// Otherwise it throws.
		if (obj == global::Cfg.Const.max_episodic_level) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.max_episodic_level, writer); return; }
		if (obj == global::Cfg.Const.masterjob_level_gain) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.masterjob_level_gain, writer); return; }
		if (obj == global::Cfg.Const.max_master_tech_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.max_master_tech_num, writer); return; }
		if (obj == global::Cfg.Const.endless_reset_interval) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.endless_reset_interval, writer); return; }
		// The method reads no field of the class and keeps nothing between calls. All it changes
		// is the writer passed in, so calls made with different writers do not affect each other.
		if (obj == global::Cfg.Const.endless_max_level) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.endless_max_level, writer); return; }
		if (obj == global::Cfg.Const.endless_gather_epwave) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.endless_gather_epwave, writer); return; }
		if (obj == global::Cfg.Const.endless_preenter) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.endless_preenter, writer); return; }
		if (obj == global::Cfg.Const.endless_teamstart) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.endless_teamstart, writer); return; }
		if (obj == global::Cfg.Const.promotion_level_gain) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.promotion_level_gain, writer); return; }
		// Each branch must compare and write the same member. A branch that tested one member but
		// wrote another would put the second member's number in the stream for the first, and
		// nothing in this method would report the mismatch.
		if (obj == global::Cfg.Const.auto_equip_level) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.auto_equip_level, writer); return; }
		if (obj == global::Cfg.Const.day_zero_refreshtime) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.day_zero_refreshtime, writer); return; }
		if (obj == global::Cfg.Const.customchat_color) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.customchat_color, writer); return; }
		if (obj == global::Cfg.Const.cracksmallitem_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.cracksmallitem_num, writer); return; }
		if (obj == global::Cfg.Const.growingup_bonus_cost) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.growingup_bonus_cost, writer); return; }
		// Removing a member from Cfg.Const stops this file from building until its branch goes
		// too, since the member is named twice here. Adding a member raises no such error, and the
		// chain simply has no branch for it until one is written.
		if (obj == global::Cfg.Const.growingup_bonus_qzcost) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.growingup_bonus_qzcost, writer); return; }
		if (obj == global::Cfg.Const.cyber_cost_smallitem_crate) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.cyber_cost_smallitem_crate, writer); return; }
		if (obj == global::Cfg.Const.max_group_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.max_group_num, writer); return; }
		if (obj == global::Cfg.Const.shenbing_compound_amazing_chance) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.shenbing_compound_amazing_chance, writer); return; }
		if (obj == global::Cfg.Const.badges_equip_gold) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.badges_equip_gold, writer); return; }
		if (obj == global::Cfg.Const.badges_skillfunseffect_iconid) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.badges_skillfunseffect_iconid, writer); return; }
		// The tests are separate if statements, not case labels. C# rejects two case labels with
		// the same constant value in one switch, so members sharing a number could not each have a
		// case there. This chain accepts them.
		if (obj == global::Cfg.Const.badges_skillfunseffect_name) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.badges_skillfunseffect_name, writer); return; }
		if (obj == global::Cfg.Const.semi_engaged) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.semi_engaged, writer); return; }
		if (obj == global::Cfg.Const.pay_factory_id) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.pay_factory_id, writer); return; }
		if (obj == global::Cfg.Const.superbox_skipspine) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.superbox_skipspine, writer); return; }
		if (obj == global::Cfg.Const.superbox_skipspine_time) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.superbox_skipspine_time, writer); return; }
		if (obj == global::Cfg.Const.rune_defsavestart) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_defsavestart, writer); return; }
		// All branches write under the same field number and wire type, so whatever reads this
		// field can tell the members apart only by the varint after the 0x08 tag.
		if (obj == global::Cfg.Const.rune_purple_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_purple_num, writer); return; }
		if (obj == global::Cfg.Const.rune_gold_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_gold_num, writer); return; }
		if (obj == global::Cfg.Const.rune_rainbow_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_rainbow_num, writer); return; }
		if (obj == global::Cfg.Const.rune_lv_max) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_lv_max, writer); return; }
		if (obj == global::Cfg.Const.rune_create_num1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_create_num1, writer); return; }
		if (obj == global::Cfg.Const.rune_create_lq) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_create_lq, writer); return; }
		// The header must come before the value, because WriteInt32 writes into the field the
		// header opened. Here the header announced a varint and WriteInt32 writes a varint, so the
		// header and the value together form one field.
		if (obj == global::Cfg.Const.rune_create_once) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_create_once, writer); return; }
		if (obj == global::Cfg.Const.rune_createitem_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_createitem_num, writer); return; }
		if (obj == global::Cfg.Const.rune_create_num2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.rune_create_num2, writer); return; }
		if (obj == global::Cfg.Const.min_chat_level) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.min_chat_level, writer); return; }
		if (obj == global::Cfg.Const.community_teambossgamename) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_teambossgamename, writer); return; }
		if (obj == global::Cfg.Const.community_battlehonorlimit) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_battlehonorlimit, writer); return; }
		if (obj == global::Cfg.Const.community_recruitcounter) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_recruitcounter, writer); return; }
		if (obj == global::Cfg.Const.community_resurgence_range) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_resurgence_range, writer); return; }
		if (obj == global::Cfg.Const.community_pkgame_halo1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_pkgame_halo1, writer); return; }
		if (obj == global::Cfg.Const.community_pkgame_halo2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_pkgame_halo2, writer); return; }
		if (obj == global::Cfg.Const.community_pkgame_halo3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_pkgame_halo3, writer); return; }
		// The bytes match what protobuf produces for an int32 field 1 with the same number. Enums
		// and int32 share one wire form, so a reader that declares this field as either type
		// decodes the same number.
		if (obj == global::Cfg.Const.community_pkgame_itemid) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_pkgame_itemid, writer); return; }
		if (obj == global::Cfg.Const.community_pkgame_head1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_pkgame_head1, writer); return; }
		if (obj == global::Cfg.Const.community_pkgame_head2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_pkgame_head2, writer); return; }
		if (obj == global::Cfg.Const.community_pkgame_head3) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_pkgame_head3, writer); return; }
		if (obj == global::Cfg.Const.community_pkgame_headquan) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_pkgame_headquan, writer); return; }
		if (obj == global::Cfg.Const.community_bedsetitemid) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_bedsetitemid, writer); return; }
		if (obj == global::Cfg.Const.community_defenseguillotine) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_defenseguillotine, writer); return; }
		if (obj == global::Cfg.Const.community_carnival_starttimes) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_carnival_starttimes, writer); return; }
		if (obj == global::Cfg.Const.community_carnival_endtimes) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_carnival_endtimes, writer); return; }
		// This is the 73rd test. A value equal to this member fails 72 comparisons before its
		// number is written, while the member at the top of the chain needs one. Each comparison
		// is a plain integer test, so the added cost is small, but it is paid on every write.
		if (obj == global::Cfg.Const.community_carnival_draw_bossactive) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_carnival_draw_bossactive, writer); return; }
		if (obj == global::Cfg.Const.community_carnival_draw_robberactive) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_carnival_draw_robberactive, writer); return; }
		if (obj == global::Cfg.Const.community_carnival_draw_battle) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_carnival_draw_battle, writer); return; }
		if (obj == global::Cfg.Const.community_carnival_draw_buildresurgence) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_carnival_draw_buildresurgence, writer); return; }
		if (obj == global::Cfg.Const.community_carnival_draw_battletime) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_carnival_draw_battletime, writer); return; }
		if (obj == global::Cfg.Const.community_buildnioom_min) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_buildnioom_min, writer); return; }
		if (obj == global::Cfg.Const.community_draw_resurgence) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_draw_resurgence, writer); return; }
		if (obj == global::Cfg.Const.community_drawactive_hp) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_drawactive_hp, writer); return; }
		if (obj == global::Cfg.Const.community_beckonphantomprobability) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_beckonphantomprobability, writer); return; }
		if (obj == global::Cfg.Const.community_buildnioom_max) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_buildnioom_max, writer); return; }
		// Nothing here limits the size of a member's number. Any value a member holds, small or
		// large, positive or negative, is written as it stands, and only its length in bytes
		// changes with it.
		if (obj == global::Cfg.Const.community_viewslowrate) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_viewslowrate, writer); return; }
		if (obj == global::Cfg.Const.community_draw_collection_weights) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_draw_collection_weights, writer); return; }
		if (obj == global::Cfg.Const.community_viewbuffstarttime) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_viewbuffstarttime, writer); return; }
		if (obj == global::Cfg.Const.community_viewbuffslowsize) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_viewbuffslowsize, writer); return; }
		if (obj == global::Cfg.Const.community_viewbuffduration) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_viewbuffduration, writer); return; }
		if (obj == global::Cfg.Const.community_viewbuffslowduration) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_viewbuffslowduration, writer); return; }
		if (obj == global::Cfg.Const.community_viewbufffreezeduration) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_viewbufffreezeduration, writer); return; }
		if (obj == global::Cfg.Const.community_viewbufffreezesize) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_viewbufffreezesize, writer); return; }
		if (obj == global::Cfg.Const.community_collectrose_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_collectrose_num, writer); return; }
		if (obj == global::Cfg.Const.community_draw_minor_earthquake_buildnum) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_draw_minor_earthquake_buildnum, writer); return; }
		// Success shows only as a normal return. The method returns no value, so a caller learns
		// about a value with no matching branch solely through the exception at the end.
		if (obj == global::Cfg.Const.community_draw_bdhp_buildnum) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_draw_bdhp_buildnum, writer); return; }
		if (obj == global::Cfg.Const.community_draw_bdhp_npcnum) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_draw_bdhp_npcnum, writer); return; }
		if (obj == global::Cfg.Const.community_draw_minor_earthquake_bufftime) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_draw_minor_earthquake_bufftime, writer); return; }
		if (obj == global::Cfg.Const.community_draw_minor_earthquake_numlist) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_draw_minor_earthquake_numlist, writer); return; }
		if (obj == global::Cfg.Const.community_draw_bdhp_npclist) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_draw_bdhp_npclist, writer); return; }
		if (obj == global::Cfg.Const.community_draw_resurgence_npclist) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.community_draw_resurgence_npclist, writer); return; }
		// Because the header is written on every call, field 1 is never left out, even for 0.
		// Calling the method twice for one message writes the field twice, and standard protobuf
		// parsing keeps the last value seen for a field that is not repeated.
		if (obj == global::Cfg.Const.app_store_comment_at_player_level) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.app_store_comment_at_player_level, writer); return; }
		if (obj == global::Cfg.Const.app_store_comment_at_floor) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.app_store_comment_at_floor, writer); return; }
		if (obj == global::Cfg.Const.orientation_colonal_enterlevel) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.orientation_colonal_enterlevel, writer); return; }
		if (obj == global::Cfg.Const.orientation_colonal_practice_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.orientation_colonal_practice_num, writer); return; }
		if (obj == global::Cfg.Const.hp_add_once) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.hp_add_once, writer); return; }
		if (obj == global::Cfg.Const.three_cost_plus_hp) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.three_cost_plus_hp, writer); return; }
		if (obj == global::Cfg.Const.job_equip_quality) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.job_equip_quality, writer); return; }
		if (obj == global::Cfg.Const.schedule_notice_beforetime) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.schedule_notice_beforetime, writer); return; }
		if (obj == global::Cfg.Const.worldboss_rank_info_count) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.worldboss_rank_info_count, writer); return; }
		// No try or catch surrounds these calls. If WriteInt32 itself throws, the exception passes
		// straight to the caller, and the header written at the top stays in the output without
		// its value.
		if (obj == global::Cfg.Const.pay_max_buy_count) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.pay_max_buy_count, writer); return; }
		if (obj == global::Cfg.Const.pay_max_share_count) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.pay_max_share_count, writer); return; }
		if (obj == global::Cfg.Const.new_card_use) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.new_card_use, writer); return; }
		if (obj == global::Cfg.Const.card_overview_limit) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.card_overview_limit, writer); return; }
		if (obj == global::Cfg.Const.chat_list_limit) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.chat_list_limit, writer); return; }
		// On a matched path the writer is used exactly twice, once for the header and once for the
		// value. The comparisons between those two calls touch only obj.
		if (obj == global::Cfg.Const.guild_task_player_max_accetp_task_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.guild_task_player_max_accetp_task_num, writer); return; }
		if (obj == global::Cfg.Const.guild_task_send_item_hour_limit) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.guild_task_send_item_hour_limit, writer); return; }
		if (obj == global::Cfg.Const.guild_task_donate_limit_day) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.guild_task_donate_limit_day, writer); return; }
		if (obj == global::Cfg.Const.guild_game_max_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.guild_game_max_num, writer); return; }
		if (obj == global::Cfg.Const.city_protect_hire_monster) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.city_protect_hire_monster, writer); return; }
		// A negative number fills all ten varint bytes. For example, -1 is written as 08 followed
		// by nine FF bytes and a final 01, because its sign-extended 64-bit form has every bit
		// set.
		if (obj == global::Cfg.Const.city_protect_activity_skill) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.city_protect_activity_skill, writer); return; }
		if (obj == global::Cfg.Const.expert_challenge_num) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.expert_challenge_num, writer); return; }
		if (obj == global::Cfg.Const.npc_marry_activity) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.npc_marry_activity, writer); return; }
		if (obj == global::Cfg.Const.bond_upgrate_gem) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.bond_upgrate_gem, writer); return; }
		if (obj == global::Cfg.Const.scrap_card_id) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.scrap_card_id, writer); return; }
		// If AuctionEquipCannotDelete1 and the member on the next line had one number, a value
		// with that number would always stop here and never reach the next test. The same bytes
		// would be written either way.
		if (obj == global::Cfg.Const.AuctionEquipCannotDelete1) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.AuctionEquipCannotDelete1, writer); return; }
		if (obj == global::Cfg.Const.AuctionEquipCannotDelete2) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.AuctionEquipCannotDelete2, writer); return; }
		if (obj == global::Cfg.Const.AuctionCardLockLimit) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.AuctionCardLockLimit, writer); return; }
		if (obj == global::Cfg.Const.AuctionMaxLockPrice) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.AuctionMaxLockPrice, writer); return; }
		if (obj == global::Cfg.Const.AuctionDepositAdjustGold) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.AuctionDepositAdjustGold, writer); return; }
		// Between the tests there is no fallback number, default branch or logging. A call has
		// only two outcomes: one varint written after the header, or the exception at the end.
		if (obj == global::Cfg.Const.Task_activity_accumulation) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.Task_activity_accumulation, writer); return; }
		if (obj == global::Cfg.Const.Task_activity_SatisfyCard) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.Task_activity_SatisfyCard, writer); return; }
		if (obj == global::Cfg.Const.Task_activity_number) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.Task_activity_number, writer); return; }
		if (obj == global::Cfg.Const.Task_activity_card) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.Task_activity_card, writer); return; }
		if (obj == global::Cfg.Const.Task_accept_min) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.Task_accept_min, writer); return; }
		if (obj == global::Cfg.Const.equip_change_max_times) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.equip_change_max_times, writer); return; }
		// This is the 134th test, so a value equal to this member passes 133 failed comparisons
		// first. A branch for a new member follows the same pattern, with the new member named in
		// both places, and can go anywhere above the final call.
		if (obj == global::Cfg.Const.expert_challenge_cardLevel) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.expert_challenge_cardLevel, writer); return; }
		// This is the last of 135 checks. A value listed near the end runs through every earlier
		// comparison on each write before its number is emitted.
		if (obj == global::Cfg.Const.expert_challenge_star) { global::ProtoBuf.ProtoWriter.WriteInt32((int)global::Cfg.Const.expert_challenge_star, writer); return; }
		// Reached only when obj equals none of the listed members. That happens with an integer
		// cast to Cfg.Const that has no named member, or with a member added to the enum without a
		// branch here. No value follows the header in that case, and the exception raised by the
		// library ends the write. Every new member of Cfg.Const needs its own branch above this
		// line, or it can never be serialized.
		global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
	}
}
