/*
 * Reads an S2C_ItemCombine message from a protobuf-net ProtoReader, taking one field header at a
 * time until the reader reports none left. Field 1 is read as a 32-bit integer and turned into an
 * ErrorCode through an explicit switch. Fields 2 to 5 are nested messages: each is read by the
 * Read overload for its type, between a StartSubItem and EndSubItem pair, and then stored on the
 * instance. Any other field number is skipped. The result object is created only when it is first
 * needed and is registered with NoteObject, so a caller may pass null or an existing object to
 * merge into.
 */
using Net;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	/// <summary>
	/// When an existing instance is passed in, only the fields present in the stream are written to
	/// it, so members missing from the stream keep their earlier values. When null is passed in, a
	/// new object is built, including for a message that contains no fields at all.
	/// </summary>
	private static global::Net.S2C_ItemCombine Read(global::Net.S2C_ItemCombine instance, global::ProtoBuf.ProtoReader source)
	{
		// Declared outside the loop, so every occurrence of field 1 reuses this variable. Each
		// declared case of the inner switch assigns it before it is copied to errorCode.
		global::Net.ErrorCode value2 = default(global::Net.ErrorCode);
		int num;
		// The loop ends when ReadFieldHeader returns 0, which marks the end of the current message
		// or of the length-limited sub-item this call was started in. The positive field number it
		// returns picks the branch below.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Field numbers 1 to 5 have their own branches, and every other number goes to the
			// default branch. Each branch first makes sure the instance exists, so the object is
			// created and noted before any of its data is read.
			switch (num)
			{
			// Handles field numbers this message does not declare. The instance is still created
			// here, so a message made only of unknown fields does not return null.
			default:
				if (instance == null)
				{
					global::Net.S2C_ItemCombine s2C_ItemCombine = (instance = new global::Net.S2C_ItemCombine());
					// Registers the new object with the reader at the moment it is created, before
					// any nested data is read into it.
					ProtoReader.NoteObject(s2C_ItemCombine, source);
				}
				// Consumes the unknown field's payload according to its wire type, so the next
				// ReadFieldHeader starts at a real header and the stream does not lose its place.
				source.SkipField();
				break;
			// Field 1 carries the error code as a plain integer on the wire.
			case 1:
			{
				if (instance == null)
				{
					global::Net.S2C_ItemCombine s2C_ItemCombine2 = (instance = new global::Net.S2C_ItemCombine());
					ProtoReader.NoteObject(s2C_ItemCombine2, source);
				}
				global::Net.S2C_ItemCombine s2C_ItemCombine3 = instance;
				// Reads the raw integer. The switch below then maps it: for example, a wire value
				// of 3 becomes ErrorCode.ItemChoice and a value of -1 becomes
				// ErrorCode.InvalidErrorCode.
				int num2 = source.ReadInt32();
				// Each accepted wire number has its own case instead of a cast to the enum. As a
				// result, only -1 through 162 are accepted, and any other number, such as 163 or
				// -2, reaches the default branch at the end of the switch.
				switch (num2)
				{
				case -1:
					// -1 is the only negative wire value this mapping accepts.
					value2 = global::Net.ErrorCode.InvalidErrorCode;
					break;
				case 0:
					value2 = global::Net.ErrorCode.Success;
					break;
				case 1:
					value2 = global::Net.ErrorCode.ItemNotFound;
					break;
				case 2:
					value2 = global::Net.ErrorCode.ItemPlaceFull;
					break;
				case 3:
					value2 = global::Net.ErrorCode.ItemChoice;
					break;
				case 4:
					value2 = global::Net.ErrorCode.ItemCantSell;
					break;
				case 5:
					value2 = global::Net.ErrorCode.ItemCantUse;
					break;
				case 6:
					value2 = global::Net.ErrorCode.ItemUseTypeError;
					break;
				case 7:
					value2 = global::Net.ErrorCode.ItemCountError;
					break;
				case 8:
					value2 = global::Net.ErrorCode.NotHaveEnoughStone;
					break;
				case 9:
					value2 = global::Net.ErrorCode.NotHaveEnoughGold;
					break;
				case 10:
					value2 = global::Net.ErrorCode.NotHaveEnoughTicket;
					break;
				case 11:
					value2 = global::Net.ErrorCode.NotHaveEnoughCard;
					break;
				case 12:
					value2 = global::Net.ErrorCode.NotHaveEnoughCard2;
					break;
				case 13:
					value2 = global::Net.ErrorCode.HavePasser;
					break;
				case 14:
					value2 = global::Net.ErrorCode.NotHaveEquipPasser;
					break;
				case 15:
					value2 = global::Net.ErrorCode.AlreadyHaveEquipPasser;
					break;
				case 16:
					value2 = global::Net.ErrorCode.NotHavePasser;
					break;
				case 17:
					value2 = global::Net.ErrorCode.NotYourPasser;
					break;
				case 18:
					value2 = global::Net.ErrorCode.PasserPerhaps;
					break;
				case 19:
					value2 = global::Net.ErrorCode.PasserMaxLv;
					break;
				case 20:
					value2 = global::Net.ErrorCode.PasserEquiped;
					break;
				case 21:
					value2 = global::Net.ErrorCode.PasserTypeError;
					break;
				case 22:
					value2 = global::Net.ErrorCode.PasserSkillMax;
					break;
				case 23:
					value2 = global::Net.ErrorCode.EquipmentMaxLv;
					break;
				case 24:
					value2 = global::Net.ErrorCode.GemPosError;
					break;
				case 25:
					value2 = global::Net.ErrorCode.GemPosFull;
					break;
				case 26:
					value2 = global::Net.ErrorCode.GemNotFound;
					break;
				case 27:
					value2 = global::Net.ErrorCode.GemSeriesError;
					break;
				case 28:
					value2 = global::Net.ErrorCode.Gem5Full4Can;
					break;
				case 29:
					value2 = global::Net.ErrorCode.GemHaveUp;
					break;
				case 30:
					value2 = global::Net.ErrorCode.CanTransParentNot;
					break;
				case 31:
					value2 = global::Net.ErrorCode.GemMergeLvError;
					break;
				case 32:
					value2 = global::Net.ErrorCode.GemTransparentError;
					break;
				case 33:
					value2 = global::Net.ErrorCode.GemHoleMustBigger1;
					break;
				case 34:
					value2 = global::Net.ErrorCode.GemEquipPosError;
					break;
				case 35:
					value2 = global::Net.ErrorCode.GemEquipPosNotFound;
					break;
				case 36:
					value2 = global::Net.ErrorCode.EquipNotFound;
					break;
				case 37:
					value2 = global::Net.ErrorCode.EquipEquiped;
					break;
				case 38:
					value2 = global::Net.ErrorCode.EquipBuffMax;
					break;
				case 39:
					value2 = global::Net.ErrorCode.EquipNameLenError;
					break;
				case 40:
					value2 = global::Net.ErrorCode.EquipBuffNotFound;
					break;
				case 41:
					value2 = global::Net.ErrorCode.EquipBuffError;
					break;
				case 42:
					value2 = global::Net.ErrorCode.EquipCostError;
					break;
				case 43:
					value2 = global::Net.ErrorCode.EquipApplyError;
					break;
				case 44:
					value2 = global::Net.ErrorCode.SendEmailError;
					break;
				case 45:
					value2 = global::Net.ErrorCode.AlreadyReceive;
					break;
				case 46:
					value2 = global::Net.ErrorCode.FightInexist;
					break;
				case 47:
					value2 = global::Net.ErrorCode.NotInWorldMap;
					break;
				case 48:
					value2 = global::Net.ErrorCode.MailNotInBag;
					break;
				case 49:
					value2 = global::Net.ErrorCode.MailAlreayRead;
					break;
				case 50:
					value2 = global::Net.ErrorCode.UnionDonateNotFound;
					break;
				case 51:
					value2 = global::Net.ErrorCode.UnionDonateMax;
					break;
				case 52:
					value2 = global::Net.ErrorCode.UnionDonateNotFinished;
					break;
				case 53:
					value2 = global::Net.ErrorCode.UnionDonateNoContribution;
					break;
				case 54:
					value2 = global::Net.ErrorCode.UnionDonateError;
					break;
				case 55:
					value2 = global::Net.ErrorCode.ActivityNotOpen;
					break;
				case 56:
					value2 = global::Net.ErrorCode.ActivityDonZero;
					break;
				case 57:
					value2 = global::Net.ErrorCode.UnionDonateRequestMax;
					break;
				case 58:
					value2 = global::Net.ErrorCode.UnionDonateWeekMax;
					break;
				case 59:
					value2 = global::Net.ErrorCode.UnionDonateErrorLight;
					break;
				case 60:
					value2 = global::Net.ErrorCode.GemEquiped;
					break;
				case 61:
					value2 = global::Net.ErrorCode.GemEquipedLv;
					break;
				case 62:
					value2 = global::Net.ErrorCode.GemPosNotFound;
					break;
				case 63:
					value2 = global::Net.ErrorCode.NotHaveEnoughMedal;
					break;
				case 64:
					value2 = global::Net.ErrorCode.WeekMaxReceive;
					break;
				case 65:
					value2 = global::Net.ErrorCode.ExchangeSoldOut;
					break;
				case 66:
					value2 = global::Net.ErrorCode.ExchangeError;
					break;
				case 67:
					value2 = global::Net.ErrorCode.NotHavPasterAddition;
					break;
				case 68:
					value2 = global::Net.ErrorCode.NotHavPasterExistenceTime;
					break;
				case 69:
					value2 = global::Net.ErrorCode.NotHavPasterLevelUp;
					break;
				case 70:
					value2 = global::Net.ErrorCode.NotHavPasterEquipped;
					break;
				case 71:
					value2 = global::Net.ErrorCode.PasterPosition;
					break;
				case 72:
					value2 = global::Net.ErrorCode.PasterCantEquip;
					break;
				case 73:
					value2 = global::Net.ErrorCode.PasterCardEquipped;
					break;
				case 74:
					value2 = global::Net.ErrorCode.NotHavePasterSkill;
					break;
				case 75:
					value2 = global::Net.ErrorCode.PasterSkillAlike1;
					break;
				case 76:
					value2 = global::Net.ErrorCode.PasterSkillAlike2;
					break;
				case 77:
					value2 = global::Net.ErrorCode.NotHaveEnoughPasterCount;
					break;
				case 78:
					value2 = global::Net.ErrorCode.MaxPasterFragment;
					break;
				case 79:
					value2 = global::Net.ErrorCode.NotPasterFragment;
					break;
				case 80:
					value2 = global::Net.ErrorCode.NotHaveEnoughPastFragment;
					break;
				case 81:
					value2 = global::Net.ErrorCode.PasterAdditionPosError;
					break;
				case 82:
					value2 = global::Net.ErrorCode.PasterAdditionPosEquipped;
					break;
				case 83:
					value2 = global::Net.ErrorCode.PasterAdditionLvNotError;
					break;
				case 84:
					value2 = global::Net.ErrorCode.PasterAdditionPaotyError;
					break;
				case 85:
					value2 = global::Net.ErrorCode.PasterUnlock;
					break;
				case 86:
					value2 = global::Net.ErrorCode.PasterSkillAlike;
					break;
				case 87:
					value2 = global::Net.ErrorCode.PasterSkillPos;
					break;
				case 88:
					value2 = global::Net.ErrorCode.PasterSkillPosLocked;
					break;
				case 89:
					value2 = global::Net.ErrorCode.PasterSkillPosCantUse;
					break;
				case 90:
					value2 = global::Net.ErrorCode.NotHaveEnoughPasterMedal;
					break;
				case 91:
					value2 = global::Net.ErrorCode.PowerOneDelRequestMax;
					break;
				case 92:
					value2 = global::Net.ErrorCode.PowerOneDelAlreadyCompelte;
					break;
				case 93:
					value2 = global::Net.ErrorCode.PowerOneDelHaveGifted;
					break;
				case 94:
					value2 = global::Net.ErrorCode.PowerOneHelpMax;
					break;
				case 95:
					value2 = global::Net.ErrorCode.PasterFragmentOther;
					break;
				case 96:
					value2 = global::Net.ErrorCode.MultiChapterMapInvalidID;
					break;
				case 97:
					value2 = global::Net.ErrorCode.MultiChapterMapNotOpen;
					break;
				case 98:
					value2 = global::Net.ErrorCode.MultiChapterRewardsInvalidID;
					break;
				case 99:
					value2 = global::Net.ErrorCode.MultiChapterRewardsNotOpen;
					break;
				case 100:
					value2 = global::Net.ErrorCode.MultiChapterRewardsReceived;
					break;
				case 101:
					value2 = global::Net.ErrorCode.MultiChapterMapLocked;
					break;
				case 102:
					value2 = global::Net.ErrorCode.MultiChapterMapCantSweep;
					break;
				case 103:
					value2 = global::Net.ErrorCode.MultiChapterMapStarEnough;
					break;
				case 104:
					value2 = global::Net.ErrorCode.MultichapterRewardsFinish;
					break;
				case 105:
					value2 = global::Net.ErrorCode.MultichapterRewardsNotFinish;
					break;
				case 106:
					value2 = global::Net.ErrorCode.NoMonthCard;
					break;
				case 107:
					value2 = global::Net.ErrorCode.HadMonthCardToday;
					break;
				case 108:
					value2 = global::Net.ErrorCode.NotMeetThroughChapterCondition;
					break;
				case 109:
					value2 = global::Net.ErrorCode.NotFoundThroughChapter;
					break;
				case 110:
					value2 = global::Net.ErrorCode.ReceivedThroughChapterReward;
					break;
				case 111:
					value2 = global::Net.ErrorCode.ResetThroughChapterOutofTime;
					break;
				case 112:
					value2 = global::Net.ErrorCode.ResetThroughChapterNotInWeek;
					break;
				case 113:
					value2 = global::Net.ErrorCode.StarChallengeStatus;
					break;
				case 114:
					value2 = global::Net.ErrorCode.RushPrice;
					break;
				case 115:
					value2 = global::Net.ErrorCode.RushCount;
					break;
				case 116:
					value2 = global::Net.ErrorCode.OweMax;
					break;
				case 117:
					value2 = global::Net.ErrorCode.StarEnegyNotEnough;
					break;
				case 118:
					value2 = global::Net.ErrorCode.UnionFestivalCanntReverse;
					break;
				case 119:
					value2 = global::Net.ErrorCode.UnionFestivalCanntBet;
					break;
				case 120:
					value2 = global::Net.ErrorCode.UnionDoDieHaveEnoughNot;
					break;
				case 121:
					value2 = global::Net.ErrorCode.WishBoxNotFound;
					break;
				case 122:
					value2 = global::Net.ErrorCode.LotteryCountInsufficient;
					break;
				case 123:
					value2 = global::Net.ErrorCode.AccelerateCountInsufficient;
					break;
				case 124:
					value2 = global::Net.ErrorCode.MonsterGroup;
					break;
				case 125:
					value2 = global::Net.ErrorCode.NewSkillNew;
					break;
				case 126:
					value2 = global::Net.ErrorCode.NewSkillNotFound;
					break;
				case 127:
					value2 = global::Net.ErrorCode.WishBoxSlotNotFound;
					break;
				case 128:
					value2 = global::Net.ErrorCode.AssistNotState;
					break;
				case 129:
					value2 = global::Net.ErrorCode.HaveAQuestNoSubmit;
					break;
				case 130:
					value2 = global::Net.ErrorCode.ExchangeNotFound;
					break;
				case 131:
					value2 = global::Net.ErrorCode.ExchangeCountLack;
					break;
				case 132:
					value2 = global::Net.ErrorCode.HaveExchangeTimesLimit;
					break;
				case 133:
					value2 = global::Net.ErrorCode.ExchangeForbiden;
					break;
				case 134:
					value2 = global::Net.ErrorCode.IdipFuseLock;
					break;
				case 135:
					value2 = global::Net.ErrorCode.SellGivingItemForbiden;
					break;
				case 136:
					value2 = global::Net.ErrorCode.SetProvinceFailedNotEmpty;
					break;
				case 137:
					value2 = global::Net.ErrorCode.CardBagIsFull;
					break;
				case 138:
					value2 = global::Net.ErrorCode.ChangeNameContainsSpecil;
					break;
				case 139:
					value2 = global::Net.ErrorCode.NotEnoughAwake;
					break;
				case 140:
					value2 = global::Net.ErrorCode.NotEnoughGoldBet;
					break;
				case 141:
					value2 = global::Net.ErrorCode.BetExceedMax;
					break;
				case 142:
					value2 = global::Net.ErrorCode.AwardSendComplete;
					break;
				case 143:
					value2 = global::Net.ErrorCode.MonthCardPurchased;
					break;
				case 144:
					value2 = global::Net.ErrorCode.MonthCardNotReachedPos;
					break;
				case 145:
					value2 = global::Net.ErrorCode.NotStarBox;
					break;
				case 146:
					value2 = global::Net.ErrorCode.NotStarQuest;
					break;
				case 147:
					value2 = global::Net.ErrorCode.NotOpenStarActivity;
					break;
				case 148:
					value2 = global::Net.ErrorCode.StarActivityRequestMax;
					break;
				case 149:
					value2 = global::Net.ErrorCode.StarActivityWeekMax;
					break;
				case 150:
					value2 = global::Net.ErrorCode.NotEnableChatTime;
					break;
				case 151:
					value2 = global::Net.ErrorCode.NotEnableSameMessageTime;
					break;
				case 152:
					value2 = global::Net.ErrorCode.AlreadyAuth;
					break;
				case 153:
					value2 = global::Net.ErrorCode.NotInDoubleCoinActivity;
					break;
				case 154:
					value2 = global::Net.ErrorCode.ConditionNotEnough;
					break;
				case 155:
					value2 = global::Net.ErrorCode.AlreadyGetAward;
					break;
				case 156:
					value2 = global::Net.ErrorCode.CoinMaxed;
					break;
				case 157:
					value2 = global::Net.ErrorCode.NotInConditionPromoteActivity;
					break;
				case 158:
					value2 = global::Net.ErrorCode.PromoteConditionNotEnough;
					break;
				case 159:
					value2 = global::Net.ErrorCode.PromoteAlreadyGetAward;
					break;
				case 160:
					value2 = global::Net.ErrorCode.NotExChangeTitleActive;
					break;
				case 161:
					value2 = global::Net.ErrorCode.ExChangeActiveError;
					break;
				case 162:
					value2 = global::Net.ErrorCode.ExChangeDuplicate;
					break;
				// Covers every wire number that has no case above.
				default:
					// Passes the enum type and the rejected number to the reader, which reports
					// the out-of-range value.
					source.ThrowEnumException(typeof(global::Net.ErrorCode), num2);
					break;
				}
				// The code is stored only after the switch has finished. If field 1 appears more
				// than once in the stream, the last occurrence decides the final value.
				s2C_ItemCombine3.errorCode = value2;
				break;
			}
			// Field 2 is a nested Item message, stored in use_item.
			case 2:
			{
				if (instance == null)
				{
					global::Net.S2C_ItemCombine s2C_ItemCombine4 = (instance = new global::Net.S2C_ItemCombine());
					ProtoReader.NoteObject(s2C_ItemCombine4, source);
				}
				global::Net.S2C_ItemCombine s2C_ItemCombine5 = instance;
				// The current use_item is handed to the nested Read, so data from the stream is
				// merged into an Item that is already present instead of replacing it outright.
				global::Net.Item item = instance.use_item;
				// StartSubItem reads the length prefix and limits the reader to the nested
				// message's bytes. The token it returns must be handed back to EndSubItem in the
				// same branch.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// Calls the Read overload chosen by the static type Net.Item. This nested read
				// stops at the sub-item boundary set by StartSubItem.
				global::Net.Item item2 = Read(item, source);
				// Closes the sub-item scope and restores the outer message's limit. Skipping this
				// call, or calling it before the nested Read finishes, would leave the outer loop
				// reading from the wrong position.
				ProtoReader.EndSubItem(token, source);
				// The member is overwritten only when the nested read returned an object, so a
				// null result leaves the existing use_item untouched.
				if (item2 != null)
				{
					s2C_ItemCombine5.use_item = item2;
				}
				break;
			}
			// Field 3 is a nested CardFull message. It follows the same steps as field 2: read
			// into the current add_card, then store the result if it is not null.
			case 3:
			{
				if (instance == null)
				{
					global::Net.S2C_ItemCombine s2C_ItemCombine6 = (instance = new global::Net.S2C_ItemCombine());
					ProtoReader.NoteObject(s2C_ItemCombine6, source);
				}
				global::Net.S2C_ItemCombine s2C_ItemCombine7 = instance;
				global::Net.CardFull cardFull = instance.add_card;
				// Starts a new length-limited scope for this field. The token is local to this
				// case block, just like the one in the field 2 branch.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// Calls the CardFull overload of Read, with the existing add_card as the starting
				// value.
				global::Net.CardFull cardFull2 = Read(cardFull, source);
				ProtoReader.EndSubItem(token, source);
				// A null result leaves add_card as it was before this field was read.
				if (cardFull2 != null)
				{
					s2C_ItemCombine7.add_card = cardFull2;
				}
				break;
			}
			// Field 4 is a nested Weapon message, handled with the same steps: open the sub-item,
			// read into add_weapon, close the sub-item, then store the result.
			case 4:
			{
				if (instance == null)
				{
					global::Net.S2C_ItemCombine s2C_ItemCombine8 = (instance = new global::Net.S2C_ItemCombine());
					ProtoReader.NoteObject(s2C_ItemCombine8, source);
				}
				global::Net.S2C_ItemCombine s2C_ItemCombine9 = instance;
				global::Net.Weapon weapon = instance.add_weapon;
				// The sub-item scope must enclose the whole nested read so that the Weapon fields
				// cannot read past their own length prefix.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The Weapon overload of Read receives the current add_weapon, so fields already
				// set on it are kept unless the stream provides new values.
				global::Net.Weapon weapon2 = Read(weapon, source);
				ProtoReader.EndSubItem(token, source);
				// add_weapon is replaced only by a non-null result.
				if (weapon2 != null)
				{
					s2C_ItemCombine9.add_weapon = weapon2;
				}
				break;
			}
			// Field 5 is a nested Equipment message and is the last declared field. It is handled
			// the same way as fields 2 to 4.
			case 5:
			{
				if (instance == null)
				{
					global::Net.S2C_ItemCombine s2C_ItemCombine10 = (instance = new global::Net.S2C_ItemCombine());
					ProtoReader.NoteObject(s2C_ItemCombine10, source);
				}
				global::Net.S2C_ItemCombine s2C_ItemCombine11 = instance;
				global::Net.Equipment equipment = instance.add_equipment;
				// Opens the length-limited scope for the Equipment bytes. EndSubItem below closes
				// it before control goes back to the outer loop.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// The Equipment overload of Read is given the current add_equipment to fill.
				global::Net.Equipment equipment2 = Read(equipment, source);
				ProtoReader.EndSubItem(token, source);
				// A null result leaves add_equipment as it was.
				if (equipment2 != null)
				{
					s2C_ItemCombine11.add_equipment = equipment2;
				}
				break;
			}
			}
		}
		// Reached when no field created the instance, for example an empty or zero-length message
		// read with a null instance. In that case a default object is still created and noted
		// here.
		if (instance == null)
		{
			global::Net.S2C_ItemCombine s2C_ItemCombine12 = (instance = new global::Net.S2C_ItemCombine());
			ProtoReader.NoteObject(s2C_ItemCombine12, source);
		}
		// The returned object is either the caller's instance with the stream's fields merged in,
		// or the one created above.
		return instance;
	}
}
