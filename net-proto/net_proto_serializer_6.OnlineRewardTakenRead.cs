/*
 * Deserializes an S2C_OnlineRewardTaken message from a protobuf-net ProtoReader by hand, one field
 * at a time, without reflection. Field 1 is read as a varint and translated into a Net.ErrorCode
 * through an explicit switch. Fields 2 and 3 are nested messages read through the Read overloads
 * for onlineReward and DropReward between StartSubItem and EndSubItem. Unknown fields are skipped.
 * The message object is created lazily and registered with the reader the first time it is needed,
 * so a caller may pass null or an existing instance to merge into.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using PB=global::ProtoBuf;
using pb=global::ProtoBuf;
public sealed partial class net_proto_serializer_6 : TypeModel {
	/// <summary>
	/// Returns the instance passed in, filled or updated from the stream, or a new one if null was
	/// passed. Existing values are kept unless the stream carries the matching field, which gives
	/// protobuf merge semantics: fields present in the stream overwrite or merge, absent ones stay
	/// as they were.
	/// </summary>
	private static Net.S2C_OnlineRewardTaken Read(Net.S2C_OnlineRewardTaken instance, ProtoReader source) {
        // Shared by both sub-message cases. Each StartSubItem is matched by its own EndSubItem
        // before the next field header is read, so one token variable is enough.
        pb::SubItemToken token_;
		// ReadFieldHeader returns 0 at the end of the message, or at the end of the current
		// sub-item when this call is nested. That ends the loop. Fields may arrive in any order
		// and may repeat.
		while (source.ReadFieldHeader() > 0)
			switch (source.FieldNumber) {
				// Field 1 holds the error code as a plain int32 varint.
				case 1:
					// The instance is created and noted with the reader only when it is still
					// null, so reference tracking sees one object per message. The braced block
					// after the if statement is not its body: the if ends at the semicolon, so the
					// block runs on every field-1 read.
					if (instance == null) ProtoReader.NoteObject(instance = new Net.S2C_OnlineRewardTaken(), source); {
						Net.S2C_OnlineRewardTaken objRef = instance;
						Net.ErrorCode valueRef = default(Net.ErrorCode);
						// A negative enum value such as -1 is encoded as a ten-byte varint.
						// ReadInt32 brings it back to -1, which the first case below then matches.
						int rawValue = source.ReadInt32();
						// Each raw number is mapped to the enum member explicitly, not cast, so
						// only the listed values are accepted. For example, a raw value of 55
						// yields AlreadyReceiveReward and 0 yields OK.
						switch(rawValue) {
							case -1: valueRef = global::Net.ErrorCode.UnknownError; break;
							case 0: valueRef = global::Net.ErrorCode.OK; break;
							case 1: valueRef = global::Net.ErrorCode.MustBeLoggedin; break;
							case 2: valueRef = global::Net.ErrorCode.OkButReturned; break;
							case 3: valueRef = global::Net.ErrorCode.ProtoCrcMissing; break;
							case 4: valueRef = global::Net.ErrorCode.IncorrentProtoInfo; break;
							case 5: valueRef = global::Net.ErrorCode.NotRightProtocolVersion; break;
							case 6: valueRef = global::Net.ErrorCode.ContainsInvalidKeyword; break;
							case 7: valueRef = global::Net.ErrorCode.IncorrctNamelength; break;
							case 8: valueRef = global::Net.ErrorCode.NameDuplicated; break;
							case 9: valueRef = global::Net.ErrorCode.PermissionDenied; break;
							case 10: valueRef = global::Net.ErrorCode.CurrencyNotEnough; break;
							case 11: valueRef = global::Net.ErrorCode.ParamError; break;
							case 12: valueRef = global::Net.ErrorCode.ItemNumNotEnough; break;
							case 13: valueRef = global::Net.ErrorCode.GridEnough; break;
							case 14: valueRef = global::Net.ErrorCode.UserNotExits; break;
							case 15: valueRef = global::Net.ErrorCode.CannotGetThatEmail; break;
							case 16: valueRef = global::Net.ErrorCode.ItemNotEnoughToAddToBag; break;
							case 17: valueRef = global::Net.ErrorCode.FoodEnough; break;
							case 18: valueRef = global::Net.ErrorCode.DestinationNotUnlocked; break;
							case 19: valueRef = global::Net.ErrorCode.VipLevelNotEnough; break;
							case 20: valueRef = global::Net.ErrorCode.ISSAccessTokenError; break;
							case 21: valueRef = global::Net.ErrorCode.ISSFunctionOff; break;
							case 22: valueRef = global::Net.ErrorCode.ILLEGAL_CHARACTERS; break;
							case 23: valueRef = global::Net.ErrorCode.RoleTreasureBoxFull; break;
							case 24: valueRef = global::Net.ErrorCode.AdventureNotExist; break;
							case 25: valueRef = global::Net.ErrorCode.HasJoinedAdventure; break;
							case 26: valueRef = global::Net.ErrorCode.OpponentBusy; break;
							case 27: valueRef = global::Net.ErrorCode.AdventureNotStarted; break;
							case 28: valueRef = global::Net.ErrorCode.AdventureHasEnded; break;
							case 29: valueRef = global::Net.ErrorCode.HavenNotOpened; break;
							case 30: valueRef = global::Net.ErrorCode.IdCardNotMatchRealName; break;
							case 31: valueRef = global::Net.ErrorCode.AccountOrPasswordTooLong; break;
							case 32: valueRef = global::Net.ErrorCode.AccountOrPasswordIllegal; break;
							case 33: valueRef = global::Net.ErrorCode.IdCardOrRealNameIllegal; break;
							case 34: valueRef = global::Net.ErrorCode.WriteIdCardFail; break;
							case 35: valueRef = global::Net.ErrorCode.FlashDeviceVerifyFail; break;
							case 36: valueRef = global::Net.ErrorCode.AccountAlreadyRegisted; break;
							case 37: valueRef = global::Net.ErrorCode.AccountOrPasswordError; break;
							case 38: valueRef = global::Net.ErrorCode.GetRegistInfoFail; break;
							case 39: valueRef = global::Net.ErrorCode.GetLoginInfoFail; break;
							case 40: valueRef = global::Net.ErrorCode.ParseFlashIdFail; break;
							case 41: valueRef = global::Net.ErrorCode.AccountDisabled; break;
							case 42: valueRef = global::Net.ErrorCode.ChangePwdCodeTimeout; break;
							case 43: valueRef = global::Net.ErrorCode.RegisterStep1NotDone; break;
							case 44: valueRef = global::Net.ErrorCode.IdCardUsedReachLimit; break;
							case 45: valueRef = global::Net.ErrorCode.CodeTimeout; break;
							case 46: valueRef = global::Net.ErrorCode.RequestTooOften; break;
							case 47: valueRef = global::Net.ErrorCode.CodeNotExist; break;
							case 48: valueRef = global::Net.ErrorCode.OldPasswordError; break;
							case 49: valueRef = global::Net.ErrorCode.OldIdCardError; break;
							case 50: valueRef = global::Net.ErrorCode.MobileNotBid; break;
							case 51: valueRef = global::Net.ErrorCode.StartGameFail; break;
							case 52: valueRef = global::Net.ErrorCode.IdCardHasBeenUsed; break;
							case 53: valueRef = global::Net.ErrorCode.ActivityNotExist; break;
							case 54: valueRef = global::Net.ErrorCode.MessageExpired; break;
							case 55: valueRef = global::Net.ErrorCode.AlreadyReceiveReward; break;
							case 56: valueRef = global::Net.ErrorCode.ActivityAlreadyBegin; break;
							case 57: valueRef = global::Net.ErrorCode.ActivityAlreadyEnd; break;
							case 58: valueRef = global::Net.ErrorCode.AlreadyReceiveHeadFrame; break;
							case 59: valueRef = global::Net.ErrorCode.ItemCanNotBeSold; break;
							case 60: valueRef = global::Net.ErrorCode.ActivityClosed; break;
							case 61: valueRef = global::Net.ErrorCode.TaskRewardAlreadyTaken; break;
							case 62: valueRef = global::Net.ErrorCode.NotFormationMe; break;
							case 63: valueRef = global::Net.ErrorCode.NotFormationSelect; break;
							case 64: valueRef = global::Net.ErrorCode.CanNotRepeatInviteTeamMember; break;
							case 65: valueRef = global::Net.ErrorCode.FriendRequestCanNotExceedTwenety; break;
							case 66: valueRef = global::Net.ErrorCode.OtherSideMessageBoxFull; break;
							case 67: valueRef = global::Net.ErrorCode.RecordHasBeenInStrangerList; break;
							case 68: valueRef = global::Net.ErrorCode.RecordHasBeenInFriendReuqestList; break;
							case 69: valueRef = global::Net.ErrorCode.RecordHasBeenInBlackList; break;
							case 70: valueRef = global::Net.ErrorCode.AlreadyPresent; break;
							case 71: valueRef = global::Net.ErrorCode.AlreadyDone; break;
							case 72: valueRef = global::Net.ErrorCode.AlbumLimited; break;
							case 73: valueRef = global::Net.ErrorCode.AlreadyGoSpaceStation; break;
							// No named member is used for this value, so the raw number is cast to
							// the enum type directly. The field still receives 74.
							case 74: valueRef = (global::Net.ErrorCode)(74); break;
							case 75: valueRef = global::Net.ErrorCode.StandOrRiseFail; break;
							case 76: valueRef = global::Net.ErrorCode.HadDone; break;
							case 77: valueRef = global::Net.ErrorCode.HadFinish; break;
							case 78: valueRef = global::Net.ErrorCode.EquipMismatch; break;
							case 79: valueRef = global::Net.ErrorCode.AdventurePlayOut; break;
							case 80: valueRef = global::Net.ErrorCode.CannotGiveGift; break;
							case 81: valueRef = global::Net.ErrorCode.NormalAirshipNotOpen; break;
							case 82: valueRef = global::Net.ErrorCode.SuperAirshipNotOpen; break;
							case 83: valueRef = global::Net.ErrorCode.GoddessNotActive; break;
							case 84: valueRef = global::Net.ErrorCode.AlreadyGetGoddess; break;
							case 85: valueRef = global::Net.ErrorCode.ADVENTURE_NOT_IN_ACTIVITY_TIME; break;
							case 86: valueRef = global::Net.ErrorCode.FriendsNumEnough; break;
							case 87: valueRef = global::Net.ErrorCode.OtherSideRequestListFull; break;
							case 88: valueRef = global::Net.ErrorCode.FriendInMyFriendList; break;
							case 89: valueRef = global::Net.ErrorCode.CannotAddMe; break;
							case 90: valueRef = global::Net.ErrorCode.NotInMyFriendList; break;
							case 91: valueRef = global::Net.ErrorCode.RequestNotExist; break;
							case 92: valueRef = global::Net.ErrorCode.NotMyFriend; break;
							case 93: valueRef = global::Net.ErrorCode.NotPresent; break;
							case 94: valueRef = global::Net.ErrorCode.NotFinish; break;
							case 95: valueRef = global::Net.ErrorCode.NotTutorial; break;
							case 96: valueRef = global::Net.ErrorCode.CCGeyserRuneCoolingDown; break;
							case 97: valueRef = global::Net.ErrorCode.DeployShipStateError; break;
							case 98: valueRef = global::Net.ErrorCode.DeployShipNotMatch; break;
							case 99: valueRef = global::Net.ErrorCode.PetExist; break;
							// As with 74, the raw number 100 is cast straight to the enum type.
							case 100: valueRef = (global::Net.ErrorCode)(100); break;
							case 101: valueRef = global::Net.ErrorCode.HavenWorkerLevelMax; break;
							case 102: valueRef = global::Net.ErrorCode.HavenActivityMapFull; break;
							case 103: valueRef = global::Net.ErrorCode.HavenActivityMapNotEnough; break;
							case 104: valueRef = global::Net.ErrorCode.WorkerRepairing; break;
							case 105: valueRef = global::Net.ErrorCode.WorkerNotRest; break;
							case 106: valueRef = global::Net.ErrorCode.NotEmpty; break;
							case 107: valueRef = global::Net.ErrorCode.CannotBeTransformed; break;
							case 108: valueRef = global::Net.ErrorCode.CCEquipBeyondLevel; break;
							case 109: valueRef = global::Net.ErrorCode.CCCannotBuildMissionBlock; break;
							case 110: valueRef = global::Net.ErrorCode.CCKitchenRecoup; break;
							case 111: valueRef = global::Net.ErrorCode.HasSameTeamWorker; break;
							case 112: valueRef = global::Net.ErrorCode.CCEquipStuffEnough; break;
							case 113: valueRef = global::Net.ErrorCode.CCShopNextNotOpen; break;
							case 114: valueRef = global::Net.ErrorCode.CCShopReopenTimesNotEnough; break;
							case 115: valueRef = global::Net.ErrorCode.PetLevelMax; break;
							case 116: valueRef = global::Net.ErrorCode.NotAttack; break;
							case 117: valueRef = global::Net.ErrorCode.OutpostNotOpen; break;
							case 118: valueRef = global::Net.ErrorCode.SwitchDestNotOpen; break;
							case 119: valueRef = global::Net.ErrorCode.OutpostHasDestroyed; break;
							case 120: valueRef = global::Net.ErrorCode.OutpostHasNoOil; break;
							case 121: valueRef = global::Net.ErrorCode.MapUnfolded; break;
							case 122: valueRef = global::Net.ErrorCode.ShopSoldOut; break;
							case 123: valueRef = global::Net.ErrorCode.ActivityModuleClosed; break;
							case 124: valueRef = global::Net.ErrorCode.SigninCoolDown; break;
							case 125: valueRef = global::Net.ErrorCode.PetIsShining; break;
							case 126: valueRef = global::Net.ErrorCode.OutpostNotSet; break;
							case 127: valueRef = global::Net.ErrorCode.OutpostNotHarvest; break;
							case 128: valueRef = global::Net.ErrorCode.SeasonBanAdventure; break;
							case 129: valueRef = global::Net.ErrorCode.FashionSlotOpen; break;
							case 130: valueRef = global::Net.ErrorCode.CityLevelMax; break;
							case 131: valueRef = global::Net.ErrorCode.MainTargetReceived; break;
							case 132: valueRef = global::Net.ErrorCode.CannotReadMail; break;
							case 133: valueRef = global::Net.ErrorCode.DifGuildSpaceStation; break;
							case 134: valueRef = global::Net.ErrorCode.NotDifAdventure; break;
							case 135: valueRef = global::Net.ErrorCode.GuildMemberFull; break;
							case 136: valueRef = global::Net.ErrorCode.PetNumFull; break;
							case 137: valueRef = global::Net.ErrorCode.NotNewAdventure; break;
							case 138: valueRef = global::Net.ErrorCode.AlreadyReceiveSkin; break;
							case 139: valueRef = global::Net.ErrorCode.SendGiftForbidden; break;
							case 140: valueRef = global::Net.ErrorCode.GiftNotEnough; break;
							case 141: valueRef = global::Net.ErrorCode.RegisterGiftNotFound; break;
							case 142: valueRef = global::Net.ErrorCode.RegisterCodeInvalid; break;
							case 143: valueRef = global::Net.ErrorCode.BossCantUnlock; break;
							case 144: valueRef = global::Net.ErrorCode.BossCantTurnOn; break;
							case 145: valueRef = global::Net.ErrorCode.NotInTimes; break;
							case 146: valueRef = global::Net.ErrorCode.BossDamageFinish; break;
							case 147: valueRef = global::Net.ErrorCode.BossHasNoFuelForFight; break;
							case 148: valueRef = global::Net.ErrorCode.BossHasNoFuelForSweep; break;
							case 149: valueRef = global::Net.ErrorCode.BossSweepFinish; break;
							case 150: valueRef = global::Net.ErrorCode.BossCantAntiBZK; break;
							case 151: valueRef = global::Net.ErrorCode.ExchangedDoneHasAwarded; break;
							case 152: valueRef = global::Net.ErrorCode.ExchangedFull; break;
							case 153: valueRef = global::Net.ErrorCode.AlreadyOver; break;
							case 154: valueRef = global::Net.ErrorCode.NotAbleReceive; break;
							case 155: valueRef = global::Net.ErrorCode.LackStaffRmb; break;
							case 156: valueRef = global::Net.ErrorCode.ObjectRemoved; break;
							case 157: valueRef = global::Net.ErrorCode.UnlockingShip; break;
							case 158: valueRef = global::Net.ErrorCode.OutpostConditionNotMeet; break;
							case 159: valueRef = global::Net.ErrorCode.NotAttackableGoods; break;
							case 160: valueRef = global::Net.ErrorCode.AttackableGoodNotExist; break;
							case 161: valueRef = global::Net.ErrorCode.OutpostNotAble; break;
							case 162: valueRef = global::Net.ErrorCode.OutpostNotGrow; break;
							// Any value outside the listed cases, such as 163 or -2, makes the
							// reader throw an enum exception. The field is not assigned in that
							// case.
							default: source.ThrowEnumException(typeof(Net.ErrorCode), rawValue); break;
						}
						// If field 1 appears more than once in the stream, each occurrence
						// overwrites the previous one, so the last value wins.
						objRef.errorCode = valueRef;
					} break;
				// Field 2 is a length-prefixed nested onlineReward message.
				case 2:
					if (instance == null) ProtoReader.NoteObject(instance = new Net.S2C_OnlineRewardTaken(), source);
					// The current value is handed to the nested reader so that a repeated or
					// merged field 2 extends the existing object instead of replacing it.
					Net.onlineReward prevfield_0 = instance.online_reward;
					// StartSubItem reads the length prefix and limits the reader to that many
					// bytes. The nested Read then stops at the sub-message boundary instead of
					// consuming the outer message's later fields.
					token_ = ProtoReader.StartSubItem(source);
					{
						Net.onlineReward custclsRef = prevfield_0;
						// Dispatches to the Read overload for Net.onlineReward in this partial
						// class, passing the previous value, which may be null.
						Net.onlineReward codeRef = Read(custclsRef, source);
							// The field is overwritten only with a non-null result, so a null
							// return leaves any earlier value in place.
							if (codeRef != null) {
								instance.online_reward = codeRef;
							}
					}
					// EndSubItem closes the length-limited region opened above and restores the
					// outer message's limit. It must use the token from the matching StartSubItem.
					ProtoReader.EndSubItem(token_, source);
					break;
				// Field 3 is a nested DropReward message and is read with the same merge pattern
				// as field 2.
				case 3:
					if (instance == null) ProtoReader.NoteObject(instance = new Net.S2C_OnlineRewardTaken(), source);
					// The existing reward object is passed in so that repeated field-3 occurrences
					// merge into it.
					Net.DropReward prevfield_1 = instance.reward;
					token_ = ProtoReader.StartSubItem(source);
					{
						Net.DropReward custclsRef = prevfield_1;
						// Dispatches to the Read overload for Net.DropReward, bounded by the
						// sub-item opened just before.
						Net.DropReward codeRef = Read(custclsRef, source);
							// As with field 2, a null result never clears an existing reward.
							if (codeRef != null) {
								instance.reward = codeRef;
							}
					}
					// Closes the DropReward sub-item so the loop resumes reading this message's
					// field headers at the right position.
					ProtoReader.EndSubItem(token_, source);
					break;
				// Field numbers other than 1, 2 and 3 are not treated as errors.
				default:
					// Even a message made only of unknown fields still produces a registered
					// instance.
					if (instance == null) ProtoReader.NoteObject(instance = new Net.S2C_OnlineRewardTaken(), source);
					// SkipField uses the wire type from the header just read to step over the
					// field's bytes. Without it the next header read would start in the middle of
					// that field's data.
					source.SkipField();
					break;
			}
		// An empty message, where the loop never runs, still yields a new instance here. A null is
		// never returned.
		if (instance == null) ProtoReader.NoteObject(instance = new Net.S2C_OnlineRewardTaken(), source);
		// When called for a nested message, the caller's EndSubItem check runs after this return.
		return instance;
	}

}
