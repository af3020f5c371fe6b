public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Serializes one Net.S2C_GuildShopBuy into the protobuf stream dest as five fields in
	/// ascending field-number order: the error code (1), an optional item (2), a build point count
	/// (3), and two repeated shop-item lists (4 and 5). The nested Write calls resolve by overload
	/// to the serializers for Net.Item and Net.ShopItem. This method only emits the field headers
	/// and the length-prefix framing for those nested messages and leaves their contents to those
	/// methods.
	/// </summary>
	private static void Write(Net.S2C_GuildShopBuy obj, ProtoBuf.ProtoWriter dest)
	{
		// The check compares exact runtime types, so an instance of a class derived from
		// Net.S2C_GuildShopBuy is rejected rather than written as its base. A null obj also fails
		// here, because GetType on a null reference throws NullReferenceException before any byte
		// is written.
		if (((object)obj).GetType() != typeof(Net.S2C_GuildShopBuy))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_GuildShopBuy), ((object)obj).GetType());
		}
		// The error code is the only field written unconditionally: even C_Error_None is emitted
		// as field 1 with value 0, so a reader always finds field 1 in this message.
		Net.ErrorCode value = obj.errorCode;
		// The field-1 header is written before the value is known to be valid. If the default
		// branch throws, dest already holds a header with no value after it, and the partly
		// written stream should not be used.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Each named member is mapped to an explicit wire number rather than cast, so the bytes
		// depend only on this table and not on the enum's declared numeric values. A member of
		// Net.ErrorCode with no matching case here falls to the default branch and throws.
		switch (value)
		{
		// This is the only negative code. Protobuf sign-extends a negative int32 varint to ten
		// bytes, so this case takes more space than every other code, which need one or two bytes.
		case Net.ErrorCode.C_Error_Unknown:
			ProtoBuf.ProtoWriter.WriteInt32(-1, dest);
			break;
		// Zero marks success and is still written, unlike a zero buildpoint further down.
		case Net.ErrorCode.C_Error_None:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		// The wire numbers rise by one per case in the order listed, from -1 up to 162, so the
		// case order doubles as a check that no number is reused or skipped.
		case Net.ErrorCode.C_DB_Error:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case Net.ErrorCode.C_Error_AccountExist:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case Net.ErrorCode.C_Error_AccountNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case Net.ErrorCode.C_Error_ClientVersionInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case Net.ErrorCode.C_Error_PasswordNotMatch:
			ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case Net.ErrorCode.C_Error_UnBind_Account_Not_Exist:
			ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		case Net.ErrorCode.C_Error_SessionLogin_DirectLoginNotAllowed:
			ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		case Net.ErrorCode.C_Error_ChatItemNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		case Net.ErrorCode.C_Error_MonsterInvoker_FoodInvalid:
			ProtoBuf.ProtoWriter.WriteInt32(9, dest);
			break;
		case Net.ErrorCode.C_Error_6XDan_NotInvited:
			ProtoBuf.ProtoWriter.WriteInt32(10, dest);
			break;
		case Net.ErrorCode.C_Error_Pet_Buy_Not_Distilled:
			ProtoBuf.ProtoWriter.WriteInt32(11, dest);
			break;
		case Net.ErrorCode.C_Shaitu_Mail_Max:
			ProtoBuf.ProtoWriter.WriteInt32(12, dest);
			break;
		case Net.ErrorCode.C_Error_CrossArenaSweep_BannedTodayBySweep:
			ProtoBuf.ProtoWriter.WriteInt32(13, dest);
			break;
		case Net.ErrorCode.C_Error_CrossArenaSweep_BannedTodayBySweepOnce:
			ProtoBuf.ProtoWriter.WriteInt32(14, dest);
			break;
		case Net.ErrorCode.C_Error_IsLocked:
			ProtoBuf.ProtoWriter.WriteInt32(15, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_TimesOver:
			ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_Decompose_Item:
			ProtoBuf.ProtoWriter.WriteInt32(17, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_Fashion:
			ProtoBuf.ProtoWriter.WriteInt32(18, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_Item:
			ProtoBuf.ProtoWriter.WriteInt32(19, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_BattlePower:
			ProtoBuf.ProtoWriter.WriteInt32(20, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_RingPet:
			ProtoBuf.ProtoWriter.WriteInt32(21, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_Name:
			ProtoBuf.ProtoWriter.WriteInt32(22, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_Tao:
			ProtoBuf.ProtoWriter.WriteInt32(23, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_Soul:
			ProtoBuf.ProtoWriter.WriteInt32(24, dest);
			break;
		case Net.ErrorCode.C_Error_FashionReturn_FashionEquipDelay:
			ProtoBuf.ProtoWriter.WriteInt32(25, dest);
			break;
		case Net.ErrorCode.C_Error_OpenServerCharge_Gift_HaveBought:
			ProtoBuf.ProtoWriter.WriteInt32(26, dest);
			break;
		case Net.ErrorCode.C_Error_WeekGift_HaveBought:
			ProtoBuf.ProtoWriter.WriteInt32(27, dest);
			break;
		case Net.ErrorCode.C_Error_WeekGift_HaveReset:
			ProtoBuf.ProtoWriter.WriteInt32(28, dest);
			break;
		case Net.ErrorCode.C_Error_WeekGift_LastWeekCharge:
			ProtoBuf.ProtoWriter.WriteInt32(29, dest);
			break;
		case Net.ErrorCode.C_Error_WeekGift_HaveNoPay:
			ProtoBuf.ProtoWriter.WriteInt32(30, dest);
			break;
		case Net.ErrorCode.C_Error_WeekGift_HaveOpen:
			ProtoBuf.ProtoWriter.WriteInt32(31, dest);
			break;
		case Net.ErrorCode.C_Error_WeekGift_AlreadyTake:
			ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		case Net.ErrorCode.C_Error_WCPartner_CannotBreakApplyInTime:
			ProtoBuf.ProtoWriter.WriteInt32(33, dest);
			break;
		case Net.ErrorCode.C_Error_FlowerRankGroup_Reach_Max:
			ProtoBuf.ProtoWriter.WriteInt32(34, dest);
			break;
		case Net.ErrorCode.C_Error_Boss_Monster_Un_Alive:
			ProtoBuf.ProtoWriter.WriteInt32(35, dest);
			break;
		case Net.ErrorCode.C_Error_Boss_Limit_Count:
			ProtoBuf.ProtoWriter.WriteInt32(36, dest);
			break;
		case Net.ErrorCode.C_Error_Boss_Out_Time:
			ProtoBuf.ProtoWriter.WriteInt32(37, dest);
			break;
		case Net.ErrorCode.C_Error_Buy_Le_Fu_Gift_Error:
			ProtoBuf.ProtoWriter.WriteInt32(38, dest);
			break;
		case Net.ErrorCode.C_Error_Buy_Le_Fu_Gift_Error_Not_Next_Level:
			ProtoBuf.ProtoWriter.WriteInt32(39, dest);
			break;
		case Net.ErrorCode.C_Error_Buy_Le_Fu_Gift_Error_Not_Exist:
			ProtoBuf.ProtoWriter.WriteInt32(40, dest);
			break;
		case Net.ErrorCode.C_Error_Pickup_Le_Fu_Gift_Error:
			ProtoBuf.ProtoWriter.WriteInt32(41, dest);
			break;
		case Net.ErrorCode.C_Error_XingBiaoActivityNull:
			ProtoBuf.ProtoWriter.WriteInt32(42, dest);
			break;
		case Net.ErrorCode.C_Error_BattleAncientDemon_OutOfTime:
			ProtoBuf.ProtoWriter.WriteInt32(43, dest);
			break;
		case Net.ErrorCode.C_Error_BattleAncientDemon_IdRight:
			ProtoBuf.ProtoWriter.WriteInt32(44, dest);
			break;
		case Net.ErrorCode.C_Error_Pvp_Monster_Invalid:
			ProtoBuf.ProtoWriter.WriteInt32(45, dest);
			break;
		case Net.ErrorCode.C_Error_Upgrade_Hh_Skill_Upgrade_Closed:
			ProtoBuf.ProtoWriter.WriteInt32(46, dest);
			break;
		case Net.ErrorCode.C_Error_Upgrade_Hh_Skill_Upgrade_Max:
			ProtoBuf.ProtoWriter.WriteInt32(47, dest);
			break;
		case Net.ErrorCode.C_Error_Qin_Monster_Not_Full:
			ProtoBuf.ProtoWriter.WriteInt32(48, dest);
			break;
		case Net.ErrorCode.C_Error_BattleAncientDemon_BattleOut:
			ProtoBuf.ProtoWriter.WriteInt32(49, dest);
			break;
		case Net.ErrorCode.C_Error_WorldRank_FlowerDifferentGender:
			ProtoBuf.ProtoWriter.WriteInt32(50, dest);
			break;
		case Net.ErrorCode.C_Error_NoPower:
			ProtoBuf.ProtoWriter.WriteInt32(51, dest);
			break;
		// For example, C_Error_NoMoney goes out as tag byte 0x08 (field 1, varint) followed by the
		// single byte 0x34 for 52. Any value up to 127 fits in one byte.
		case Net.ErrorCode.C_Error_NoMoney:
			ProtoBuf.ProtoWriter.WriteInt32(52, dest);
			break;
		case Net.ErrorCode.C_Error_NoItem:
			ProtoBuf.ProtoWriter.WriteInt32(53, dest);
			break;
		case Net.ErrorCode.C_BagSpace_NotEnough:
			ProtoBuf.ProtoWriter.WriteInt32(54, dest);
			break;
		case Net.ErrorCode.C_Error_FriendEnergyGiveTooMuch:
			ProtoBuf.ProtoWriter.WriteInt32(55, dest);
			break;
		case Net.ErrorCode.C_Error_FriendEnergyTakeYet:
			ProtoBuf.ProtoWriter.WriteInt32(56, dest);
			break;
		case Net.ErrorCode.C_Error_EnergyIsGiven:
			ProtoBuf.ProtoWriter.WriteInt32(57, dest);
			break;
		case Net.ErrorCode.C_Error_FriendEnergyTakeTimeNotEnough:
			ProtoBuf.ProtoWriter.WriteInt32(58, dest);
			break;
		case Net.ErrorCode.C_Error_SpellInstance_ParamError:
			ProtoBuf.ProtoWriter.WriteInt32(59, dest);
			break;
		case Net.ErrorCode.C_Error_SpellInstance_NotFind:
			ProtoBuf.ProtoWriter.WriteInt32(60, dest);
			break;
		case Net.ErrorCode.C_Error_SpellFusion_ConditionNotEnough:
			ProtoBuf.ProtoWriter.WriteInt32(61, dest);
			break;
		case Net.ErrorCode.C_Error_SpellBook_Bag_Full:
			ProtoBuf.ProtoWriter.WriteInt32(62, dest);
			break;
		case Net.ErrorCode.C_Error_SpellBook_Item_Not_Exist:
			ProtoBuf.ProtoWriter.WriteInt32(63, dest);
			break;
		case Net.ErrorCode.C_Error_WCPartner_CannotQuitApplyInTime:
			ProtoBuf.ProtoWriter.WriteInt32(64, dest);
			break;
		case Net.ErrorCode.C_Error_Config_Table_Invalid:
			ProtoBuf.ProtoWriter.WriteInt32(65, dest);
			break;
		case Net.ErrorCode.C_Error_Config_Table_MonsterNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(66, dest);
			break;
		case Net.ErrorCode.C_Error_WorldBoss_InFight:
			ProtoBuf.ProtoWriter.WriteInt32(67, dest);
			break;
		case Net.ErrorCode.C_Error_ExchangeTask_TaskNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(68, dest);
			break;
		case Net.ErrorCode.C_Error_ExchangeTask_BagFull:
			ProtoBuf.ProtoWriter.WriteInt32(69, dest);
			break;
		case Net.ErrorCode.C_Error_ExchangeTask_NotSubmitDelay:
			ProtoBuf.ProtoWriter.WriteInt32(70, dest);
			break;
		case Net.ErrorCode.C_Error_NotHeld:
			ProtoBuf.ProtoWriter.WriteInt32(71, dest);
			break;
		case Net.ErrorCode.C_Error_ExchangeTask_Static_NotExist:
			ProtoBuf.ProtoWriter.WriteInt32(72, dest);
			break;
		case Net.ErrorCode.C_Error_ExchangeTask_Param_Error:
			ProtoBuf.ProtoWriter.WriteInt32(73, dest);
			break;
		case Net.ErrorCode.C_Error_ExchangeTask_Day_LimitOver:
			ProtoBuf.ProtoWriter.WriteInt32(74, dest);
			break;
		case Net.ErrorCode.C_Error_SpecialShop_ShopNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(75, dest);
			break;
		case Net.ErrorCode.C_Error_SpecialShop_ItemTypeNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(76, dest);
			break;
		case Net.ErrorCode.C_Error_SpecialShop_ItemNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(77, dest);
			break;
		case Net.ErrorCode.C_Error_SpecialShop_LimitOver:
			ProtoBuf.ProtoWriter.WriteInt32(78, dest);
			break;
		case Net.ErrorCode.C_Error_SpecialShop_RefreshStop:
			ProtoBuf.ProtoWriter.WriteInt32(79, dest);
			break;
		case Net.ErrorCode.C_Error_SpecialShop_RefreshHasDone:
			ProtoBuf.ProtoWriter.WriteInt32(80, dest);
			break;
		case Net.ErrorCode.C_Error_SpecialShop_AllItemLimitOver:
			ProtoBuf.ProtoWriter.WriteInt32(81, dest);
			break;
		case Net.ErrorCode.C_Error_SpecialShop_VipLimitOver:
			ProtoBuf.ProtoWriter.WriteInt32(82, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_KeyNotFound:
			ProtoBuf.ProtoWriter.WriteInt32(83, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_NotMaterial:
			ProtoBuf.ProtoWriter.WriteInt32(84, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_NotOpen:
			ProtoBuf.ProtoWriter.WriteInt32(85, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_StarNotReach:
			ProtoBuf.ProtoWriter.WriteInt32(86, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_NoMonster:
			ProtoBuf.ProtoWriter.WriteInt32(87, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_CardNotReach:
			ProtoBuf.ProtoWriter.WriteInt32(88, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_NotStarted:
			ProtoBuf.ProtoWriter.WriteInt32(89, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_Ended:
			ProtoBuf.ProtoWriter.WriteInt32(90, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_MonsterNotMatch:
			ProtoBuf.ProtoWriter.WriteInt32(91, dest);
			break;
		case Net.ErrorCode.C_Error_Monster_Star_Combine_NoBaseMonster:
			ProtoBuf.ProtoWriter.WriteInt32(92, dest);
			break;
		case Net.ErrorCode.C_Error_Compensate_Ticket:
			ProtoBuf.ProtoWriter.WriteInt32(93, dest);
			break;
		case Net.ErrorCode.C_Error_Have_Retrieve_Items:
			ProtoBuf.ProtoWriter.WriteInt32(94, dest);
			break;
		case Net.ErrorCode.C_Error_ShenSu_Time:
			ProtoBuf.ProtoWriter.WriteInt32(95, dest);
			break;
		case Net.ErrorCode.C_Error_PetEquipment_Piece_Not_Enough:
			ProtoBuf.ProtoWriter.WriteInt32(96, dest);
			break;
		case Net.ErrorCode.C_Error_PetEquipment_Level_Max:
			ProtoBuf.ProtoWriter.WriteInt32(97, dest);
			break;
		case Net.ErrorCode.C_Error_Not_Reach_Level:
			ProtoBuf.ProtoWriter.WriteInt32(98, dest);
			break;
		case Net.ErrorCode.C_Error_SpellLevelUp_Level_Not_Reach:
			ProtoBuf.ProtoWriter.WriteInt32(99, dest);
			break;
		case Net.ErrorCode.C_Error_SpellLevelUp_No_Material:
			ProtoBuf.ProtoWriter.WriteInt32(100, dest);
			break;
		case Net.ErrorCode.C_Error_SpellLevelUp_Max_Level:
			ProtoBuf.ProtoWriter.WriteInt32(101, dest);
			break;
		case Net.ErrorCode.C_Error_Build_Shop_Not_Open:
			ProtoBuf.ProtoWriter.WriteInt32(102, dest);
			break;
		case Net.ErrorCode.C_Error_Build_Shop_Count_Over:
			ProtoBuf.ProtoWriter.WriteInt32(103, dest);
			break;
		case Net.ErrorCode.C_Error_Build_Shop_Level_Not_Match:
			ProtoBuf.ProtoWriter.WriteInt32(104, dest);
			break;
		case Net.ErrorCode.C_Error_AncientDemon_NotFind:
			ProtoBuf.ProtoWriter.WriteInt32(105, dest);
			break;
		case Net.ErrorCode.C_Error_AncientDemon_LeaderLevelNotReach:
			ProtoBuf.ProtoWriter.WriteInt32(106, dest);
			break;
		case Net.ErrorCode.C_Error_AncientDemon_MemberFull:
			ProtoBuf.ProtoWriter.WriteInt32(107, dest);
			break;
		case Net.ErrorCode.C_Error_AncientDemon_NotMonsterNum:
			ProtoBuf.ProtoWriter.WriteInt32(108, dest);
			break;
		case Net.ErrorCode.C_Error_AncientDemon_NotFoundAward:
			ProtoBuf.ProtoWriter.WriteInt32(109, dest);
			break;
		case Net.ErrorCode.C_Error_AncientDemon_UnOpen:
			ProtoBuf.ProtoWriter.WriteInt32(110, dest);
			break;
		case Net.ErrorCode.C_Error_Ainme_Bullet_Max_Count:
			ProtoBuf.ProtoWriter.WriteInt32(111, dest);
			break;
		case Net.ErrorCode.C_Error_Ainme_Bullet_Not_Count:
			ProtoBuf.ProtoWriter.WriteInt32(112, dest);
			break;
		case Net.ErrorCode.C_Error_Anime_Bullet_Not_Exist:
			ProtoBuf.ProtoWriter.WriteInt32(113, dest);
			break;
		case Net.ErrorCode.C_Error_Not_Anime_Bullet_Item:
			ProtoBuf.ProtoWriter.WriteInt32(114, dest);
			break;
		case Net.ErrorCode.C_Error_Anime_Bullet_Not_Channel:
			ProtoBuf.ProtoWriter.WriteInt32(115, dest);
			break;
		case Net.ErrorCode.C_Error_AncientDemon_Is_Out_Of_Time:
			ProtoBuf.ProtoWriter.WriteInt32(116, dest);
			break;
		case Net.ErrorCode.C_Error_Server_Pause_Battle:
			ProtoBuf.ProtoWriter.WriteInt32(117, dest);
			break;
		case Net.ErrorCode.C_Error_CrossArenaSweep_BattleCountToBuy:
			ProtoBuf.ProtoWriter.WriteInt32(118, dest);
			break;
		case Net.ErrorCode.C_Error_BuildShop_BargainTimesOver:
			ProtoBuf.ProtoWriter.WriteInt32(119, dest);
			break;
		case Net.ErrorCode.C_Error_BuildShop_BattlePointNotEnough:
			ProtoBuf.ProtoWriter.WriteInt32(120, dest);
			break;
		case Net.ErrorCode.C_Error_Pet_Fission_Count_MaxLimit:
			ProtoBuf.ProtoWriter.WriteInt32(121, dest);
			break;
		case Net.ErrorCode.C_Error_Maze_Defeat:
			ProtoBuf.ProtoWriter.WriteInt32(122, dest);
			break;
		case Net.ErrorCode.C_Error_Maze_ConfigNull:
			ProtoBuf.ProtoWriter.WriteInt32(123, dest);
			break;
		case Net.ErrorCode.C_Error_Maze_RangeNotMin:
			ProtoBuf.ProtoWriter.WriteInt32(124, dest);
			break;
		case Net.ErrorCode.C_Error_Maze_RangeNotMax:
			ProtoBuf.ProtoWriter.WriteInt32(125, dest);
			break;
		case Net.ErrorCode.C_Error_Maze_FloorNotMax:
			ProtoBuf.ProtoWriter.WriteInt32(126, dest);
			break;
		case Net.ErrorCode.C_Error_Maze_FloorNotMin:
			ProtoBuf.ProtoWriter.WriteInt32(127, dest);
			break;
		// From 128 onward each code needs two varint bytes; C_Error_Maze_BeingQuery at 128 encodes
		// as 0x80 0x01.
		case Net.ErrorCode.C_Error_Maze_BeingQuery:
			ProtoBuf.ProtoWriter.WriteInt32(128, dest);
			break;
		case Net.ErrorCode.C_Error_Maze_NotFloor:
			ProtoBuf.ProtoWriter.WriteInt32(129, dest);
			break;
		case Net.ErrorCode.C_Error_Star_Challege_Not_Stage:
			ProtoBuf.ProtoWriter.WriteInt32(130, dest);
			break;
		case Net.ErrorCode.C_Error_Maze_NotOpening:
			ProtoBuf.ProtoWriter.WriteInt32(131, dest);
			break;
		case Net.ErrorCode.C_Error_Star_Challenge_NotOpening:
			ProtoBuf.ProtoWriter.WriteInt32(132, dest);
			break;
		case Net.ErrorCode.C_Error_BuildBlessing_LevelNotEnough:
			ProtoBuf.ProtoWriter.WriteInt32(133, dest);
			break;
		case Net.ErrorCode.C_Error_BuildBlessing_CountOver:
			ProtoBuf.ProtoWriter.WriteInt32(134, dest);
			break;
		case Net.ErrorCode.C_Error_BuildBlessing_KeyNotFound:
			ProtoBuf.ProtoWriter.WriteInt32(135, dest);
			break;
		case Net.ErrorCode.C_Error_BuildBlessing_IdNotFound:
			ProtoBuf.ProtoWriter.WriteInt32(136, dest);
			break;
		case Net.ErrorCode.C_Error_GuildPVP_Apply_TimeOut:
			ProtoBuf.ProtoWriter.WriteInt32(137, dest);
			break;
		case Net.ErrorCode.C_Error_GuildPVP_Apply_People_Reach_Max:
			ProtoBuf.ProtoWriter.WriteInt32(138, dest);
			break;
		case Net.ErrorCode.C_Error_GuildPVP_Not_Apply:
			ProtoBuf.ProtoWriter.WriteInt32(139, dest);
			break;
		case Net.ErrorCode.C_Error_GuildPVP_Reinforcements_Open:
			ProtoBuf.ProtoWriter.WriteInt32(140, dest);
			break;
		case Net.ErrorCode.C_Error_GuildPVP_Reinforcements_Close:
			ProtoBuf.ProtoWriter.WriteInt32(141, dest);
			break;
		case Net.ErrorCode.C_Error_SoulRefine_NotEnough:
			ProtoBuf.ProtoWriter.WriteInt32(142, dest);
			break;
		case Net.ErrorCode.C_Error_GuildPVP_Name:
			ProtoBuf.ProtoWriter.WriteInt32(143, dest);
			break;
		case Net.ErrorCode.C_Error_GuildPVP_Notice:
			ProtoBuf.ProtoWriter.WriteInt32(144, dest);
			break;
		case Net.ErrorCode.C_Error_GuildPVP_Signature:
			ProtoBuf.ProtoWriter.WriteInt32(145, dest);
			break;
		case Net.ErrorCode.C_Error_Stall_OPULANT_TIMEOUT:
			ProtoBuf.ProtoWriter.WriteInt32(146, dest);
			break;
		case Net.ErrorCode.C_Error_Stall_USEROFFLINE:
			ProtoBuf.ProtoWriter.WriteInt32(147, dest);
			break;
		case Net.ErrorCode.C_Error_Stall_ERRORMONSTER:
			ProtoBuf.ProtoWriter.WriteInt32(148, dest);
			break;
		case Net.ErrorCode.C_Error_Stall_VIPNOTENOUGH:
			ProtoBuf.ProtoWriter.WriteInt32(149, dest);
			break;
		case Net.ErrorCode.C_Error_ZhanHun_Exist:
			ProtoBuf.ProtoWriter.WriteInt32(150, dest);
			break;
		case Net.ErrorCode.C_Error_PetSuperStarLevelMax:
			ProtoBuf.ProtoWriter.WriteInt32(151, dest);
			break;
		case Net.ErrorCode.C_Error_PetSuperStarMaterialError:
			ProtoBuf.ProtoWriter.WriteInt32(152, dest);
			break;
		case Net.ErrorCode.C_Error_Normal_Arena_Not_Open:
			ProtoBuf.ProtoWriter.WriteInt32(153, dest);
			break;
		case Net.ErrorCode.C_Error_Friend_SetAsMilkBrother_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(154, dest);
			break;
		case Net.ErrorCode.C_Error_Friend_AlreadyBrother:
			ProtoBuf.ProtoWriter.WriteInt32(155, dest);
			break;
		case Net.ErrorCode.C_Error_GuildPVP_Not_Open:
			ProtoBuf.ProtoWriter.WriteInt32(156, dest);
			break;
		case Net.ErrorCode.C_Error_Official_Limit:
			ProtoBuf.ProtoWriter.WriteInt32(157, dest);
			break;
		case Net.ErrorCode.C_Error_Official_Cannot_Arrange:
			ProtoBuf.ProtoWriter.WriteInt32(158, dest);
			break;
		case Net.ErrorCode.C_Error_Bind_Item_Failed:
			ProtoBuf.ProtoWriter.WriteInt32(159, dest);
			break;
		case Net.ErrorCode.C_Error_Has_Bind_Item:
			ProtoBuf.ProtoWriter.WriteInt32(160, dest);
			break;
		case Net.ErrorCode.C_Error_Official_OfficialPostNotExist:
			ProtoBuf.ProtoWriter.WriteInt32(161, dest);
			break;
		// This is the last mapped code, at 162. Any member not listed above reaches the default
		// branch instead of being written.
		case Net.ErrorCode.C_Error_Guild_Pvp_Straw_Not_Enough:
			ProtoBuf.ProtoWriter.WriteInt32(162, dest);
			break;
		default:
			// Reached for any value outside the listed members, such as an arbitrary integer cast
			// to Net.ErrorCode. ThrowEnumException raises an exception, so no later field of this
			// message is written.
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
		// item is optional: when it is null, field 2 is left out entirely, so a reader sees no
		// item rather than an empty one.
		Net.Item item = obj.item;
		if (item != null)
		{
			// WireType.String is protobuf's length-delimited wire type, which carries embedded
			// messages as well as text.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
			// StartSubItem opens a length-prefixed region for the nested message. The returned
			// token must be handed to the matching EndSubItem so the writer can record the length
			// of whatever the nested Write produced; the calls must nest in this order.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
			// Resolves to the Net.Item overload, which writes the item's own fields inside the
			// region just opened.
			Write(item, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// buildpoint is skipped when it is 0, so a zero and a missing value look identical on the
		// wire. Any other value, negative ones included, is written.
		int buildpoint = obj.buildpoint;
		if (buildpoint != 0)
		{
			// For example, buildpoint 300 gives tag 0x18 (field 3, varint) followed by 0xAC 0x02,
			// the low seven bits with the continuation bit set and then the remaining 2.
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(buildpoint, dest);
		}
		// A null list and an empty list both produce no field-4 bytes, so a reader cannot tell
		// them apart.
		System.Collections.Generic.List<Net.ShopItem> advance_items = obj.advance_items;
		if (advance_items != null)
		{
			// The List enumerator is a struct used directly. If the list is changed while this
			// loop runs, MoveNext throws InvalidOperationException, so the list must not be
			// modified during serialization.
			System.Collections.Generic.List<Net.ShopItem>.Enumerator enumerator = advance_items.GetEnumerator();
			try
			{
				// Each element becomes its own field-4 record with its own header and length
				// prefix, so the field is repeated and not packed. Three advance items, for
				// example, give three separate field-4 records, written in list order so a reader
				// rebuilds them in the same order.
				while (enumerator.MoveNext())
				{
					Net.ShopItem current = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
					// This uses the same framing as field 2. token2 pairs this element's
					// StartSubItem with its EndSubItem, and each element gets a fresh token.
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
				}
			}
			finally
			{
				// Runs whether the loop finishes or a nested Write throws, just as a foreach over
				// the list would.
				enumerator.Dispose();
			}
		}
		// normal_items is handled exactly like advance_items but under field 5. Both lists hold
		// the same element type, so the separate field numbers are what let a reader put each
		// ShopItem back in the right list.
		System.Collections.Generic.List<Net.ShopItem> normal_items = obj.normal_items;
		if (normal_items != null)
		{
			System.Collections.Generic.List<Net.ShopItem>.Enumerator enumerator2 = normal_items.GetEnumerator();
			try
			{
				while (enumerator2.MoveNext())
				{
					Net.ShopItem current2 = enumerator2.Current;
					// Every field-5 record is written after all field-4 records, so the two lists
					// are never interleaved in the output.
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(current2, dest);
					Write(current2, dest);
					ProtoBuf.ProtoWriter.EndSubItem(token3, dest);
				}
			}
			finally
			{
				// Disposes the second enumerator on every exit path, as for the first list.
				enumerator2.Dispose();
			}
		}
	}
}
