public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Reads one S2C_LevelRewardTaken message from the protobuf reader. It fills the instance
    /// passed in, or creates one when that is null. Field 1 is decoded as an error number. Fields 2
    /// and 3 are handed to the levelReward and DropReward overloads of Read in this class. Every
    /// other field is skipped. The caller must already have positioned the reader at this message's
    /// content, as this method does for its own children through StartSubItem, and the value it
    /// returns is never null.
    /// </summary>
    private static Net.S2C_LevelRewardTaken Read(Net.S2C_LevelRewardTaken value, ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop and set to the enum type's default. Each field-1 occurrence
        // maps a wire number into this local before it is copied onto the message.
        Net.ErrorCode errorCode = default(Net.ErrorCode);
        // Holds the tag number of the current field; a value of zero or less ends the loop.
        int fieldNumber;
        // ReadFieldHeader returns 0 once the current message, or the length limit of an enclosing
        // sub-item, is used up, and that ends the loop. Each pass then consumes exactly one field,
        // either by reading it or by skipping it, so the reader always stands on the next header
        // when the condition is tested again.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            int num;
            // Every known tag below ends with continue, so only tags that match no case fall
            // through to the skip code after this switch.
            switch (fieldNumber)
            {
                // Field 1 carries the error number as a plain varint int32, not as a nested
                // message.
                case 1:
                    // The instance is created lazily at the first field seen. A caller that passes
                    // null gets a fresh message, while a caller that passes an existing one has
                    // fields overwritten or merged in place. The cast to object forces a reference
                    // comparison and bypasses any == operator the type might overload. The same
                    // guard repeats in each branch because any field can be the first one on the
                    // wire.
                    if ((object)value == null)
                    {
                        Net.S2C_LevelRewardTaken s2c_LevelRewardTaken = new Net.S2C_LevelRewardTaken();
                        // Registers the new instance with the reader straight after construction
                        // and before anything else is read, so protobuf-net's object tracking
                        // knows about it. The same pairing of construction and NoteObject appears
                        // in every creation branch of this method, and a new field branch needs it
                        // too.
                        ProtoBuf.ProtoReader.NoteObject(s2c_LevelRewardTaken, source);
                        value = s2c_LevelRewardTaken;
                    }
                    // The wire number is matched against an explicit table rather than cast, so
                    // only the listed numbers become enum members. For example, a wire value of 24
                    // selects error_db_room_full, 143 selects error_login_already, and -1 selects
                    // none.
                    switch (num = source.ReadInt32())
                    {
                        // Any number outside the listed range of -1 through 162 is passed, with
                        // the enum type and the raw number, to the reader's enum exception helper.
                        // A peer that sends an error number this table does not list therefore
                        // fails here rather than storing an unnamed enum value.
                        default:
                            source.ThrowEnumException(typeof(Net.ErrorCode), num);
                            break;

                        // -1 is the only negative number accepted. Under standard protobuf
                        // encoding, a negative int32 varint is sign-extended and occupies ten
                        // bytes on the wire, and ReadInt32 folds it back to -1.
                        case -1:
                            errorCode = Net.ErrorCode.none;
                            break;

                        // From 0 upward the table rises in steps of one with no gaps, ending at
                        // 162. An enum member added without a matching case here would reach the
                        // default branch when received.
                        case 0:
                            errorCode = Net.ErrorCode.success;
                            break;

                        case 1:
                            errorCode = Net.ErrorCode.battle_error_of_unvalid_player;
                            break;

                        case 2:
                            errorCode = Net.ErrorCode.battle_error_of_unvalid_camp;
                            break;

                        case 3:
                            errorCode = Net.ErrorCode.battle_error_of_unvalid_hero;
                            break;

                        case 4:
                            errorCode = Net.ErrorCode.battle_error_of_conflict_camp;
                            break;

                        case 5:
                            errorCode = Net.ErrorCode.battle_error_of_hero_state;
                            break;

                        case 6:
                            errorCode = Net.ErrorCode.battle_error_of_hero_not_in_camp;
                            break;

                        case 7:
                            errorCode = Net.ErrorCode.error_db_operation_failed;
                            break;

                        case 8:
                            errorCode = Net.ErrorCode.error_db_type_unsupport;
                            break;

                        case 9:
                            errorCode = Net.ErrorCode.error_db_params_miss;
                            break;

                        case 10:
                            errorCode = Net.ErrorCode.error_db_rename_invalid_player;
                            break;

                        case 11:
                            errorCode = Net.ErrorCode.error_db_remove_battle_result;
                            break;

                        case 12:
                            errorCode = Net.ErrorCode.error_db_remove_history_record;
                            break;

                        case 13:
                            errorCode = Net.ErrorCode.error_db_latest_summary_missing;
                            break;

                        case 14:
                            errorCode = Net.ErrorCode.error_db_history_summary_missing;
                            break;

                        case 15:
                            errorCode = Net.ErrorCode.error_db_time_not_match;
                            break;

                        case 16:
                            errorCode = Net.ErrorCode.error_db_room_invalid;
                            break;

                        case 17:
                            errorCode = Net.ErrorCode.error_db_room_not_leader_of;
                            break;

                        case 18:
                            errorCode = Net.ErrorCode.error_db_room_not_found;
                            break;

                        case 19:
                            errorCode = Net.ErrorCode.error_db_room_start_already;
                            break;

                        case 20:
                            errorCode = Net.ErrorCode.error_db_room_start_cancel_already;
                            break;

                        case 21:
                            errorCode = Net.ErrorCode.error_db_room_on_certain_position;
                            break;

                        case 22:
                            errorCode = Net.ErrorCode.error_db_room_wrong_position;
                            break;

                        case 23:
                            errorCode = Net.ErrorCode.error_db_room_not_in_wait_state;
                            break;

                        case 24:
                            errorCode = Net.ErrorCode.error_db_room_full;
                            break;

                        case 25:
                            errorCode = Net.ErrorCode.error_db_room_already_in;
                            break;

                        case 26:
                            errorCode = Net.ErrorCode.error_db_room_reset_capacity_with_bad_sum;
                            break;

                        case 27:
                            errorCode = Net.ErrorCode.error_db_room_capacity_cant_decrease;
                            break;

                        case 28:
                            errorCode = Net.ErrorCode.error_db_billboard_query_failed;
                            break;

                        case 29:
                            errorCode = Net.ErrorCode.error_db_room_data_missing;
                            break;

                        case 30:
                            errorCode = Net.ErrorCode.error_db_data_convert;
                            break;

                        case 31:
                            errorCode = Net.ErrorCode.error_db_active_cumulative_login_data_missing;
                            break;

                        case 32:
                            errorCode = Net.ErrorCode.error_db_tasks_data_missing;
                            break;

                        case 33:
                            errorCode = Net.ErrorCode.error_db_cannot_delete_level;
                            break;

                        case 34:
                            errorCode = Net.ErrorCode.error_arena_already_initialized;
                            break;

                        case 35:
                            errorCode = Net.ErrorCode.error_arena_not_initialized;
                            break;

                        case 36:
                            errorCode = Net.ErrorCode.error_arena_battle_container_is_null_or_empty;
                            break;

                        case 37:
                            errorCode = Net.ErrorCode.error_arena_battle_data_not_found;
                            break;

                        case 38:
                            errorCode = Net.ErrorCode.error_arena_help_by_other_unfinished;
                            break;

                        case 39:
                            errorCode = Net.ErrorCode.error_arena_help_by_other_not_taken_out;
                            break;

                        case 40:
                            errorCode = Net.ErrorCode.error_arena_help_by_other_not_find;
                            break;

                        case 41:
                            errorCode = Net.ErrorCode.error_arena_help_by_other_already_log;
                            break;

                        case 42:
                            errorCode = Net.ErrorCode.error_arena_help_by_other_already_received_the_record;
                            break;

                        case 43:
                            errorCode = Net.ErrorCode.error_arena_help_by_other_reward_get_already;
                            break;

                        case 44:
                            errorCode = Net.ErrorCode.error_equipment_obtain_failed;
                            break;

                        case 45:
                            errorCode = Net.ErrorCode.error_equipment_wrong_type;
                            break;

                        case 46:
                            errorCode = Net.ErrorCode.error_equipment_id_invalid;
                            break;

                        case 47:
                            errorCode = Net.ErrorCode.error_equipment_collection_add_exist;
                            break;

                        case 48:
                            errorCode = Net.ErrorCode.error_equipment_not_found_in_collection;
                            break;

                        case 49:
                            errorCode = Net.ErrorCode.error_equipment_not_found_on_equip_site;
                            break;

                        case 50:
                            errorCode = Net.ErrorCode.error_equipment_inconsistency_between_site_and_equip_type;
                            break;

                        case 51:
                            errorCode = Net.ErrorCode.error_equipment_unsupported_site;
                            break;

                        case 52:
                            errorCode = Net.ErrorCode.error_equipment_equip_failed;
                            break;

                        case 53:
                            errorCode = Net.ErrorCode.error_equipment_and_or_content_invalid;
                            break;

                        case 54:
                            errorCode = Net.ErrorCode.error_equipment_unimplemented_action;
                            break;

                        case 55:
                            errorCode = Net.ErrorCode.error_equipment_item_not_enough;
                            break;

                        case 56:
                            errorCode = Net.ErrorCode.error_enhance_equip_action_not_supported;
                            break;

                        case 57:
                            errorCode = Net.ErrorCode.error_enhance_equip_already_max_index;
                            break;

                        case 58:
                            errorCode = Net.ErrorCode.error_enhance_equip_action_failed;
                            break;

                        case 59:
                            errorCode = Net.ErrorCode.error_enhance_equip_action_unfinished;
                            break;

                        case 60:
                            errorCode = Net.ErrorCode.error_remove_enhanced_equip_failed;
                            break;

                        case 61:
                            errorCode = Net.ErrorCode.error_sweep_history_not_enough;
                            break;

                        case 62:
                            errorCode = Net.ErrorCode.error_task_already_taken;
                            break;

                        case 63:
                            errorCode = Net.ErrorCode.error_active_key_already_taken;
                            break;

                        case 64:
                            errorCode = Net.ErrorCode.error_queue_config_cannot_be_fetched;
                            break;

                        case 65:
                            errorCode = Net.ErrorCode.error_queue_collection_is_full;
                            break;

                        case 66:
                            errorCode = Net.ErrorCode.error_queue_collection_is_empty;
                            break;

                        case 67:
                            errorCode = Net.ErrorCode.error_queue_not_enough_for_dequeue;
                            break;

                        case 68:
                            errorCode = Net.ErrorCode.error_queue_already_existed;
                            break;

                        case 69:
                            errorCode = Net.ErrorCode.error_queue_not_appointed;
                            break;

                        case 70:
                            errorCode = Net.ErrorCode.error_queue_modification_failed;
                            break;

                        case 71:
                            errorCode = Net.ErrorCode.error_queue_existed;
                            break;

                        case 72:
                            errorCode = Net.ErrorCode.error_queue_traning_camp_config_missing;
                            break;

                        case 73:
                            errorCode = Net.ErrorCode.error_ascension_content_invalid;
                            break;

                        case 74:
                            errorCode = Net.ErrorCode.error_ascension_action_failed_with_index;
                            break;

                        case 75:
                            errorCode = Net.ErrorCode.error_ascension_hero_already_max;
                            break;

                        case 76:
                            errorCode = Net.ErrorCode.error_ascension_item_not_enough;
                            break;

                        case 77:
                            errorCode = Net.ErrorCode.error_hero_config_invalid;
                            break;

                        case 78:
                            errorCode = Net.ErrorCode.error_hero_need_to_ascension;
                            break;

                        case 79:
                            errorCode = Net.ErrorCode.error_hero_already_in_the_hero_book;
                            break;

                        case 80:
                            errorCode = Net.ErrorCode.error_hero_cannot_achieve_by_lottery_machine;
                            break;

                        case 81:
                            errorCode = Net.ErrorCode.error_hero_highest_ascension_rank_already;
                            break;

                        case 82:
                            errorCode = Net.ErrorCode.error_hero_configuration_missing;
                            break;

                        case 83:
                            errorCode = Net.ErrorCode.error_unlock_camp_level_limit;
                            break;

                        case 84:
                            errorCode = Net.ErrorCode.error_hero_level_already_max;
                            break;

                        case 85:
                            errorCode = Net.ErrorCode.error_lottery_treasure_not_open;
                            break;

                        case 86:
                            errorCode = Net.ErrorCode.error_active_key_code_invalid;
                            break;

                        case 87:
                            errorCode = Net.ErrorCode.error_active_key_code_reaches_up_limit;
                            break;

                        case 88:
                            errorCode = Net.ErrorCode.error_writting_battle_result_failed;
                            break;

                        case 89:
                            errorCode = Net.ErrorCode.error_no_record_found;
                            break;

                        case 90:
                            errorCode = Net.ErrorCode.error_user_set_drawing;
                            break;

                        case 91:
                            errorCode = Net.ErrorCode.error_user_data_missing;
                            break;

                        case 92:
                            errorCode = Net.ErrorCode.error_user_player_id_missing;
                            break;

                        case 93:
                            errorCode = Net.ErrorCode.error_user_add_up_bright_pearl;
                            break;

                        case 94:
                            errorCode = Net.ErrorCode.error_user_player_name_empty;
                            break;

                        case 95:
                            errorCode = Net.ErrorCode.error_user_too_long_player_name;
                            break;

                        case 96:
                            errorCode = Net.ErrorCode.error_user_gain_level_is_not_higher;
                            break;

                        case 97:
                            errorCode = Net.ErrorCode.error_user_retrieve_player_data_failed;
                            break;

                        case 98:
                            errorCode = Net.ErrorCode.error_user_query_online_state_failed;
                            break;

                        case 99:
                            errorCode = Net.ErrorCode.error_user_record_not_exist;
                            break;

                        case 100:
                            errorCode = Net.ErrorCode.error_user_already_achieved_highest_rank;
                            break;

                        case 101:
                            errorCode = Net.ErrorCode.error_wrong_arguments;
                            break;

                        case 102:
                            errorCode = Net.ErrorCode.error_read_only_mode;
                            break;

                        case 103:
                            errorCode = Net.ErrorCode.error_active_key_not_exist;
                            break;

                        case 104:
                            errorCode = Net.ErrorCode.error_active_key_not_in_using;
                            break;

                        case 105:
                            errorCode = Net.ErrorCode.error_active_key_in_using_already;
                            break;

                        case 106:
                            errorCode = Net.ErrorCode.error_active_key_not_taken;
                            break;

                        case 107:
                            errorCode = Net.ErrorCode.error_active_key_reward_type_invalid;
                            break;

                        case 108:
                            errorCode = Net.ErrorCode.error_active_key_reward_type_insufficient;
                            break;

                        case 109:
                            errorCode = Net.ErrorCode.error_active_key_code_expired;
                            break;

                        case 110:
                            errorCode = Net.ErrorCode.error_cs_invalid_argument;
                            break;

                        case 111:
                            errorCode = Net.ErrorCode.error_cs_proceed_failed;
                            break;

                        case 112:
                            errorCode = Net.ErrorCode.error_active_key_hero_id_invalid;
                            break;

                        case 113:
                            errorCode = Net.ErrorCode.error_redis_json_data_missing;
                            break;

                        case 114:
                            errorCode = Net.ErrorCode.error_redis_command_failed;
                            break;

                        case 115:
                            errorCode = Net.ErrorCode.error_trial_invalid;
                            break;

                        case 116:
                            errorCode = Net.ErrorCode.error_trial_param_invalid;
                            break;

                        case 117:
                            errorCode = Net.ErrorCode.error_trial_param_invalid_heroId;
                            break;

                        case 118:
                            errorCode = Net.ErrorCode.error_trial_param_invalid_rank;
                            break;

                        case 119:
                            errorCode = Net.ErrorCode.error_trial_not_passed;
                            break;

                        case 120:
                            errorCode = Net.ErrorCode.error_trial_already_token;
                            break;

                        case 121:
                            errorCode = Net.ErrorCode.error_resonance_equip_already_resonated;
                            break;

                        case 122:
                            errorCode = Net.ErrorCode.error_resonance_equip_not_resonated;
                            break;

                        case 123:
                            errorCode = Net.ErrorCode.error_resonance_equip_not_on_site;
                            break;

                        case 124:
                            errorCode = Net.ErrorCode.error_resonance_specific_equip_not_resonated;
                            break;

                        case 125:
                            errorCode = Net.ErrorCode.error_hits_for_unexpected_battle_type;
                            break;

                        case 126:
                            errorCode = Net.ErrorCode.error_arena_help_by_other_exp_for_unexpected_battle_type;
                            break;

                        case 127:
                            errorCode = Net.ErrorCode.error_player_name_invalid;
                            break;

                        case 128:
                            errorCode = Net.ErrorCode.error_player_new_name_null_or_empty;
                            break;

                        case 129:
                            errorCode = Net.ErrorCode.error_player_too_long_name;
                            break;

                        case 130:
                            errorCode = Net.ErrorCode.error_player_admin_muted;
                            break;

                        case 131:
                            errorCode = Net.ErrorCode.error_chat_field_empty;
                            break;

                        case 132:
                            errorCode = Net.ErrorCode.error_invalid_topic;
                            break;

                        case 133:
                            errorCode = Net.ErrorCode.error_fetch_all_invite_list_of_user_invoker_failed;
                            break;

                        case 134:
                            errorCode = Net.ErrorCode.error_fetch_all_accepted_invite_list_of_user_invoker_failed;
                            break;

                        case 135:
                            errorCode = Net.ErrorCode.error_update_invite_state_invalid_invoker_id;
                            break;

                        case 136:
                            errorCode = Net.ErrorCode.error_invite_not_found_with_target_player_id;
                            break;

                        case 137:
                            errorCode = Net.ErrorCode.error_arena_target_already_helped;
                            break;

                        case 138:
                            errorCode = Net.ErrorCode.error_arena_target_not_recorded;
                            break;

                        case 139:
                            errorCode = Net.ErrorCode.error_arena_query_help_by_other_failed;
                            break;

                        case 140:
                            errorCode = Net.ErrorCode.error_player_id_missing;
                            break;

                        case 141:
                            errorCode = Net.ErrorCode.error_arena_rank_up_rewarded;
                            break;

                        case 142:
                            errorCode = Net.ErrorCode.error_arena_value_zero;
                            break;

                        case 143:
                            errorCode = Net.ErrorCode.error_login_already;
                            break;

                        case 144:
                            errorCode = Net.ErrorCode.error_logout_fail;
                            break;

                        case 145:
                            errorCode = Net.ErrorCode.error_forbid_against_self;
                            break;

                        case 146:
                            errorCode = Net.ErrorCode.error_top_rank_reached;
                            break;

                        case 147:
                            errorCode = Net.ErrorCode.error_constraint_limit;
                            break;

                        case 148:
                            errorCode = Net.ErrorCode.error_deprecated;
                            break;

                        case 149:
                            errorCode = Net.ErrorCode.error_battle_assembly_failed;
                            break;

                        case 150:
                            errorCode = Net.ErrorCode.error_pw_invalid;
                            break;

                        case 151:
                            errorCode = Net.ErrorCode.error_pw_account_exist;
                            break;

                        case 152:
                            errorCode = Net.ErrorCode.error_pw_account_not_set;
                            break;

                        case 153:
                            errorCode = Net.ErrorCode.error_pw_account_not_confirmed;
                            break;

                        case 154:
                            errorCode = Net.ErrorCode.error_pw_account_not_exist;
                            break;

                        case 155:
                            errorCode = Net.ErrorCode.error_pw_account_password_incorrect;
                            break;

                        case 156:
                            errorCode = Net.ErrorCode.error_sf_username_invalid;
                            break;

                        case 157:
                            errorCode = Net.ErrorCode.error_sf_username_wrong_length;
                            break;

                        case 158:
                            errorCode = Net.ErrorCode.error_sf_username_wrong_charater;
                            break;

                        case 159:
                            errorCode = Net.ErrorCode.error_register_new_player_data_initialize_failed;
                            break;

                        case 160:
                            errorCode = Net.ErrorCode.error_battle_result_can_not_determined;
                            break;

                        case 161:
                            errorCode = Net.ErrorCode.error_level_config_loaded_null;
                            break;

                        // 162 is the highest number mapped; 163 or anything above it goes to the
                        // default branch.
                        case 162:
                            errorCode = Net.ErrorCode.error_level_stages_is_empty;
                            break;
                    }
                    // Copies the mapped member onto the message. If field 1 appears twice, the
                    // second occurrence overwrites the first, so the last one on the wire wins.
                    value.errorCode = errorCode;
                    // continue skips the fallback after the switch. Otherwise SkipField would run
                    // on a field that has already been consumed and read the next field's bytes as
                    // if they were this one's payload.
                    continue;

                // Field 2 is a length-delimited nested levelReward message.
                case 2:
                    if ((object)value == null)
                    {
                        Net.S2C_LevelRewardTaken s2c_LevelRewardTaken2 = new Net.S2C_LevelRewardTaken();
                        ProtoBuf.ProtoReader.NoteObject(s2c_LevelRewardTaken2, source);
                        value = s2c_LevelRewardTaken2;
                    }
                    // Holds the outer message in its own local for the assignment after the nested
                    // read.
                    Net.S2C_LevelRewardTaken levelTarget = value;
                    // The current level_reward, which may be null, is passed to the nested reader.
                    // A repeated field 2 then merges into the existing object instead of replacing
                    // it, which matches protobuf's merge rule for embedded messages.
                    Net.levelReward level_reward = value.level_reward;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The nested Read then sees header 0 at the end of the sub-message
                    // instead of running on into this message's later fields. The token it returns
                    // must be handed back to EndSubItem below.
                    ProtoBuf.SubItemToken src = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Picks the levelReward overload of Read by argument type. That overload has
                    // its own field loop over the bounded sub-message and returns either the
                    // instance it was given or a new one.
                    Net.levelReward levelReward = Read(level_reward, source);
                    // EndSubItem restores the outer limit and checks that the nested read consumed
                    // the sub-message exactly. Without it, the outer loop would keep reading under
                    // the inner limit and stop at the inner boundary instead of at the end of this
                    // message.
                    ProtoBuf.ProtoReader.EndSubItem(src, source);
                    // Only a non-null result replaces the field, so this branch never clears an
                    // existing level_reward.
                    if (levelReward != null)
                    {
                        // When the nested reader merged into the existing object, this assignment
                        // stores the same reference again; when level_reward was null, it attaches
                        // the newly built object.
                        levelTarget.level_reward = levelReward;
                    }
                    // As with field 1, continue keeps the already-consumed field from being
                    // skipped a second time.
                    continue;

                // Field 3 follows the same sub-item pattern as field 2 but reads a DropReward into
                // the reward member.
                case 3:
                    if ((object)value == null)
                    {
                        Net.S2C_LevelRewardTaken s2c_LevelRewardTaken3 = new Net.S2C_LevelRewardTaken();
                        ProtoBuf.ProtoReader.NoteObject(s2c_LevelRewardTaken3, source);
                        value = s2c_LevelRewardTaken3;
                    }
                    Net.S2C_LevelRewardTaken rewardTarget = value;
                    // Passing the existing reward lets a repeated field 3 merge into it rather
                    // than start from an empty object.
                    Net.DropReward reward = value.reward;
                    // Opens a separate bounded region with its own token. Tokens from the two
                    // branches are never shared, because each field's region is opened and closed
                    // within the same pass of the loop.
                    ProtoBuf.SubItemToken src2 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Resolves to the DropReward overload of Read in this class, which reads only
                    // up to the limit set by StartSubItem.
                    Net.DropReward dropReward = Read(reward, source);
                    // Closes the region and restores the outer message's limit before the next
                    // header is read.
                    ProtoBuf.ProtoReader.EndSubItem(src2, source);
                    // As with field 2, a null result leaves any reward already on the message
                    // untouched.
                    if (dropReward != null)
                    {
                        rewardTarget.reward = dropReward;
                    }
                    continue;
            }
            // Reached only for field numbers other than 1, 2 and 3. The instance is still created
            // here, so a message made up only of unknown fields returns an object rather than
            // null.
            if ((object)value == null)
            {
                Net.S2C_LevelRewardTaken s2c_LevelRewardTaken4 = new Net.S2C_LevelRewardTaken();
                ProtoBuf.ProtoReader.NoteObject(s2c_LevelRewardTaken4, source);
                value = s2c_LevelRewardTaken4;
            }
            // SkipField discards the payload according to the wire type carried in the header just
            // read. Fields this method does not handle are ignored, and reading resumes at the
            // next header.
            source.SkipField();
        }
        // Covers an empty message, where the loop body never ran. A null input still yields a new,
        // registered instance whose members keep the values the default constructor gives them.
        if ((object)value == null)
        {
            Net.S2C_LevelRewardTaken s2c_LevelRewardTaken5 = new Net.S2C_LevelRewardTaken();
            ProtoBuf.ProtoReader.NoteObject(s2c_LevelRewardTaken5, source);
            value = s2c_LevelRewardTaken5;
        }
        // Returns either the caller's instance, updated in place, or the instance created in one
        // of the branches above; by this point it is never null.
        return value;
    }
}
