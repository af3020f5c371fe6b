/*
 * Converts one S2C_SelvevanGemCombine response into protobuf wire bytes through a ProtoWriter
 * supplied by the caller. Write first checks the runtime type and then encodes the error-code enum
 * as field 1, using a fixed table of wire integers. Next it writes each list entry as a
 * length-delimited field 2, handing the entry to the Net.Item overload of Write inside a sub-item
 * bracket. It finishes with the money value as field 3. Nothing is buffered or returned, since
 * every byte goes straight to the writer, so the caller owns the writer and must finish or discard
 * its output.
 */
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
using ProtoBuf;
public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Serializes one S2C_SelvevanGemCombine in field order. Field 1, the outcome code, is always
		/// written, even for WIN. Field 2 is written once per item. Field 3, money, is written only
		/// when it is non-zero. The wire numbers below must stay identical on the reading side,
		/// because a changed or reordered number would decode as a different outcome.
		/// </summary>
		private static void Write(Net.S2C_SelvevanGemCombine a, ProtoBuf.ProtoWriter b) {
			// The exact-type check rejects subclasses, since this writer emits only the fields
			// declared on S2C_SelvevanGemCombine. A derived instance would otherwise lose its extra
			// data silently, so it throws instead.
			if (((object) a).GetType() != typeof(Net.S2C_SelvevanGemCombine)) {
                    ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.S2C_SelvevanGemCombine), ((object) a).GetType());
                }
			// A null message never reaches this line, because the GetType call above throws
			// NullReferenceException first, before any byte is written.
			Net.ErrorCode errorCode__ = a.errorCode;
			// Field 1 is a varint, so its header byte is (1 << 3) | 0 = 0x08. The header is
			// written before the value is chosen, so every case below must write exactly one Int32
			// to complete the field.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			// Each case pairs an enum member with a fixed wire integer, running from -1 to 162
			// with no gaps, and the reading side must use the same pairs. The bytes come from
			// these pairs, so recompiling after renumbering the enum's members leaves the output
			// unchanged while the pairs stay as written.
			switch (errorCode__) {
			// ARENA_TOO_FEW_TIME is the only member mapped to a negative number, so it is the only
			// outcome whose field 1 value takes the long form.
			case Net.ErrorCode.ARENA_TOO_FEW_TIME:
				// WriteInt32 encodes a negative int32 as a sign-extended 64-bit varint. That makes
				// -1 cost ten bytes after the header, nine 0xFF bytes and then 0x01, while 0 to
				// 127 cost one byte.
				ProtoBuf.ProtoWriter.WriteInt32(-1, b);
				break;
			case Net.ErrorCode.WIN:
				// Example: this outcome produces the two bytes 0x08 0x00, the header followed by
				// the single varint byte for 0.
				ProtoBuf.ProtoWriter.WriteInt32(0, b);
				break;
			case Net.ErrorCode.LOST:
				ProtoBuf.ProtoWriter.WriteInt32(1, b);
				break;
			case Net.ErrorCode.DROP_LOST:
				ProtoBuf.ProtoWriter.WriteInt32(2, b);
				break;
			case Net.ErrorCode.DROP_NO_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(3, b);
				break;
			case Net.ErrorCode.VIP_LEVEL_EXCEED:
				ProtoBuf.ProtoWriter.WriteInt32(4, b);
				break;
			// Values 5, 8 and 46 have no member name in this switch, so they are matched by
			// casting the number, and each is written as that same number.
			case (Net.ErrorCode)(5):
				ProtoBuf.ProtoWriter.WriteInt32(5, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_RUNE:
				ProtoBuf.ProtoWriter.WriteInt32(6, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_GEM:
				ProtoBuf.ProtoWriter.WriteInt32(7, b);
				break;
			case (Net.ErrorCode)(8):
				ProtoBuf.ProtoWriter.WriteInt32(8, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_JEWEL:
				ProtoBuf.ProtoWriter.WriteInt32(9, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_FRIEND_PT:
				ProtoBuf.ProtoWriter.WriteInt32(10, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_ARENA_PT:
				ProtoBuf.ProtoWriter.WriteInt32(11, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_FRIEND_GIFT:
				ProtoBuf.ProtoWriter.WriteInt32(12, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_RESOURCE:
				ProtoBuf.ProtoWriter.WriteInt32(13, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_VIT:
				ProtoBuf.ProtoWriter.WriteInt32(14, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_POWER:
				ProtoBuf.ProtoWriter.WriteInt32(15, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_SKILL_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(16, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_VIP_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(17, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_TARM_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(18, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_REPU_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(19, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_SAINT_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(20, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_EVIL_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(21, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_SMELT_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(22, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_ESCORT_FATIGUE:
				ProtoBuf.ProtoWriter.WriteInt32(23, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_JOURNEY_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(24, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_LUCKYDRAW_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(25, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_MYSTERY_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(26, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_JEWEL_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(27, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_CRITERION_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(28, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_MASTERY_POINT:
				ProtoBuf.ProtoWriter.WriteInt32(29, b);
				break;
			case Net.ErrorCode.INVALID_MOVE:
				ProtoBuf.ProtoWriter.WriteInt32(30, b);
				break;
			case Net.ErrorCode.INVALID_ATTACK:
				ProtoBuf.ProtoWriter.WriteInt32(31, b);
				break;
			case Net.ErrorCode.INVALID_SKILL:
				ProtoBuf.ProtoWriter.WriteInt32(32, b);
				break;
			case Net.ErrorCode.UNIT_NOT_EXIST:
				ProtoBuf.ProtoWriter.WriteInt32(33, b);
				break;
			case Net.ErrorCode.BOT_UNIT_LOST:
				ProtoBuf.ProtoWriter.WriteInt32(34, b);
				break;
			case Net.ErrorCode.BOT_UNIT_CREATED:
				ProtoBuf.ProtoWriter.WriteInt32(35, b);
				break;
			case Net.ErrorCode.BOT_WIN_CACHED:
				ProtoBuf.ProtoWriter.WriteInt32(36, b);
				break;
			case Net.ErrorCode.ALREADY_UPGRADED:
				ProtoBuf.ProtoWriter.WriteInt32(37, b);
				break;
			case Net.ErrorCode.ORE_NOT_EXIST:
				ProtoBuf.ProtoWriter.WriteInt32(38, b);
				break;
			case Net.ErrorCode.INVALID_RECAST_PARAM:
				ProtoBuf.ProtoWriter.WriteInt32(39, b);
				break;
			case Net.ErrorCode.INVALID_RUNE_LEVELUP_PARAM:
				ProtoBuf.ProtoWriter.WriteInt32(40, b);
				break;
			case Net.ErrorCode.INVALID_ACCOUNT:
				ProtoBuf.ProtoWriter.WriteInt32(41, b);
				break;
			case Net.ErrorCode.INVALID_HASHCODE:
				ProtoBuf.ProtoWriter.WriteInt32(42, b);
				break;
			case Net.ErrorCode.INVALID_PLAYER:
				ProtoBuf.ProtoWriter.WriteInt32(43, b);
				break;
			case Net.ErrorCode.INVALID_CHAR:
				ProtoBuf.ProtoWriter.WriteInt32(44, b);
				break;
			case Net.ErrorCode.INVALID_WORD:
				ProtoBuf.ProtoWriter.WriteInt32(45, b);
				break;
			case (Net.ErrorCode)(46):
				ProtoBuf.ProtoWriter.WriteInt32(46, b);
				break;
			case Net.ErrorCode.DUP_NAME:
				ProtoBuf.ProtoWriter.WriteInt32(47, b);
				break;
			case Net.ErrorCode.DUP_ACCOUNT:
				ProtoBuf.ProtoWriter.WriteInt32(48, b);
				break;
			case Net.ErrorCode.PLATFORM_AGG_FAILD:
				ProtoBuf.ProtoWriter.WriteInt32(49, b);
				break;
			case Net.ErrorCode.SESSION_REGISTED:
				ProtoBuf.ProtoWriter.WriteInt32(50, b);
				break;
			case Net.ErrorCode.SESSION_EXPIRED:
				ProtoBuf.ProtoWriter.WriteInt32(51, b);
				break;
			case Net.ErrorCode.SESSION_EXIST:
				ProtoBuf.ProtoWriter.WriteInt32(52, b);
				break;
			case Net.ErrorCode.AUTH_PAUSE:
				ProtoBuf.ProtoWriter.WriteInt32(53, b);
				break;
			case Net.ErrorCode.AUTH_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(54, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_LIFE:
				ProtoBuf.ProtoWriter.WriteInt32(55, b);
				break;
			case Net.ErrorCode.INTERNAL_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(56, b);
				break;
			case Net.ErrorCode.NAME_SIZE_OVER:
				ProtoBuf.ProtoWriter.WriteInt32(57, b);
				break;
			case Net.ErrorCode.NOT_FRIEND_PT_INTIMACY:
				ProtoBuf.ProtoWriter.WriteInt32(58, b);
				break;
			case Net.ErrorCode.NOT_FRIEND_ELEMENTARY_RANDOM:
				ProtoBuf.ProtoWriter.WriteInt32(59, b);
				break;
			case Net.ErrorCode.NOT_HIGH_FRIEND_ELEMENTARY_RANDOM:
				ProtoBuf.ProtoWriter.WriteInt32(60, b);
				break;
			case Net.ErrorCode.NOT_FRIEND_RARE_RANDOM:
				ProtoBuf.ProtoWriter.WriteInt32(61, b);
				break;
			case Net.ErrorCode.NOT_GROWTH_POINT_LUCKY:
				ProtoBuf.ProtoWriter.WriteInt32(62, b);
				break;
			case Net.ErrorCode.NOT_GROWTH_POINT_GOOD:
				ProtoBuf.ProtoWriter.WriteInt32(63, b);
				break;
			case Net.ErrorCode.NOT_GROWTH_POINT_EXCELLENT:
				ProtoBuf.ProtoWriter.WriteInt32(64, b);
				break;
			case Net.ErrorCode.NOT_MERCENARY_POINT_LUCKY:
				ProtoBuf.ProtoWriter.WriteInt32(65, b);
				break;
			case Net.ErrorCode.TEAM_SRC_NOT_SQUAD:
				ProtoBuf.ProtoWriter.WriteInt32(66, b);
				break;
			case Net.ErrorCode.TEAM_SRC_PANIC:
				ProtoBuf.ProtoWriter.WriteInt32(67, b);
				break;
			case Net.ErrorCode.TEAM_SQUAD_DIR_ERR:
				ProtoBuf.ProtoWriter.WriteInt32(68, b);
				break;
			case Net.ErrorCode.TEAM_SQUAD_SIZE_ERR:
				ProtoBuf.ProtoWriter.WriteInt32(69, b);
				break;
			case Net.ErrorCode.TEAM_SRC_DIR_ERR:
				ProtoBuf.ProtoWriter.WriteInt32(70, b);
				break;
			case Net.ErrorCode.TEAM_SPELL_SLOT_ERR:
				ProtoBuf.ProtoWriter.WriteInt32(71, b);
				break;
			case Net.ErrorCode.TEAM_LOCK_ERR:
				ProtoBuf.ProtoWriter.WriteInt32(72, b);
				break;
			case Net.ErrorCode.REAL_CITY_TIMEOUT:
				ProtoBuf.ProtoWriter.WriteInt32(73, b);
				break;
			case Net.ErrorCode.REAL_CITY_SLAVE:
				ProtoBuf.ProtoWriter.WriteInt32(74, b);
				break;
			case Net.ErrorCode.REAL_CITY_NOT_FOUND:
				ProtoBuf.ProtoWriter.WriteInt32(75, b);
				break;
			case Net.ErrorCode.REAL_CITY_TIMEOUT_INIT:
				ProtoBuf.ProtoWriter.WriteInt32(76, b);
				break;
			case Net.ErrorCode.NOT_ELEM_FRIEND_SPIRIT:
				ProtoBuf.ProtoWriter.WriteInt32(77, b);
				break;
			case Net.ErrorCode.NOT_ELEM_FRIEND_SPIRIT_RANDOM:
				ProtoBuf.ProtoWriter.WriteInt32(78, b);
				break;
			case Net.ErrorCode.NOT_FRIEND_ELEMENTARY_RANDOM_TEN:
				ProtoBuf.ProtoWriter.WriteInt32(79, b);
				break;
			case Net.ErrorCode.LIST_REQUEST_FAILED:
				ProtoBuf.ProtoWriter.WriteInt32(80, b);
				break;
			case Net.ErrorCode.LOG_FAILED:
				ProtoBuf.ProtoWriter.WriteInt32(81, b);
				break;
			case Net.ErrorCode.RDATA_SIZE:
				ProtoBuf.ProtoWriter.WriteInt32(82, b);
				break;
			case Net.ErrorCode.FULL_UNIT:
				ProtoBuf.ProtoWriter.WriteInt32(83, b);
				break;
			case Net.ErrorCode.SAVED_NODATA:
				ProtoBuf.ProtoWriter.WriteInt32(84, b);
				break;
			case Net.ErrorCode.ARENA_TOP_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(85, b);
				break;
			case Net.ErrorCode.ATTACK_ARENA_TOO_FEW_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(86, b);
				break;
			case Net.ErrorCode.GOT_ITEM_ALREADY:
				ProtoBuf.ProtoWriter.WriteInt32(87, b);
				break;
			case Net.ErrorCode.TUTORIAL_USING_GEN_RANDOM_FRIEND_GIFT:
				ProtoBuf.ProtoWriter.WriteInt32(88, b);
				break;
			case Net.ErrorCode.TUTORIAL_USING_GEN_RANDOM_RESOURCE:
				ProtoBuf.ProtoWriter.WriteInt32(89, b);
				break;
			case Net.ErrorCode.TUTORIAL_USING_DROP_RANDOM_RESOURCE:
				ProtoBuf.ProtoWriter.WriteInt32(90, b);
				break;
			case Net.ErrorCode.TUTORIAL_USING_BOT_SQUAD:
				ProtoBuf.ProtoWriter.WriteInt32(91, b);
				break;
			case Net.ErrorCode.RESET_TUTORIAL_BATTLE_FORM:
				ProtoBuf.ProtoWriter.WriteInt32(92, b);
				break;
			case Net.ErrorCode.TUTORIAL_USE_DROP_CHARGED_ITEM_RARE_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(93, b);
				break;
			case Net.ErrorCode.TUTORIAL_USE_DROP_CHARGED_ITEM_FAIRY_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(94, b);
				break;
			case Net.ErrorCode.TUTORIAL_USE_DROP_CHARGED_ITEM_JACKPOT_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(95, b);
				break;
			case Net.ErrorCode.TUTORIAL_USE_DROP_CHARGED_ITEM_DRAGON_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(96, b);
				break;
			case Net.ErrorCode.TUTORIAL_USE_DROP_CHARGED_ITEM_BEAST_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(97, b);
				break;
			case Net.ErrorCode.TUTORIAL_USING_GEN_REWARD_RAGNAROK:
				ProtoBuf.ProtoWriter.WriteInt32(98, b);
				break;
			case Net.ErrorCode.TUTORIAL_USING_GEN_REWARD_LUCKYDRAW:
				ProtoBuf.ProtoWriter.WriteInt32(99, b);
				break;
			case Net.ErrorCode.TUTORIAL_USING_GEN_REWARD_WING_GACHA:
				ProtoBuf.ProtoWriter.WriteInt32(100, b);
				break;
			case Net.ErrorCode.TUTORIAL_USING_GEN_REWARD_RAID_GACHA:
				ProtoBuf.ProtoWriter.WriteInt32(101, b);
				break;
			case Net.ErrorCode.MERCENARY_NOT_LATEST:
				ProtoBuf.ProtoWriter.WriteInt32(102, b);
				break;
			case Net.ErrorCode.RUNE_NOT_LATEST:
				ProtoBuf.ProtoWriter.WriteInt32(103, b);
				break;
			case Net.ErrorCode.ITEM_NOT_LATEST:
				ProtoBuf.ProtoWriter.WriteInt32(104, b);
				break;
			case Net.ErrorCode.INVALID_ARTIFACT_UPGRADE_PARAM:
				ProtoBuf.ProtoWriter.WriteInt32(105, b);
				break;
			case Net.ErrorCode.RESET_TUTORIAL_BATTLE_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(106, b);
				break;
			case Net.ErrorCode.MERCENARY_NOT_LUCKIER:
				ProtoBuf.ProtoWriter.WriteInt32(107, b);
				break;
			case Net.ErrorCode.NO_DEFAULT_FORMATION:
				ProtoBuf.ProtoWriter.WriteInt32(108, b);
				break;
			case Net.ErrorCode.TOO_FEW_LEVEL_4_FORMATION:
				ProtoBuf.ProtoWriter.WriteInt32(109, b);
				break;
			case Net.ErrorCode.ARENA_USER_NOT_EXIST:
				ProtoBuf.ProtoWriter.WriteInt32(110, b);
				break;
			case Net.ErrorCode.OUTFIT_NOT_EXIST:
				ProtoBuf.ProtoWriter.WriteInt32(111, b);
				break;
			case Net.ErrorCode.OUTFIT_EQUIP_BEAUTY_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(112, b);
				break;
			case Net.ErrorCode.OUTFIT_EQUIP_COSTUME_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(113, b);
				break;
			case Net.ErrorCode.ODIN_CMD_NOT_EXIST:
				ProtoBuf.ProtoWriter.WriteInt32(114, b);
				break;
			case Net.ErrorCode.ODIN_ETC_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(115, b);
				break;
			case Net.ErrorCode.ODIN_NO_SUCH_CHANNEL:
				ProtoBuf.ProtoWriter.WriteInt32(116, b);
				break;
			case Net.ErrorCode.ODIN_BAD_EVTDESC:
				ProtoBuf.ProtoWriter.WriteInt32(117, b);
				break;
			case Net.ErrorCode.ODIN_NO_LANG_DATA:
				ProtoBuf.ProtoWriter.WriteInt32(118, b);
				break;
			case Net.ErrorCode.ODIN_WORD_FILTER:
				ProtoBuf.ProtoWriter.WriteInt32(119, b);
				break;
			case Net.ErrorCode.ODIN_YOU_ARE_BLOCKED:
				ProtoBuf.ProtoWriter.WriteInt32(120, b);
				break;
			case Net.ErrorCode.ODIN_MSGTO_SOMEONE_BLOCKED:
				ProtoBuf.ProtoWriter.WriteInt32(121, b);
				break;
			case Net.ErrorCode.ODIN_BAD_PLAYERKEY:
				ProtoBuf.ProtoWriter.WriteInt32(122, b);
				break;
			case Net.ErrorCode.ODIN_TOO_SHORT_KEY:
				ProtoBuf.ProtoWriter.WriteInt32(123, b);
				break;
			case Net.ErrorCode.ODIN_TOO_LONG_CONTENT:
				ProtoBuf.ProtoWriter.WriteInt32(124, b);
				break;
			case Net.ErrorCode.ODIN_INTERNAL_ERROR:
				ProtoBuf.ProtoWriter.WriteInt32(125, b);
				break;
			case Net.ErrorCode.ODIN_BAD_CHANNELNAME:
				ProtoBuf.ProtoWriter.WriteInt32(126, b);
				break;
			case Net.ErrorCode.LUCKY_STONE_ALREADY_LOCKED:
				ProtoBuf.ProtoWriter.WriteInt32(127, b);
				break;
			case Net.ErrorCode.LUCKY_STONE_ALREADY_UNLOCKED:
				ProtoBuf.ProtoWriter.WriteInt32(128, b);
				break;
			case Net.ErrorCode.DISEARCH_ASSIST_FAILED:
				ProtoBuf.ProtoWriter.WriteInt32(129, b);
				break;
			case Net.ErrorCode.HIGHER_EXALT_ITEM_TIMEOVER:
				ProtoBuf.ProtoWriter.WriteInt32(130, b);
				break;
			case Net.ErrorCode.TIMELIMITUP_OUTFIT:
				ProtoBuf.ProtoWriter.WriteInt32(131, b);
				break;
			case Net.ErrorCode.TIMELIMITUP_RUNE:
				ProtoBuf.ProtoWriter.WriteInt32(132, b);
				break;
			case Net.ErrorCode.TIMELIMITUP_ITEM:
				ProtoBuf.ProtoWriter.WriteInt32(133, b);
				break;
			case Net.ErrorCode.TIMELIMITUP_OUTFIT_ELEMENTARY:
				ProtoBuf.ProtoWriter.WriteInt32(134, b);
				break;
			case Net.ErrorCode.TIMELIMITUP_RUNE_ELEMENTARY:
				ProtoBuf.ProtoWriter.WriteInt32(135, b);
				break;
			case Net.ErrorCode.TIMELIMITUP_ITEM_ELEMENTARY:
				ProtoBuf.ProtoWriter.WriteInt32(136, b);
				break;
			case Net.ErrorCode.ALREADY_ADVANCED:
				ProtoBuf.ProtoWriter.WriteInt32(137, b);
				break;
			case Net.ErrorCode.KEY_COLLECTION_ALREADY_LOCKED:
				ProtoBuf.ProtoWriter.WriteInt32(138, b);
				break;
			case Net.ErrorCode.KEY_COLLECTION_ALREADY_UNLOCKED:
				ProtoBuf.ProtoWriter.WriteInt32(139, b);
				break;
			case Net.ErrorCode.INVALID_EVILTILE_CMD:
				ProtoBuf.ProtoWriter.WriteInt32(140, b);
				break;
			case Net.ErrorCode.EVILTILE_REROLLED:
				ProtoBuf.ProtoWriter.WriteInt32(141, b);
				break;
			case Net.ErrorCode.EVILTILE_REROLL_COND_NOT_MATCHED:
				ProtoBuf.ProtoWriter.WriteInt32(142, b);
				break;
			case Net.ErrorCode.SYSTEM_NOT_STARTED:
				ProtoBuf.ProtoWriter.WriteInt32(143, b);
				break;
			case Net.ErrorCode.ALREADY_SUMMONED:
				ProtoBuf.ProtoWriter.WriteInt32(144, b);
				break;
			case Net.ErrorCode.INVALID_TITLE:
				ProtoBuf.ProtoWriter.WriteInt32(145, b);
				break;
			case Net.ErrorCode.INVALID_COSTUME:
				ProtoBuf.ProtoWriter.WriteInt32(146, b);
				break;
			case Net.ErrorCode.INVALID_COSTUME_NOT_LATEST:
				ProtoBuf.ProtoWriter.WriteInt32(147, b);
				break;
			case Net.ErrorCode.FRIEND_POINT_OVER_LIMIT:
				ProtoBuf.ProtoWriter.WriteInt32(148, b);
				break;
			case Net.ErrorCode.COLLABO_LIMIT_OVER_LIMIT:
				ProtoBuf.ProtoWriter.WriteInt32(149, b);
				break;
			case Net.ErrorCode.UNIT_DROP_FRIEND_FAILED:
				ProtoBuf.ProtoWriter.WriteInt32(150, b);
				break;
			case Net.ErrorCode.LAYER_UNLOCK_FAILED:
				ProtoBuf.ProtoWriter.WriteInt32(151, b);
				break;
			case Net.ErrorCode.RUNE_DRAGON_RANDOM_FAILED:
				ProtoBuf.ProtoWriter.WriteInt32(152, b);
				break;
			case Net.ErrorCode.INVALID_SELVEVAN_GEM_BOARD:
				ProtoBuf.ProtoWriter.WriteInt32(153, b);
				break;
			case Net.ErrorCode.ALREADY_SELVEVAN_GEM_MAX:
				ProtoBuf.ProtoWriter.WriteInt32(154, b);
				break;
			case Net.ErrorCode.ALREADY_SELVEVAN_OPEN:
				ProtoBuf.ProtoWriter.WriteInt32(155, b);
				break;
			case Net.ErrorCode.ALREADY_SELVEVAN_GEM_INSTALL:
				ProtoBuf.ProtoWriter.WriteInt32(156, b);
				break;
			case Net.ErrorCode.INVALID_SELVEVAN_TIMEGEM_TIME:
				ProtoBuf.ProtoWriter.WriteInt32(157, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_SELVEVAN_TIMEGEM_GEM:
				ProtoBuf.ProtoWriter.WriteInt32(158, b);
				break;
			case Net.ErrorCode.NOT_GEM_REMOVE_TIMEGEM:
				ProtoBuf.ProtoWriter.WriteInt32(159, b);
				break;
			case Net.ErrorCode.NOT_ENOUGH_SELVEVAN_COMBINE_MATERIAL:
				ProtoBuf.ProtoWriter.WriteInt32(160, b);
				break;
			case Net.ErrorCode.INVALID_SELVEVAN_GEM_LEVEL:
				ProtoBuf.ProtoWriter.WriteInt32(161, b);
				break;
			// 162 is the highest number this table emits. A new enum member needs its own case
			// here and on the reading side, or it falls through to the default and throws.
			case Net.ErrorCode.INVALID_SELVEVAN_GEM_COMBINE:
				ProtoBuf.ProtoWriter.WriteInt32(162, b);
				break;
			default:
				// Any value without a case, such as an out-of-range integer cast to the enum,
				// lands here and throws through protobuf-net's enum error path. By then the field
				// 1 header is already in the writer, and fields 2 and 3 are never written, so the
				// output stops after a header with no value.
				ProtoBuf.ProtoWriter.ThrowEnumException(b, errorCode__);
				break;
		}

			// A null list and an empty list both produce no field 2 at all, so a reader cannot
			// tell them apart. Entries reach the wire in list order, and duplicates are written
			// once per occurrence.
			List<Net.Item> items = a.items;
			if (items != null) {
				// The List<T> enumerator throws InvalidOperationException if the list changes
				// during the loop, so the list must not be modified while it is being written. The
				// using block disposes the enumerator even when a nested write throws.
				using (List<Net.Item>.Enumerator enumerator__ = items.GetEnumerator()) {
				while (enumerator__.MoveNext()) {
					Net.Item item__ = enumerator__.Current;
					// Each entry gets its own header, (2 << 3) | 2 = 0x12, which marks a
					// length-delimited field. Repeated messages are written this way, one tagged
					// entry per item, and are never packed.
					ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
					// StartSubItem opens a nested message whose length the writer supplies when
					// EndSubItem is called. The token returned here must go back to that matching
					// EndSubItem, and brackets must close in the reverse order they were opened.
					ProtoBuf.SubItemToken token__ = ProtoBuf.ProtoWriter.StartSubItem(item__, b);
					
		// Overload resolution sends this call to the Write method that takes a Net.Item, not back
		// into this method. That method writes the item's fields inside the open bracket, and the
		// bracket provides the length prefix around them.
		Write(item__, b);

					// Closing the bracket completes the length prefix for this entry. If the
					// nested write throws, this line is skipped and the sub-item stays open, so
					// the writer's output cannot be used as a finished message.
					ProtoBuf.ProtoWriter.EndSubItem(token__, b);
				}
				}
			}
			// Money is a signed 64-bit value written as a plain int64 varint, not zigzag, so a
			// negative amount takes ten bytes just as a negative int32 does in field 1.
			long money = a.money;
			// Zero is skipped because a protobuf reader gives a missing field its default of 0, so
			// the decoded value is the same either way. Example: money 300 becomes header 0x18,
			// that is (3 << 3) | 0, followed by the varint bytes 0xAC 0x02.
			if (money != (long) 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteInt64(money, b);
			}

		}
}
