public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads one S2C_SelvevanUnlockSlot from the reader, filling the instance passed in or creating
	/// one when value is null. Field 1 is the result code, field 2 the nested card data and field 3
	/// the player's money. A message with no fields still yields a new empty instance, so callers
	/// never get null back.
	/// </summary>
	private static Net.S2C_SelvevanUnlockSlot Read(Net.S2C_SelvevanUnlockSlot value, ProtoBuf.ProtoReader reader) {
		// Holds the decoded enum between the switch and the assignment below. It starts at the
		// enum's zero value and is reassigned on every field 1, so if field 1 repeats, the last
		// occurrence is the one stored.
		Net.ErrorCode errorCodeTyped = default(Net.ErrorCode);
		int num;
		// ReadFieldHeader returns the next field number, or 0 once the current message or sub-item
		// is exhausted. Fields are therefore handled in whatever order and as often as they appear
		// on the wire.
		while ((num = reader.ReadFieldHeader()) > 0) {
			// Dispatches on the field number. Every branch, including the unknown-field one, first
			// ensures an instance exists, so the object is created on the first field read,
			// whatever its number.
			if (num == 1) {
				// NoteObject registers the new instance with the reader right after construction
				// and before any of its fields or nested messages are read. The same four-line
				// pattern repeats in each branch and after the loop.
				if (value == null) {
					Net.S2C_SelvevanUnlockSlot @object = new Net.S2C_SelvevanUnlockSlot();
					ProtoBuf.ProtoReader.NoteObject(@object, reader);
					value = @object;
				}
				// Local alias for value, which is non-null from here on; the decoded code is
				// stored through it after the switch.
				Net.S2C_SelvevanUnlockSlot message = value;
				// The wire carries a plain 32-bit integer, not the enum itself. The switch below
				// is the only place that turns it into Net.ErrorCode, and negative numbers are
				// accepted here.
				int rawErrorCode = reader.ReadInt32();
				// Only explicitly listed raw values are accepted. Adding or renumbering an
				// ErrorCode member means adding a matching case here, or messages carrying that
				// value will be rejected by the default branch.
				switch (rawErrorCode) {
				// Raw -1 has no named member in this mapping, so it is produced by an explicit
				// cast and kept as (Net.ErrorCode)(-1) rather than rejected.
				case -1:
					errorCodeTyped = (Net.ErrorCode)(-1);
					break;
				// From here, raw values 0 through 162 each map to exactly one named member in
				// ascending order. For example, raw 13 on the wire becomes cEC_NO_GOLD and raw 52
				// becomes cEC_CARD_NOT_EXIST.
				case 0:
					errorCodeTyped = Net.ErrorCode.cEC_SUCCESS;
					break;
				case 1:
					errorCodeTyped = Net.ErrorCode.cEC_FAILED;
					break;
				case 2:
					errorCodeTyped = Net.ErrorCode.cEC_NOPLAYER_NAME;
					break;
				case 3:
					errorCodeTyped = Net.ErrorCode.cEC_PLAYER_WAITING_FOR_SWITCH_MAP;
					break;
				case 4:
					errorCodeTyped = Net.ErrorCode.cEC_PLAYER_INVALID_STATE;
					break;
				case 5:
					errorCodeTyped = Net.ErrorCode.cEC_PLAYER_INVALID_CAMP;
					break;
				case 6:
					errorCodeTyped = Net.ErrorCode.cEC_NPC_CARD;
					break;
				case 7:
					errorCodeTyped = Net.ErrorCode.cEC_INVALID_TEAM_NUMBER;
					break;
				case 8:
					errorCodeTyped = Net.ErrorCode.cEC_CREATE_MAP_FAILED;
					break;
				case 9:
					errorCodeTyped = Net.ErrorCode.cEC_INVALID_BATTLE_NOT_CHANGE_TEAM;
					break;
				case 10:
					errorCodeTyped = Net.ErrorCode.cEC_GETPROP_NO_PRO;
					break;
				case 11:
					errorCodeTyped = Net.ErrorCode.cEC_GETPROP_T;
					break;
				case 12:
					errorCodeTyped = Net.ErrorCode.cEC_GETPROP_COVER;
					break;
				case 13:
					errorCodeTyped = Net.ErrorCode.cEC_NO_GOLD;
					break;
				case 14:
					errorCodeTyped = Net.ErrorCode.cEC_NO_BINDING_DIAMOND;
					break;
				case 15:
					errorCodeTyped = Net.ErrorCode.cEC_NO_PLAYERLEVEL;
					break;
				case 16:
					errorCodeTyped = Net.ErrorCode.cEC_NO_DIAMOND;
					break;
				case 17:
					errorCodeTyped = Net.ErrorCode.cEC_ALREADY_HAS_BUILDING;
					break;
				case 18:
					errorCodeTyped = Net.ErrorCode.cEC_NO_BUILDING;
					break;
				case 19:
					errorCodeTyped = Net.ErrorCode.cEC_IS_MASTER;
					break;
				case 20:
					errorCodeTyped = Net.ErrorCode.cEC_IS_APPRENTICE;
					break;
				case 21:
					errorCodeTyped = Net.ErrorCode.cEC_WITHOUT_MASTER;
					// Raw 29 maps to cEC_BUILDING_COLLAPSING_STATE, the middle of the
					// building-related block that runs from 17 to 45 in this table.
					break;
				case 22:
					errorCodeTyped = Net.ErrorCode.cEC_DIVORCED;
					break;
				case 23:
					errorCodeTyped = Net.ErrorCode.cEC_ALREADY_HAS_MARRIAGE_RELATIONSHIP;
					break;
				case 24:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_INTIMACY_FULL;
					break;
				case 25:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_INTIMACY_NOT_ENOUGH;
					break;
				case 26:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_REPAIR_FAILED_REPAIRING;
					break;
				case 27:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_REPAIR_FAILED_REPAIR_COMPLET;
					break;
				case 28:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_NO_FLOOR_CREATE;
					break;
				case 29:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_COLLAPSING_STATE;
					break;
				case 30:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_NOT_COLLAPSED;
					break;
				case 31:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_INTIMACY_FULL_OTHER_SIDE;
					break;
				case 32:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_NOT_ENOUGH_CAPITAL;
					break;
				case 33:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_REMOVE_FAIL_SOLDIERS_NOT_FULL;
					break;
				case 34:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_REMOVE_FAIL_CURE_STATE;
					break;
				case 35:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_REMOVE_FAIL_FIRE_STATE;
					break;
				case 36:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_REMOVE_FAIL_HELPING;
					break;
				case 37:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_REMOVE_FAIL_CURE;
					break;
				case 38:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_NO_SOLDIERS;
					break;
				case 39:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_IS_MAX_LEVEL;
					break;
				case 40:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_NO_COST_RES_COUNT;
					break;
				case 41:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_NO_COST_PROP_COUNT;
					break;
				case 42:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_NOT_LEVEL_UP;
					break;
				case 43:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_REPAIR_FAILED_STATE;
					break;
				case 44:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_HELP_FAILED_NOT_YOURSELF;
					break;
				case 45:
					errorCodeTyped = Net.ErrorCode.cEC_BUILDING_HELP_FAILED_HAS_HELPED;
					break;
				case 46:
					errorCodeTyped = Net.ErrorCode.cEC_NO_IN_CREW;
					break;
				case 47:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_ENERGY_NOT_ENOUGH;
					break;
				case 48:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_RECOVER_SPEED_ZERO;
					break;
				case 49:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_STATE_ERROR;
					break;
				case 50:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_ENERGY_MAX;
					break;
				case 51:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IN_BUILD;
					break;
				case 52:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_NOT_EXIST;
					break;
				case 53:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_NOT_ENOUGH;
					break;
				case 54:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_EXIST;
					break;
				case 55:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_DEAD;
					break;
				case 56:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IN_EXPLORE;
					break;
				case 57:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_ATTACKING;
					break;
				case 58:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_NOT_IN_EXPLORE;
					break;
				case 59:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_BENDING;
					break;
				case 60:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_IN_CREW;
					break;
				case 61:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_REBIRTH;
					break;
				case 62:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_COLLAPSED;
					break;
				case 63:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_RECRUIT;
					break;
				case 64:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_LEADING;
					break;
				case 65:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_SENDING;
					break;
				case 66:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_AUTH;
					break;
				case 67:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_EXPLORE;
					break;
				case 68:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_UNLOCK;
					break;
				case 69:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_LOCK;
					break;
				case 70:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_IS_TRAINING;
					break;
				case 71:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_BULID_IS_FULL;
					break;
				case 72:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_NOTHAS_STANDARD_MOFA;
					break;
				case 73:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_ATTACK_FIGHTING;
					break;
				case 74:
					errorCodeTyped = Net.ErrorCode.cEC_SCIENCECARD_EXIST;
					break;
				case 75:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_NOT_EXIST_LEADER_OR_VERIFIER;
					break;
				case 76:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_FULL;
					break;
				case 77:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_POST_NOT_MATCH;
					break;
				case 78:
					errorCodeTyped = Net.ErrorCode.cEC_CARD_CREW_PLOT;
					break;
				case 79:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_DON_HAVE;
					break;
				case 80:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_EXIST_CONSTRUCT;
					break;
				case 81:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_EXIST_DESTORY;
					break;
				case 82:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_NO_RESOURCE;
					break;
				case 83:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_NO_TREAUTURE;
					break;
				case 84:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_LEVLE_FULL;
					break;
				case 85:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_NOT_UPLEVEL;
					break;
				case 86:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_NO_COIN;
					break;
				case 87:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_IS_MATERIAL;
					break;
				case 88:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_NOT_ENOUGH;
					break;
				case 89:
					errorCodeTyped = Net.ErrorCode.cEC_EQUIP_STATE_NOT_SUPCARD;
					break;
				case 90:
					// Raw values 90 to 109 form the contiguous pack block. For example, raw 95
					// maps to cEC_PACK_NO_PROP1, and the numbered PROP members follow one per raw
					// value up to 104.
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_COIN;
					break;
				case 91:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_WOOD;
					break;
				case 92:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_FOOD;
					break;
				case 93:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_IRON;
					break;
				case 94:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_CAPITAL;
					break;
				case 95:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP1;
					break;
				case 96:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP2;
					break;
				case 97:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP3;
					break;
				case 98:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP4;
					break;
				case 99:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP5;
					break;
				case 100:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP6;
					break;
				case 101:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP7;
					break;
				case 102:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP8;
					break;
				case 103:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP9;
					break;
				case 104:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_PROP10;
					break;
				case 105:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_SPACE;
					break;
				case 106:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_SPACE_FULL;
					break;
				case 107:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_TREASURE;
					break;
				case 108:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_REALGOODS;
					break;
				case 109:
					errorCodeTyped = Net.ErrorCode.cEC_PACK_NO_EXPROP;
					break;
				case 110:
					errorCodeTyped = Net.ErrorCode.cEC_STORY_NO_ENOUGH_ENERGY;
					break;
				case 111:
					errorCodeTyped = Net.ErrorCode.cEC_STORY_MAX_VICTORYNUM;
					break;
				case 112:
					errorCodeTyped = Net.ErrorCode.cEC_STORY_MAX_NUM_OF_URGENCYCARD;
					break;
				case 113:
					errorCodeTyped = Net.ErrorCode.cEC_STORY_MAX_NUM_OF_SPECITALCARD;
					break;
				case 114:
					errorCodeTyped = Net.ErrorCode.cEC_STORY_MAX_NUM_OF_BATTLEOPERA;
					break;
				case 115:
					errorCodeTyped = Net.ErrorCode.cEC_COPE_STORY_NO_BLOOD;
					break;
				case 116:
					errorCodeTyped = Net.ErrorCode.cEC_STORY_DAILY_NO_PRAC_COUNT;
					break;
				case 117:
					errorCodeTyped = Net.ErrorCode.cEC_STORY_CAN_NOT_DEP_COPY;
					break;
				case 118:
					errorCodeTyped = Net.ErrorCode.cEC_STORY_NOT_FIN_DEP_COPY;
					break;
				case 119:
					errorCodeTyped = Net.ErrorCode.cEC_STORY_PROG_ERROR;
					break;
				case 120:
					errorCodeTyped = Net.ErrorCode.cEC_BATTLE_CAMP_ERROR;
					break;
				case 121:
					errorCodeTyped = Net.ErrorCode.cEC_BATTLE_CARD_NOT_EXISTENT;
					break;
				case 122:
					errorCodeTyped = Net.ErrorCode.cEC_BATTLE_CARD_SAME;
					break;
				case 123:
					errorCodeTyped = Net.ErrorCode.cEC_BATTLE_CRIT_CARD_INTERVAL_ERROR;
					break;
				case 124:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_ENOUGH_TIME;
					break;
				case 125:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_IS_NOT_START;
					break;
				case 126:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_IS_ALREADY_IN_LIST;
					break;
				case 127:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_IS_NOT_IN_LIST;
					break;
				case 128:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_CAN_NOT_FIND_MAPPLAYER;
					break;
				case 129:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_RANKING_RASH;
					break;
				case 130:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_CANNOT_FARM;
					break;
				case 131:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_SEASON_END;
					break;
				case 132:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_NOT_START;
					break;
				case 133:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_NOT_ENOUGH_CHIPS;
					break;
				case 134:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_NOT_SIGN;
					break;
				case 135:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_REWARD_NOT_RANK;
					break;
				case 136:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_REWARD_NOT_FIND;
					break;
				case 137:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_REWARD_INCOMPLETE;
					break;
				case 138:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_DUELRECORD_INCOMPLETE;
					break;
				case 139:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_START;
					break;
				case 140:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_IS_ALREADY_SIGN;
					break;
				case 141:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_COINS_NOT_ENOUGH;
					break;
				case 142:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_ALREADY_JIESUAN;
					break;
				case 143:
					errorCodeTyped = Net.ErrorCode.cEC_ARENA_NO_ERANK;
					break;
				case 144:
					errorCodeTyped = Net.ErrorCode.cEC_STRATEGY_DEP_PROG_ERROR;
					break;
				case 145:
					errorCodeTyped = Net.ErrorCode.cEC_STRATEGY_CANNOT_FIND;
					break;
				case 146:
					errorCodeTyped = Net.ErrorCode.cEC_STRATEGY_TASK_NOT_FINISH;
					break;
				case 147:
					errorCodeTyped = Net.ErrorCode.cEC_STRATEGY_MOFA_NOT_CARD;
					break;
				case 148:
					errorCodeTyped = Net.ErrorCode.cEC_STRATEGY_CARD_BATTLE;
					break;
				case 149:
					errorCodeTyped = Net.ErrorCode.cEC_STRATEGY_MOFA_NOT_EXIST;
					break;
				case 150:
					errorCodeTyped = Net.ErrorCode.cEC_DAILYACTIVITY_ERROR;
					break;
				case 151:
					errorCodeTyped = Net.ErrorCode.cEC_GUIDELINE_ERROR;
					break;
				case 152:
					errorCodeTyped = Net.ErrorCode.cEC_GUIDELINE_NO_FINISH;
					break;
				case 153:
					errorCodeTyped = Net.ErrorCode.cEC_MALL_GOODS_IS_NULL;
					break;
				case 154:
					errorCodeTyped = Net.ErrorCode.cEC_MALL_NO_GRID;
					break;
				case 155:
					errorCodeTyped = Net.ErrorCode.cEC_TRADESHOP_NO_TRADE;
					break;
				case 156:
					errorCodeTyped = Net.ErrorCode.cEC_TRADESHOP_NO_PLAYER;
					break;
				case 157:
					errorCodeTyped = Net.ErrorCode.cEC_TRADESHOP_NO_TRADE_SELL;
					break;
				case 158:
					errorCodeTyped = Net.ErrorCode.cEC_TRADESHOP_NO_TRADE_BUY;
					break;
				case 159:
					errorCodeTyped = Net.ErrorCode.cEC_TRADESHOP_IS_CAN_CONFIRM;
					break;
				case 160:
					errorCodeTyped = Net.ErrorCode.cEC_TRADESHOP_NO_IS_CAN_CONFIRM;
					break;
				case 161:
					errorCodeTyped = Net.ErrorCode.cEC_TRADESHOP_ERROR;
					break;
				case 162:
					// Raw 162 is the highest value this switch accepts; anything above it falls to
					// the default branch.
					errorCodeTyped = Net.ErrorCode.cEC_TRADESHOP_IS_OFFLINE;
					break;
				default:
					// Any raw value outside the listed set, such as 163 or -2, reaches here.
					// ThrowEnumException raises an exception for the unmapped value, so the read
					// stops and message.errorCode is not assigned for that field.
					reader.ThrowEnumException(typeof(Net.ErrorCode), rawErrorCode);
					break;
				}
				// Runs only after a successful mapping. Because it overwrites unconditionally, a
				// later field 1 replaces an earlier one.
				message.errorCode = errorCodeTyped;
			} else if (num == 2) {
				// Field 2 is a length-delimited nested message, decoded by the CardFull overload
				// of Read in this same partial class.
				if (value == null) {
					Net.S2C_SelvevanUnlockSlot @object = new Net.S2C_SelvevanUnlockSlot();
					ProtoBuf.ProtoReader.NoteObject(@object, reader);
					value = @object;
				}
				Net.S2C_SelvevanUnlockSlot message = value;
				// The instance's current cardfull, which may be null, is handed to the nested Read
				// as its starting object, so a repeated field 2 starts from what an earlier one
				// produced.
				Net.CardFull cardFull = value.cardfull;
				// StartSubItem reads the length prefix and confines the reader to that many bytes.
				// The nested Read's loop then ends at the sub-message boundary instead of
				// consuming the outer message's fields.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				// Overload resolution on the CardFull parameter type selects the nested reader, so
				// this call decodes the sub-message rather than recursing into this method.
				Net.CardFull value2 = net_proto_serializer_6.Read(cardFull, reader);
				// Must be called with the token from StartSubItem after the nested read. It closes
				// the sub-item and restores the outer message's limit. Omitting it or reordering
				// these three calls would leave the reader misaligned for the fields that follow.
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The field is assigned only when the nested read returned an object, so a null
				// result leaves the existing cardfull untouched instead of clearing it.
				if (value2 != null) {
					message.cardfull = value2;
				}
			} else if (num == 3) {
				if (value == null) {
					Net.S2C_SelvevanUnlockSlot @object = new Net.S2C_SelvevanUnlockSlot();
					ProtoBuf.ProtoReader.NoteObject(@object, reader);
					value = @object;
				}
				// Field 3 is read as a 64-bit integer and stored directly; a repeated field 3
				// overwrites the earlier value.
				value.money = reader.ReadInt64();
			} else {
				// Field numbers other than 1, 2 and 3 still cause the instance to be created, so a
				// message that holds only unknown fields yields an instance rather than null.
				if (value == null) {
					Net.S2C_SelvevanUnlockSlot @object = new Net.S2C_SelvevanUnlockSlot();
					ProtoBuf.ProtoReader.NoteObject(@object, reader);
					value = @object;
				}
				// SkipField consumes the unknown field's payload according to its wire type, which
				// leaves the reader on the next field header so the loop can continue.
				reader.SkipField();
			}
		}
		// Covers the case where the loop body never ran, such as a zero-length payload with a null
		// value passed in. A fresh instance with default field values is created and registered so
		// the result is never null.
		if (value == null) {
			Net.S2C_SelvevanUnlockSlot @object = new Net.S2C_SelvevanUnlockSlot();
			ProtoBuf.ProtoReader.NoteObject(@object, reader);
			value = @object;
		}
		// When the caller passed a non-null instance, that same object comes back with the fields
		// read from the stream written into it; fields absent from the stream keep whatever values
		// it already had.
		return value;
	}
}
