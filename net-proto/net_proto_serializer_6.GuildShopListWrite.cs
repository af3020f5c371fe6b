/*
 * Serializes an S2C_GuildShopList message into a protobuf-net ProtoWriter in the protobuf wire
 * format, one field at a time in ascending field number. Field 1 holds the error code as a varint,
 * and that varint comes from an explicit switch. Fields 2 and 3 repeat once for each ShopItem in
 * advance_items and normal_items, and each item is written as a length-delimited sub-message. Each
 * item body is written by the ShopItem overload of Write on this class, called between
 * StartSubItem and EndSubItem so that the nested bytes get their length prefix. The writer dest is
 * shared by all these calls and receives bytes strictly in call order.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class net_proto_serializer_6 : TypeModel
{
  /// <summary>
  /// Expects a non-null obj, because the GetType call below dereferences it. With null, a
  /// NullReferenceException is raised before anything is written. All output goes through dest, and
  /// the method returns once the last list is written or found to be null.
  /// </summary>
  private static void Write(global::Net.S2C_GuildShopList obj, ProtoWriter dest)
  {
    // Requires the exact runtime type, not merely an assignable one. A subclass instance is
    // rejected through ThrowUnexpectedSubtype before any byte reaches dest.
    if (((object) obj).GetType() != typeof (global::Net.S2C_GuildShopList))
      TypeModel.ThrowUnexpectedSubtype(typeof (global::Net.S2C_GuildShopList), ((object) obj).GetType());
    // Read once into a local, so the switch and the exception call in the default branch both see
    // the same value.
    global::Net.ErrorCode errorCode = obj.errorCode;
    // The header is written before the switch checks the value. The tag byte is (1 << 3) | 0 = 8,
    // so Error_Guild_No_This_Item, which maps to 90, yields the bytes 0x08 0x5A. The field is
    // written for every code, Success included, so a reader always finds field 1.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
    // Each case writes a fixed wire number taken from this switch, not a cast of the enum value,
    // so the numbers on the wire follow these cases alone. The cases cover 0 through 162 in order,
    // plus Exception as -1. A new ErrorCode member needs its own case here; otherwise it reaches
    // the default branch and throws.
    switch (errorCode)
    {
      // Exception is the only negative code. Under the protobuf varint rule a negative int32 is
      // sign-extended to 64 bits, so -1 takes ten bytes (nine 0xFF then 0x01) instead of one.
      case global::Net.ErrorCode.Exception:
        ProtoWriter.WriteInt32(-1, dest);
        break;
      // Success maps to 0, which as a varint is the single byte 0x00 after the tag.
      case global::Net.ErrorCode.Success:
        ProtoWriter.WriteInt32(0, dest);
        break;
      case global::Net.ErrorCode.Error:
        ProtoWriter.WriteInt32(1, dest);
        break;
      case global::Net.ErrorCode.Error_InternalSys:
        ProtoWriter.WriteInt32(2, dest);
        break;
      case global::Net.ErrorCode.Error_NeedLogin:
        ProtoWriter.WriteInt32(3, dest);
        break;
      case global::Net.ErrorCode.Error_GameVersion:
        ProtoWriter.WriteInt32(4, dest);
        break;
      case global::Net.ErrorCode.Error_AlreadyExist:
        ProtoWriter.WriteInt32(5, dest);
        break;
      case global::Net.ErrorCode.Error_InvalidArgument:
        ProtoWriter.WriteInt32(6, dest);
        break;
      case global::Net.ErrorCode.Error_MotdFull:
        ProtoWriter.WriteInt32(7, dest);
        break;
      case global::Net.ErrorCode.Error_MotdNameExist:
        ProtoWriter.WriteInt32(8, dest);
        break;
      case global::Net.ErrorCode.Error_MotdNotexist:
        ProtoWriter.WriteInt32(9, dest);
        break;
      case global::Net.ErrorCode.Error_MotdTooLatest:
        ProtoWriter.WriteInt32(10, dest);
        break;
      case global::Net.ErrorCode.Error_MotdIsDelete:
        ProtoWriter.WriteInt32(11, dest);
        break;
      case global::Net.ErrorCode.Error_Account:
        ProtoWriter.WriteInt32(12, dest);
        break;
      case global::Net.ErrorCode.Error_FullState:
        ProtoWriter.WriteInt32(13, dest);
        break;
      case global::Net.ErrorCode.Error_SensitiveText:
        ProtoWriter.WriteInt32(14, dest);
        break;
      case global::Net.ErrorCode.Error_ErrorSecurity:
        ProtoWriter.WriteInt32(15, dest);
        break;
      case global::Net.ErrorCode.Error_InvalidBoost:
        ProtoWriter.WriteInt32(16, dest);
        break;
      case global::Net.ErrorCode.Error_Network:
        ProtoWriter.WriteInt32(17, dest);
        break;
      case global::Net.ErrorCode.Error_Busy:
        ProtoWriter.WriteInt32(18, dest);
        break;
      case global::Net.ErrorCode.Error_Flood:
        ProtoWriter.WriteInt32(19, dest);
        break;
      case global::Net.ErrorCode.Error_Effect:
        ProtoWriter.WriteInt32(20, dest);
        break;
      case global::Net.ErrorCode.Error_RoomNotReady:
        ProtoWriter.WriteInt32(21, dest);
        break;
      case global::Net.ErrorCode.Error_TooSmallPlatform:
        ProtoWriter.WriteInt32(22, dest);
        break;
      case global::Net.ErrorCode.Error_User_AlreadyJoin:
        ProtoWriter.WriteInt32(23, dest);
        break;
      case global::Net.ErrorCode.Error_Live_NotOpen:
        ProtoWriter.WriteInt32(24, dest);
        break;
      case global::Net.ErrorCode.Error_Live_AlreadyOpen:
        ProtoWriter.WriteInt32(25, dest);
        break;
      case global::Net.ErrorCode.Error_Live_AlreadyClose:
        ProtoWriter.WriteInt32(26, dest);
        break;
      case global::Net.ErrorCode.Error_Live_OpenFail:
        ProtoWriter.WriteInt32(27, dest);
        break;
      case global::Net.ErrorCode.Error_Live_CloseFail:
        ProtoWriter.WriteInt32(28, dest);
        break;
      case global::Net.ErrorCode.Error_Live_OpenTypeFail:
        ProtoWriter.WriteInt32(29, dest);
        break;
      case global::Net.ErrorCode.Error_Live_NotOpenTyep:
        ProtoWriter.WriteInt32(30, dest);
        break;
      case global::Net.ErrorCode.Error_Live_CloseTypeFail:
        ProtoWriter.WriteInt32(31, dest);
        break;
      case global::Net.ErrorCode.Error_Live_HasOpenType:
        ProtoWriter.WriteInt32(32, dest);
        break;
      case global::Net.ErrorCode.Error_Live_ActorId:
        ProtoWriter.WriteInt32(33, dest);
        break;
      case global::Net.ErrorCode.Error_Live_IdConflict:
        ProtoWriter.WriteInt32(34, dest);
        break;
      case global::Net.ErrorCode.Error_Consume_ActorId:
        ProtoWriter.WriteInt32(35, dest);
        break;
      case global::Net.ErrorCode.Error_Consume_HasCounsumed:
        ProtoWriter.WriteInt32(36, dest);
        break;
      case global::Net.ErrorCode.Error_IM_BeingProcessed:
        ProtoWriter.WriteInt32(37, dest);
        break;
      case global::Net.ErrorCode.Error_IM_CantBan:
        ProtoWriter.WriteInt32(38, dest);
        break;
      case global::Net.ErrorCode.Error_IM_GameForbid:
        ProtoWriter.WriteInt32(39, dest);
        break;
      case global::Net.ErrorCode.Error_Live_Format:
        ProtoWriter.WriteInt32(40, dest);
        break;
      case global::Net.ErrorCode.Error_Not_Guild_Master:
        ProtoWriter.WriteInt32(41, dest);
        break;
      case global::Net.ErrorCode.Error_Room_Already_Invited:
        ProtoWriter.WriteInt32(42, dest);
        break;
      case global::Net.ErrorCode.Error_Already_In_Room:
        ProtoWriter.WriteInt32(43, dest);
        break;
      case global::Net.ErrorCode.Error_Room_Not_Exist:
        ProtoWriter.WriteInt32(44, dest);
        break;
      case global::Net.ErrorCode.Error_Hidden_ExceedCount:
        ProtoWriter.WriteInt32(45, dest);
        break;
      case global::Net.ErrorCode.Error_Mode_NotOpen:
        ProtoWriter.WriteInt32(46, dest);
        break;
      case global::Net.ErrorCode.Error_NotAllow_InvitePlayer:
        ProtoWriter.WriteInt32(47, dest);
        break;
      case global::Net.ErrorCode.Error_RoomSetting_RoomType:
        ProtoWriter.WriteInt32(48, dest);
        break;
      case global::Net.ErrorCode.Error_RoomSetting_Lang:
        ProtoWriter.WriteInt32(49, dest);
        break;
      case global::Net.ErrorCode.Error_RoomSetting_Att:
        ProtoWriter.WriteInt32(50, dest);
        break;
      case global::Net.ErrorCode.Error_RoomSetting_Speed:
        ProtoWriter.WriteInt32(51, dest);
        break;
      case global::Net.ErrorCode.Error_RoomSetting_PasswordFormat:
        ProtoWriter.WriteInt32(52, dest);
        break;
      case global::Net.ErrorCode.Error_RoomSetting_GameModeId:
        ProtoWriter.WriteInt32(53, dest);
        break;
      case global::Net.ErrorCode.Error_RoomSetting_MaxMemberCount:
        ProtoWriter.WriteInt32(54, dest);
        break;
      case global::Net.ErrorCode.Error_SensitiveWord:
        ProtoWriter.WriteInt32(55, dest);
        break;
      case global::Net.ErrorCode.Error_fishGood_NotHave:
        ProtoWriter.WriteInt32(56, dest);
        break;
      case global::Net.ErrorCode.Error_Cannt_Revert:
        ProtoWriter.WriteInt32(57, dest);
        break;
      case global::Net.ErrorCode.Error_Score_NotEnough:
        ProtoWriter.WriteInt32(58, dest);
        break;
      case global::Net.ErrorCode.Error_Score_NotForSale:
        ProtoWriter.WriteInt32(59, dest);
        break;
      case global::Net.ErrorCode.Error_Shut_down:
        ProtoWriter.WriteInt32(60, dest);
        break;
      case global::Net.ErrorCode.Error_Need_Upgrade:
        ProtoWriter.WriteInt32(61, dest);
        break;
      case global::Net.ErrorCode.Error_History_Access:
        ProtoWriter.WriteInt32(62, dest);
        break;
      case global::Net.ErrorCode.Error_History_History:
        ProtoWriter.WriteInt32(63, dest);
        break;
      case global::Net.ErrorCode.Error_History_Seek:
        ProtoWriter.WriteInt32(64, dest);
        break;
      case global::Net.ErrorCode.Error_Activity_ListFull:
        ProtoWriter.WriteInt32(65, dest);
        break;
      case global::Net.ErrorCode.Error_Activity_AlreadyBook:
        ProtoWriter.WriteInt32(66, dest);
        break;
      case global::Net.ErrorCode.Error_Activity_AlreadyBuy:
        ProtoWriter.WriteInt32(67, dest);
        break;
      case global::Net.ErrorCode.Error_Activity_NoExist:
        ProtoWriter.WriteInt32(68, dest);
        break;
      case global::Net.ErrorCode.Error_Finish_Cons:
        ProtoWriter.WriteInt32(69, dest);
        break;
      case global::Net.ErrorCode.Error_Not_Enough_Score:
        ProtoWriter.WriteInt32(70, dest);
        break;
      case global::Net.ErrorCode.Error_Activity_NotOpen:
        ProtoWriter.WriteInt32(71, dest);
        break;
      case global::Net.ErrorCode.Error_FishFriends_Yourself:
        ProtoWriter.WriteInt32(72, dest);
        break;
      case global::Net.ErrorCode.Error_Police_Freeze:
        ProtoWriter.WriteInt32(73, dest);
        break;
      case global::Net.ErrorCode.Error_Not_In_Blank:
        ProtoWriter.WriteInt32(74, dest);
        break;
      case global::Net.ErrorCode.Error_Is_In_Blank:
        ProtoWriter.WriteInt32(75, dest);
        break;
      case global::Net.ErrorCode.Error_Live_Broadcast_Limit:
        ProtoWriter.WriteInt32(76, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_Hunt_Start:
        ProtoWriter.WriteInt32(77, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_Hunt_Occupy:
        ProtoWriter.WriteInt32(78, dest);
        break;
      case global::Net.ErrorCode.Error_Keyword_Sens:
        ProtoWriter.WriteInt32(79, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_MembersFull:
        ProtoWriter.WriteInt32(80, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_NameExist:
        ProtoWriter.WriteInt32(81, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_NameConflict:
        ProtoWriter.WriteInt32(82, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_NoExist:
        ProtoWriter.WriteInt32(83, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_QuitNow:
        ProtoWriter.WriteInt32(84, dest);
        break;
      case global::Net.ErrorCode.Error_Applied_Guild_Full:
        ProtoWriter.WriteInt32(85, dest);
        break;
      case global::Net.ErrorCode.Error_Has_Applied:
        ProtoWriter.WriteInt32(86, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_Not_Recruit:
        ProtoWriter.WriteInt32(87, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_EnterLimit:
        ProtoWriter.WriteInt32(88, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_CantDismiss:
        ProtoWriter.WriteInt32(89, dest);
        break;
      case global::Net.ErrorCode.Error_Guild_No_This_Item:
        ProtoWriter.WriteInt32(90, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_NotExist:
        ProtoWriter.WriteInt32(91, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Not_In_Time:
        ProtoWriter.WriteInt32(92, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Receive_Full:
        ProtoWriter.WriteInt32(93, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_One_Category:
        ProtoWriter.WriteInt32(94, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_One_Item:
        ProtoWriter.WriteInt32(95, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Limit:
        ProtoWriter.WriteInt32(96, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Lvlimit:
        ProtoWriter.WriteInt32(97, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Cannt_Gift:
        ProtoWriter.WriteInt32(98, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Not_In_Item_Bag:
        ProtoWriter.WriteInt32(99, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Limit_Free:
        ProtoWriter.WriteInt32(100, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Cannt_Gift_Self_Item:
        ProtoWriter.WriteInt32(101, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Not_In_Time_Active:
        ProtoWriter.WriteInt32(102, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Send_To_Offline_Not_Permited:
        ProtoWriter.WriteInt32(103, dest);
        break;
      case global::Net.ErrorCode.Error_NotDuplicatable_Cosmetic:
        ProtoWriter.WriteInt32(104, dest);
        break;
      case global::Net.ErrorCode.Error_FreeItem_Limit:
        ProtoWriter.WriteInt32(105, dest);
        break;
      case global::Net.ErrorCode.Error_FreeItem_Not_Permited:
        ProtoWriter.WriteInt32(106, dest);
        break;
      case global::Net.ErrorCode.Error_UnsealItem_Limit:
        ProtoWriter.WriteInt32(107, dest);
        break;
      case global::Net.ErrorCode.Error_UnsealItem_Not_Permited:
        ProtoWriter.WriteInt32(108, dest);
        break;
      case global::Net.ErrorCode.Error_FirstRecharge_Already:
        ProtoWriter.WriteInt32(109, dest);
        break;
      case global::Net.ErrorCode.Error_MailItem_Full:
        ProtoWriter.WriteInt32(110, dest);
        break;
      case global::Net.ErrorCode.Error_MailState:
        ProtoWriter.WriteInt32(111, dest);
        break;
      case global::Net.ErrorCode.Error_MailCollected:
        ProtoWriter.WriteInt32(112, dest);
        break;
      case global::Net.ErrorCode.Error_MailExpired:
        ProtoWriter.WriteInt32(113, dest);
        break;
      case global::Net.ErrorCode.Error_MailInvalid:
        ProtoWriter.WriteInt32(114, dest);
        break;
      case global::Net.ErrorCode.Error_MailItemInvalid:
        ProtoWriter.WriteInt32(115, dest);
        break;
      case global::Net.ErrorCode.Error_MailBoxFull:
        ProtoWriter.WriteInt32(116, dest);
        break;
      case global::Net.ErrorCode.Error_MailFriendFull:
        ProtoWriter.WriteInt32(117, dest);
        break;
      case global::Net.ErrorCode.Error_CD:
        ProtoWriter.WriteInt32(118, dest);
        break;
      case global::Net.ErrorCode.Error_NotFriend:
        ProtoWriter.WriteInt32(119, dest);
        break;
      case global::Net.ErrorCode.Error_RelationLimit:
        ProtoWriter.WriteInt32(120, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Not_InList:
        ProtoWriter.WriteInt32(121, dest);
        break;
      case global::Net.ErrorCode.Error_Income_Record:
        ProtoWriter.WriteInt32(122, dest);
        break;
      case global::Net.ErrorCode.Error_Money_Shortage:
        ProtoWriter.WriteInt32(123, dest);
        break;
      case global::Net.ErrorCode.Error_Give_Money_Limit:
        ProtoWriter.WriteInt32(124, dest);
        break;
      case global::Net.ErrorCode.Error_Lv_Limit:
        ProtoWriter.WriteInt32(125, dest);
        break;
      case global::Net.ErrorCode.Error_Give_Task_Exp_in_fish:
        ProtoWriter.WriteInt32(126, dest);
        break;
      // Values from 0 to 127 fit in one varint byte, and 127 here is the last single-byte code.
      case global::Net.ErrorCode.Error_Not_Lover:
        ProtoWriter.WriteInt32(127, dest);
        break;
      // From 128 upward each code needs two varint bytes. 128 becomes 0x80 0x01, because the low
      // seven bits go first with the continuation bit set, followed by the remaining bits.
      case global::Net.ErrorCode.Error_Lover_Cannt_Gift:
        ProtoWriter.WriteInt32(128, dest);
        break;
      case global::Net.ErrorCode.Error_Purchase_Balance_Locked:
        ProtoWriter.WriteInt32(129, dest);
        break;
      case global::Net.ErrorCode.Error_Purchase_Cannot_Ringname_Buy:
        ProtoWriter.WriteInt32(130, dest);
        break;
      case global::Net.ErrorCode.Error_Purchase_Cannot_Buy_Invalid_Item:
        ProtoWriter.WriteInt32(131, dest);
        break;
      case global::Net.ErrorCode.Error_Purchase_Item_Had_Been_Removed:
        ProtoWriter.WriteInt32(132, dest);
        break;
      case global::Net.ErrorCode.Error_Purchase_Item_Can_Buy:
        ProtoWriter.WriteInt32(133, dest);
        break;
      case global::Net.ErrorCode.Error_Not_In_Right_State:
        ProtoWriter.WriteInt32(134, dest);
        break;
      case global::Net.ErrorCode.Error_Over_MaxLogin_Count:
        ProtoWriter.WriteInt32(135, dest);
        break;
      case global::Net.ErrorCode.Error_In_Blacklist:
        ProtoWriter.WriteInt32(136, dest);
        break;
      case global::Net.ErrorCode.Error_Already_In_Other_Room:
        ProtoWriter.WriteInt32(137, dest);
        break;
      case global::Net.ErrorCode.Error_Join_Room_Not_Exist:
        ProtoWriter.WriteInt32(138, dest);
        break;
      case global::Net.ErrorCode.Error_Is_In_Cold_Time:
        ProtoWriter.WriteInt32(139, dest);
        break;
      case global::Net.ErrorCode.Error_Invited_Not_Exist:
        ProtoWriter.WriteInt32(140, dest);
        break;
      case global::Net.ErrorCode.Error_Invite_Not_Exist:
        ProtoWriter.WriteInt32(141, dest);
        break;
      case global::Net.ErrorCode.Error_Fish_Friend_Exist:
        ProtoWriter.WriteInt32(142, dest);
        break;
      case global::Net.ErrorCode.Error_Stranger_Cannt_Gift:
        ProtoWriter.WriteInt32(143, dest);
        break;
      case global::Net.ErrorCode.Error_OfflineAdd_Not_Allow:
        ProtoWriter.WriteInt32(144, dest);
        break;
      case global::Net.ErrorCode.Error_FishAdd_Not_Allow:
        ProtoWriter.WriteInt32(145, dest);
        break;
      case global::Net.ErrorCode.Error_See_Score_Course_Error:
        ProtoWriter.WriteInt32(146, dest);
        break;
      case global::Net.ErrorCode.Error_Money_Transfer:
        ProtoWriter.WriteInt32(147, dest);
        break;
      case global::Net.ErrorCode.Error_Money_TransferCount:
        ProtoWriter.WriteInt32(148, dest);
        break;
      case global::Net.ErrorCode.Error_Present_Type_NotAble_Give:
        ProtoWriter.WriteInt32(149, dest);
        break;
      case global::Net.ErrorCode.Error_Loan_Money_Shortage:
        ProtoWriter.WriteInt32(150, dest);
        break;
      case global::Net.ErrorCode.Error_Chats_Not_Available:
        ProtoWriter.WriteInt32(151, dest);
        break;
      case global::Net.ErrorCode.Error_Replayed:
        ProtoWriter.WriteInt32(152, dest);
        break;
      case global::Net.ErrorCode.Error_InAppPurchase_Fail:
        ProtoWriter.WriteInt32(153, dest);
        break;
      case global::Net.ErrorCode.Error_Gift_Not_InEx_List:
        ProtoWriter.WriteInt32(154, dest);
        break;
      case global::Net.ErrorCode.Error_Not_In_SpecialGift_Status:
        ProtoWriter.WriteInt32(155, dest);
        break;
      case global::Net.ErrorCode.Error_Just_Talked:
        ProtoWriter.WriteInt32(156, dest);
        break;
      case global::Net.ErrorCode.Error_Try_Consume:
        ProtoWriter.WriteInt32(157, dest);
        break;
      case global::Net.ErrorCode.Error_Try_Get_Advance:
        ProtoWriter.WriteInt32(158, dest);
        break;
      case global::Net.ErrorCode.Error_Try_Get_Advance_Type:
        ProtoWriter.WriteInt32(159, dest);
        break;
      case global::Net.ErrorCode.Error_BuyType_Finished:
        ProtoWriter.WriteInt32(160, dest);
        break;
      case global::Net.ErrorCode.Error_ItemLimit:
        ProtoWriter.WriteInt32(161, dest);
        break;
      // 162 is the highest wire number this switch produces. Its low seven bits are 0x22, which
      // becomes 0xA2 with the continuation bit, and 162 >> 7 = 1 gives the second byte 0x01.
      case global::Net.ErrorCode.Error_SlotFull:
        ProtoWriter.WriteInt32(162, dest);
        break;
      // Any ErrorCode value without a case lands here, for example a number cast into the enum
      // that no member names.
      default:
        // ThrowEnumException raises an exception instead of writing a value. The field 1 header
        // has already gone to dest, so dest is left partway through this message, and neither list
        // is written.
        ProtoWriter.ThrowEnumException(dest, (object) errorCode);
        break;
    }
    // A null advance_items writes no field 2 at all.
    if (obj.advance_items != null)
    {
      // The using block disposes the List enumerator whether the loop finishes or throws. A List
      // enumerator throws InvalidOperationException from MoveNext if the list is changed during
      // enumeration, so advance_items must not be modified while this runs.
      using (global::System.Collections.Generic.List<global::Net.ShopItem>.Enumerator enumerator = obj.advance_items.GetEnumerator())
      {
        // MoveNext returns false at once on an empty list, so an empty advance_items writes
        // nothing, exactly like null; on the wire the two cannot be told apart.
        while (enumerator.MoveNext())
        {
          // Items are taken in list order, so a reader receives them in the same order.
          global::Net.ShopItem current = enumerator.Current;
          // This is a repeated field that is not packed, so every item gets its own tag. The tag
          // is (2 << 3) | 2 = 18 (0x12), where wire type String means length-delimited. Two items
          // produce 0x12, length, bytes, then 0x12, length, bytes.
          ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
          // StartSubItem opens the length-delimited body for this item and returns a token, which
          // must be handed to the matching EndSubItem.
          SubItemToken token = ProtoWriter.StartSubItem((object) current, dest);
          // Writes the item's own fields into the open sub-item. This is a different overload of
          // Write, chosen by the ShopItem argument type, not a recursive call to this method.
          net_proto_serializer_6.Write(current, dest);
          // Closes the sub-item and completes its length prefix. Start and End calls must pair up
          // in strict nested order; without EndSubItem the length would stay unset and every later
          // field would be misread.
          ProtoWriter.EndSubItem(token, dest);
        }
      }
    }
    // When normal_items is null the method simply ends, because field 3 is the last thing written.
    // Apart from the exceptions above, this is the only early exit.
    if (obj.normal_items == null)
      return;
    // Uses the same enumeration pattern as advance_items, disposed by using, so normal_items must
    // also stay unchanged while it runs.
    using (global::System.Collections.Generic.List<global::Net.ShopItem>.Enumerator enumerator = obj.normal_items.GetEnumerator())
    {
      // An empty normal_items ends the loop at the first MoveNext and writes no field 3 bytes, the
      // same as null.
      while (enumerator.MoveNext())
      {
        global::Net.ShopItem current = enumerator.Current;
        // The field 3 tag is (3 << 3) | 2 = 26 (0x1A). All of field 2 is written first, so every
        // advance item comes before every normal item in the output, giving for example 0x08 code,
        // 0x12 item, 0x12 item, 0x1A item.
        ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
        // Same Start, Write, End sequence as for field 2. The token from StartSubItem must reach
        // the EndSubItem below before the next item's tag is written.
        SubItemToken token = ProtoWriter.StartSubItem((object) current, dest);
        net_proto_serializer_6.Write(current, dest);
        // Completes this item's length prefix. After the last item the message body is complete,
        // and the method returns with dest positioned after the final byte of field 3.
        ProtoWriter.EndSubItem(token, dest);
      }
    }
  }
}
