public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes one S2C_GuildBossGetInfo into dest as up to three protobuf fields, in ascending
  /// field number order. Field 1 holds errorCode and is always written. Field 2 holds is_open and
  /// is written only when it is true. Field 3 holds guildBossInfo as a nested length-prefixed
  /// message and is written only when it is not null. The nested message is passed to the
  /// GuildBossInfo overload of Write in this same class, so the two methods together produce the
  /// whole response body. obj must not be null, because its GetType call runs before anything else.
  /// </summary>
  private static void Write(global::Net.S2C_GuildBossGetInfo obj, global::ProtoBuf.ProtoWriter dest)
  {
    // Only the exact class is accepted. An instance of any derived type throws before a byte is
    // written, because this method writes only the three fields it knows and a subtype's extra
    // state would be dropped without notice.
    if(obj.GetType() != typeof(global::Net.S2C_GuildBossGetInfo)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.S2C_GuildBossGetInfo), obj.GetType());
    // The enum is read into a local once, so the switch and the exception raised in the default
    // branch both see the same value.
    global::Net.ErrorCode errorCode = obj.errorCode;
    // Field 1 is written every time, even when the code is Success and its number is 0, so the
    // output always carries an explicit status. The tag byte is (1 << 3) | 0 = 0x08, for field 1
    // with the Variant wire type. The header must come before the value, and the switch below
    // either supplies exactly one WriteInt32 for it or throws.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
    // Each case maps an ErrorCode member to a fixed wire number instead of casting it, so the
    // bytes depend only on this table. The table has 164 explicit cases: -1, then 0 through 162 in
    // the order listed. Renaming a member leaves the wire unchanged, but editing a number here
    // changes what is sent for that error. A member added to the enum without a matching case here
    // falls into the default branch and throws.
    switch(errorCode)
    {
      // The value -1 has no named member in this switch, so it is matched through a cast. It is
      // the only negative number the table produces.
      case (global::Net.ErrorCode)(-1):
        {
          // WriteInt32 sign-extends a negative value to 64 bits for the varint. As a result -1
          // takes ten bytes on the wire, and every byte except the last has its high bit set.
          global::ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
          break;
        }
      // Success maps to 0, which as a varint is the single byte 0x00. With the tag, the whole
      // field is 0x08 0x00, two bytes.
      case global::Net.ErrorCode.Success:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(0, dest);
          break;
        }
      // From here on, each case writes the integer one above the previous case, so a case's
      // position in this list and its wire number move together. Inserting a case in the middle
      // would mean renumbering every case after it to keep that pattern.
      case global::Net.ErrorCode.SportRestFirst:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
          break;
        }
      case global::Net.ErrorCode.SportRestSecond:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
          break;
        }
      case global::Net.ErrorCode.SportRestThird:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
          break;
        }
      case global::Net.ErrorCode.SportRestFourth:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
          break;
        }
      case global::Net.ErrorCode.SportRestFifth:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
          break;
        }
      // The two Arena members write the distinct numbers 6 and 7. No two cases in this table share
      // a wire value, so any number written identifies exactly one case.
      case global::Net.ErrorCode.Arena_SearchOption_Rank_Error:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
          break;
        }
      case global::Net.ErrorCode.Arena_SearchOption_Category_Error:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
          break;
        }
      // The Guild monster members take wire numbers 8 through 16. The numbering does not restart
      // between name groups; it continues from the previous case.
      case global::Net.ErrorCode.Guild_Monster_Is_Not_Open:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
          break;
        }
      case global::Net.ErrorCode.Guild_Monster_Is_Attacking_Other_Boss:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
          break;
        }
      case global::Net.ErrorCode.GuildMonster_Is_Calm_Down:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
          break;
        }
      case global::Net.ErrorCode.Guild_Monster_Clear_Boss:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
          break;
        }
      case global::Net.ErrorCode.Guild_Monster_Is_Running_Out_Of_Time:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
          break;
        }
      case global::Net.ErrorCode.GuildMonster_Kill_Count_Is_Zero:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
          break;
        }
      case global::Net.ErrorCode.GuildMonster_Kill_Count_Is_Max:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
          break;
        }
      case global::Net.ErrorCode.GuildMonster_Advanced_Enter_Gold_Is_Short:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
          break;
        }
      case global::Net.ErrorCode.GuildMonster_Advance_Enter_Time_Is_Zero:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
          break;
        }
      case global::Net.ErrorCode.Guild_Reward_Arrived_Max_Chest:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
          break;
        }
      case global::Net.ErrorCode.Guild_Skill_Use_Cannot_Activate_Skill:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
          break;
        }
      case global::Net.ErrorCode.Guild_Member_Is_Withdraw_Or_Kicked:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
          break;
        }
      case global::Net.ErrorCode.Guild_Monster_Not_Afford_Beginning_Reward:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
          break;
        }
      // Numbers in this part of the table are below 128, so each encodes as one varint byte. For
      // example, 21 is 0x15, and the full field is 0x08 0x15.
      case global::Net.ErrorCode.Mail_Check_Your_Mailbox:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
          break;
        }
      case global::Net.ErrorCode.Too_Many_Users:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
          break;
        }
      case global::Net.ErrorCode.LevelScenarioClearStep:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
          break;
        }
      case global::Net.ErrorCode.RepeatEventClearCount:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
          break;
        }
      case global::Net.ErrorCode.RepeatEventTimeOver:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
          break;
        }
      case global::Net.ErrorCode.Ban_User_For_Game_KillHack:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
          break;
        }
      case global::Net.ErrorCode.Data_Integrity_Check_Round:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(27, dest);
          break;
        }
      case global::Net.ErrorCode.ExceedGuildCommandQueueCount:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(28, dest);
          break;
        }
      case global::Net.ErrorCode.GuildMaster_Cant_Leave_Guild:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(29, dest);
          break;
        }
      case global::Net.ErrorCode.Friend_Please_Cancel_Auto_support:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
          break;
        }
      // The GuildGabg members take 31 through 42 in one unbroken run, each with its own number.
      case global::Net.ErrorCode.GuildGabgMemberIsFull:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgEmblemIsAlready:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgCanNotCreate:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgClosed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgBattleNot:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgLevelIsNotEnough:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgCooldownTimeRemain:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgInvalidGuildSkill:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(38, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgEmblemNone:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(39, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgWaveIsNotStart:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgOrderTimeDuration:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
          break;
        }
      case global::Net.ErrorCode.GuildGabgGuildShopItemNone:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
          break;
        }
      case global::Net.ErrorCode.AlreadyClear:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
          break;
        }
      case global::Net.ErrorCode.DeckBuilder_Confirm_Unapproved_DeckData:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
          break;
        }
      // Names beginning LastDesert or Lastdesert start at 45 and fill most of the rest of the
      // table up to 162, with other prefixes slotted into the same running sequence.
      case global::Net.ErrorCode.LastDesertTroupe_Ownership_Error:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertRelease_Reward_Is_No_Alloc:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
          break;
        }
      case global::Net.ErrorCode.LastdesertInstance_Data_Is_Saved:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertLobby_State_Transition_Is_Failed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertInstance_State_Transition_Is_Failed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertLobby_State_Occupy_Is_Error:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertLobby_Total_Kill_Member_Is_Max_Over:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroupe_Switching_Building_Error:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertLobby_State_Is_Read_garden:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Bless_Max_Level_Error:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Bless_Is_Prepare_Not_Enough:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(55, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertInstance_Is_Diff_Other_Participation:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(56, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Bless_Tire_None:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(57, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Bless_Tire_Prepare_Is_Not_Enough:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(58, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Query_Reward_Failed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(59, dest);
          break;
        }
      case global::Net.ErrorCode.Lastdesert_Instance_Passive_Is_IllegalType:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(60, dest);
          break;
        }
      case global::Net.ErrorCode.Lastdesert_Limit_Passive_Cost:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(61, dest);
          break;
        }
      case global::Net.ErrorCode.Lastdesert_Detected_Integrity_Invalid:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(62, dest);
          break;
        }
      case global::Net.ErrorCode.Lastdesert_TemParty_Integrity_Check_Failed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(63, dest);
          break;
        }
      case global::Net.ErrorCode.Lastdesert_Is_Already_Receive_Reward:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(64, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertLobby_State_Transition_Is_Invalid_By_Instance_State:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(65, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertLobby_Data_Is_Saved:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(66, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertLobby_Cant_Join_Instance:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(67, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertLobby_Join_Instance_Time_Condition_Fail:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(68, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertLobby_Join_Instance_Invalid_Building_Id:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(69, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertInstance_Is_Diff_Instance_Id:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(70, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertInstance_Report_Target_Id:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(71, dest);
          break;
        }
      case global::Net.ErrorCode.Lastdesert_Become_Demon_Is_Time_Out:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(72, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Next_Wave_Over_Wave_Max_Count:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(73, dest);
          break;
        }
      // The 10 inside this member's name belongs to the name only. The value written is 74, taken
      // from its place in the table.
      case global::Net.ErrorCode.LastDesert_Next_Wave_Cant_Over_Wave_10:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(74, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertInstance_Is_Playing_Timeout:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(75, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Overlap_Chase_Succeed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(76, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Query_Failed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(77, dest);
          break;
        }
      case global::Net.ErrorCode.LastdesertInstance_Update_Wave_Fail:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(78, dest);
          break;
        }
      case global::Net.ErrorCode.LastdesertInstance_Start_Fail_InvalidTimeLeap:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(79, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Echo_Is_Not_Activate:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(80, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTrooLobby_Copper_Is_TooShor:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(81, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Gold_Is_Too_Short:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(82, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Diamond_Is_Too_Short:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(83, dest);
          break;
        }
      case global::Net.ErrorCode.LastdesertInstance_End_Fail_NotInInstance:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(84, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertOther_Cant_Interception_Own_Troup:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(85, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertInstance_Query_Copy_Dead_Count:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(86, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Query_Garden_Info:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(87, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Query_Troup_Info:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(88, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Query_Building_Info:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(89, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Unknown_Command_Can_Be_Created:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(90, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Is_Already_HaveClean:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(91, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Query_Building_Is_Over_Count:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(92, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertSystem_IsNot_Open:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(93, dest);
          break;
        }
      case global::Net.ErrorCode.LastdesertInstance_IsNot_Built:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(94, dest);
          break;
        }
      case global::Net.ErrorCode.LastdesertInstance_Start_Fail_InvalidState_Created:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(95, dest);
          break;
        }
      case global::Net.ErrorCode.LastdesertTroop_Spot_Up_Fail_NotEnoughSource:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(96, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Initial_Passive_Error:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(97, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Limit_Passive_Cost:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(98, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_No_Item_For_Add_Trap:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(99, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Already_Activate:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(100, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Empty_Activate:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(101, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Not_Activate:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(102, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Building_Replace_Invalid_Type:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(103, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTray_MaxCount:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(104, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Restart_Fail_InvalidState:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(105, dest);
          break;
        }
      // Each case body is a braced block ending in break. The braces scope nothing, since no
      // locals are declared inside, and the break passes control to the is_open step after the
      // switch.
      case global::Net.ErrorCode.LastDesert_Left_Time_Is_Over:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(106, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_State_Is_Not_Pause:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(107, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_State_Is_Not_Play:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(108, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Is_Die:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(109, dest);
          break;
        }
      case global::Net.ErrorCode.Lastdesert_Is_Already_Get_Potion:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(110, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertInstance_Report_Target_Attacker_Id:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(111, dest);
          break;
        }
      case global::Net.ErrorCode.LastdesertTroop_Is_Already_Destroy:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(112, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Instance_Id_Is_Not_Same:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(113, dest);
          break;
        }
      case global::Net.ErrorCode.Lastdesert_Instance_Trap_Is_Double_Activate:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(114, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTrap_Apply_Failed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(115, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Complete_Prevent_Damage_Reward:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(116, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Complete_Prevent_Damage_Reward_Multi_Same:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(117, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Complete_Prevent_Line_Damage_Reward:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(118, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Complete_Prevent_Line_Damage_Reward_Multi_Same:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(119, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Instance_Critical_Exception:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(120, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Stage_Legion_Is_Not_Over:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(121, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Stage_Kill_Count_Is_Not_Over:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(122, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Hero_Stamina_Cant_Reincarnate:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(123, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Hero_Reward_Already_Taken:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(124, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Trap_Target_InValid:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(125, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Invalid_Material_Index:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(126, dest);
          break;
        }
      // 127 is the largest number that fits in a single varint byte, 0x7F. Every case after this
      // one needs two bytes for its value.
      case global::Net.ErrorCode.LastDesert_Invalid_Rerole:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(127, dest);
          break;
        }
      // 128 encodes as the two varint bytes 0x80 0x01. The first byte carries the low seven bits,
      // all zero, with the continuation bit set; the second carries the remaining 1.
      case global::Net.ErrorCode.LastDesert_Restart_Fail_InvalidState_Pause:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(128, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Input_Command_Is_Not_Leader:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(129, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Cant_Receive_Same_Reward:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(130, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Object_Is_Not_Portal:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(131, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Portal_Is_Deactivated:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(132, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Portal_Cost_Is_Lack:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(133, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Portal_is_Normal_State:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(134, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Portal_is_Boss_State:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(135, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Portal_Has_Monster:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(136, dest);
          break;
        }
      case global::Net.ErrorCode.Lastdesert_Instance_Borad_Not_Changed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(137, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Portal_Summons_Already_Done:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(138, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Boss_Is_Not_Ongoining:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(139, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Highest_Hero_PassiveSkill_Level:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(140, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Invalid_Tile_Index:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(141, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesertTroop_Need_More_Tile_To_Spot_Up:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(142, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Legion_Is_Falling:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(143, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Area_Is_Slowed:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(144, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Instance_Interrupted:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(145, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Can_Use_Smoked_Area:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(146, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Reward_remained:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(147, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Cant_Continue:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(148, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Progress_Is_Restart:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(149, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Progress_Status_Is_Waiting:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(150, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Limit_Passive_Only_One:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(151, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Hina_Blessing_Requirement:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(152, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Need_Remained_Bless_Tire:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(153, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Cant_Buy_Whole_Wraith:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(154, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Not_Matched_Reward_Multiva_Amount:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(155, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Need_More_Coins:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(156, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Before_Set_Building_Power:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(157, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Reward_Count_Different:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(158, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Portal_Transition_Condition_Not_Satified:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(159, dest);
          break;
        }
      case global::Net.ErrorCode.LastDesert_Shop_Item_Amount_Is_Empty:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(160, dest);
          break;
        }
      // A name outside the LastDesert group still follows the running sequence, taking 161 after
      // 160.
      case global::Net.ErrorCode.EncounterBattle_AlreadyPlaying:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(161, dest);
          break;
        }
      // The last named case writes 162. Its low seven bits are 162 - 128 = 34 = 0x22, which
      // becomes 0xA2 once the continuation bit is set, and the next byte is 0x01. So the whole
      // field is 0x08 0xA2 0x01.
      case global::Net.ErrorCode.LastDesert_banner_BuffList_NotFound:
        {
          global::ProtoBuf.ProtoWriter.WriteInt32(162, dest);
          break;
        }
      // Any value not listed above reaches this branch, such as an integer cast to ErrorCode that
      // has no case. By then the field 1 header is already in dest, so the caller gets an
      // exception instead of a completed message.
      default:
        {
          // ThrowEnumException raises an exception for the unmapped value. On that path the break
          // is not reached, and neither the bool field nor the nested field is written.
          global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, errorCode);
          break;
        }
    }
    // is_open is copied to a local once and used both for the test and for the value written.
    bool isOpen = obj.is_open;
    // False is left off the wire, following the protobuf rule that a field at its default value
    // may be omitted. A reader that finds no field 2 therefore takes the default false, and only
    // true costs bytes.
    if(isOpen)
    {
      // The tag is (2 << 3) | 0 = 0x10. With the value true, this field is the two bytes 0x10
      // 0x01.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
      global::ProtoBuf.ProtoWriter.WriteBoolean(isOpen, dest);
    }
    // The nested info object is read once, so the null test and the write below use the same
    // reference.
    global::Net.GuildBossInfo guildBossInfo = obj.guildBossInfo;
    // A null guildBossInfo produces no field 3 at all, not an empty nested message. A Success
    // response with is_open false and no info is therefore just the two bytes 0x08 0x00.
    if(guildBossInfo == null)
    {
    }
    else
    {
      // Field 3 uses the length-delimited wire type, which protobuf-net names String, so its tag
      // is (3 << 3) | 2 = 0x1A. The header must be written before StartSubItem, because the length
      // prefix that follows belongs to this field.
      global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
      // StartSubItem opens a nested message and returns a token for it. Every byte written until
      // the matching EndSubItem counts toward that nested message's length prefix.
      global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(guildBossInfo, dest);
      // This call resolves to the GuildBossInfo overload of Write in this partial class. That
      // overload writes the nested fields into the same dest, between the two sub-item calls.
      net_proto_serializer_6.Write(guildBossInfo, dest);
      // EndSubItem closes the nested message using the same token and settles its length. It must
      // run after the nested write and before anything else goes to dest, or the length prefix
      // would not match the bytes that follow it.
      global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
    }
  }
  
}
