/*
 * Decodes an S2C_GetTown message from a protobuf-net reader. Only field number 1, the error code,
 * is read; every other field is skipped. Read loops over field headers until the reader reports
 * the end of the message. It creates the target object the first time it is needed and registers
 * it with the reader as soon as it exists. The wire integer for the error code is checked against
 * an explicit list of accepted values, and it is copied onto the object only after that check
 * passes; any other integer makes the reader throw. A caller may pass an existing instance to be
 * filled in place, or null to receive a new one.
 */
using Net;
  // Serializer for type: Net.S2C_GetTown, signature: 

  public sealed partial class net_proto_serializer_6 : global::ProtoBuf.Meta.TypeModel
  {


    /// <summary>
    /// Expects source to be positioned at the start of this message's fields. If value is non-null,
    /// it is updated in place: fields absent from the wire keep whatever they held, and only
    /// errorCode is overwritten, and only when field 1 appears. The returned instance is never
    /// null, because each exit path creates one if none exists yet.
    /// </summary>
    private static global::Net.S2C_GetTown Read(global::Net.S2C_GetTown value, global::ProtoBuf.ProtoReader source)
    {
      // Holds the most recently decoded code. Its default is never stored on its own, because the
      // assignment to the object runs only after the switch below has accepted a wire value. It is
      // declared outside the loop, so if field 1 appears more than once, each occurrence
      // overwrites the last and the final one wins.
      global::Net.ErrorCode errorCode = default(global::Net.ErrorCode);
      int num;
      // ReadFieldHeader returns the number of the next field and returns 0 at the end of the
      // message, which ends the loop. The body runs once per field, in wire order, and the switch
      // on the field number picks the handler.
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
        // Field 1 carries the error code as a varint. For example, the bytes 0x08 0x11 decode as
        // header 0x08 (field 1, varint wire type) followed by 0x11 = 17, which reaches the
        // NotEnoughGold case below.
        case 1:
        {
          // Creates the instance on first use and passes it to NoteObject before any payload is
          // read, so the reader's object tracking sees the instance at the moment it is created.
          // Later fields reuse it, because value is no longer null.
          if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::Net.S2C_GetTown(), source);
          // Refers to the same object as value, typed for the field assignment after the switch.
          global::Net.S2C_GetTown obj = (global::Net.S2C_GetTown)value;
          // Consumes the varint payload of field 1 as a signed 32-bit integer, so a negative
          // number on the wire, such as -1, comes back as a negative int.
          int enumValue = source.ReadInt32();
          // Acts as a whitelist rather than a translation. Each case assigns the same number it
          // matched, so an accepted integer passes through unchanged. The only effect of the
          // switch is to reject integers that have no case.
          switch (enumValue)
          {
            // -1 is accepted by its literal value rather than by a named member. It is stored
            // through an unchecked cast, so it reaches the object as the raw number -1.
            case -1: errorCode = unchecked((global::Net.ErrorCode)(-1));break;
            // From here on, each case compares the wire value with a member's numeric value and
            // stores the constant next to it. The stored constants run consecutively from 0 for
            // Success.
            case (int)global::Net.ErrorCode.Success: errorCode = (global::Net.ErrorCode)0;break;
            case (int)global::Net.ErrorCode.Fail: errorCode = (global::Net.ErrorCode)1;break;
            case (int)global::Net.ErrorCode.UnknownErrorCode: errorCode = (global::Net.ErrorCode)2;break;
            case (int)global::Net.ErrorCode.SignInRequired: errorCode = (global::Net.ErrorCode)3;break;
            case (int)global::Net.ErrorCode.UsernameExists: errorCode = (global::Net.ErrorCode)4;break;
            case (int)global::Net.ErrorCode.UsernameNotCorrectFormat: errorCode = (global::Net.ErrorCode)5;break;
            case (int)global::Net.ErrorCode.HashNotCorrectFormat: errorCode = (global::Net.ErrorCode)6;break;
            case (int)global::Net.ErrorCode.UsernameOrHashIncorrect: errorCode = (global::Net.ErrorCode)7;break;
            case (int)global::Net.ErrorCode.NicknameExists: errorCode = (global::Net.ErrorCode)8;break;
            case (int)global::Net.ErrorCode.NicknameNotCorrectFormat: errorCode = (global::Net.ErrorCode)9;break;
            case (int)global::Net.ErrorCode.AlreadySignedIn: errorCode = (global::Net.ErrorCode)10;break;
            case (int)global::Net.ErrorCode.SignInFailed: errorCode = (global::Net.ErrorCode)11;break;
            case (int)global::Net.ErrorCode.UnknownResource: errorCode = (global::Net.ErrorCode)12;break;
            case (int)global::Net.ErrorCode.CanNotGetResource: errorCode = (global::Net.ErrorCode)13;break;
            case (int)global::Net.ErrorCode.NotEnoughUserLevel: errorCode = (global::Net.ErrorCode)14;break;
            case (int)global::Net.ErrorCode.UserLevelOverflow: errorCode = (global::Net.ErrorCode)15;break;
            case (int)global::Net.ErrorCode.NotEnoughResource: errorCode = (global::Net.ErrorCode)16;break;
            case (int)global::Net.ErrorCode.NotEnoughGold: errorCode = (global::Net.ErrorCode)17;break;
            case (int)global::Net.ErrorCode.NotEnoughStone: errorCode = (global::Net.ErrorCode)18;break;
            case (int)global::Net.ErrorCode.NotEnoughGas: errorCode = (global::Net.ErrorCode)19;break;
            case (int)global::Net.ErrorCode.UnknownMessage: errorCode = (global::Net.ErrorCode)20;break;
            case (int)global::Net.ErrorCode.MessageNotFitValidation: errorCode = (global::Net.ErrorCode)21;break;
            case (int)global::Net.ErrorCode.UnknownTownId: errorCode = (global::Net.ErrorCode)22;break;
            case (int)global::Net.ErrorCode.UnknownTownLocation: errorCode = (global::Net.ErrorCode)23;break;
            case (int)global::Net.ErrorCode.UnknownTownBuildingId: errorCode = (global::Net.ErrorCode)24;break;
            case (int)global::Net.ErrorCode.UnknownTownBuildingLocation: errorCode = (global::Net.ErrorCode)25;break;
            case (int)global::Net.ErrorCode.UnknownTownBuildingType: errorCode = (global::Net.ErrorCode)26;break;
            case (int)global::Net.ErrorCode.TownInformationNotFound: errorCode = (global::Net.ErrorCode)27;break;
            case (int)global::Net.ErrorCode.TownBuildingInformationNotFound: errorCode = (global::Net.ErrorCode)28;break;
            case (int)global::Net.ErrorCode.NotSamePlayerTown: errorCode = (global::Net.ErrorCode)29;break;
            case (int)global::Net.ErrorCode.CanNotAddTownBuildingToLocation: errorCode = (global::Net.ErrorCode)30;break;
            case (int)global::Net.ErrorCode.CanNotFindTownToAddTownBuilding: errorCode = (global::Net.ErrorCode)31;break;
            case (int)global::Net.ErrorCode.TownLocationIsNotEmpty: errorCode = (global::Net.ErrorCode)32;break;
            case (int)global::Net.ErrorCode.TownBuildingLocationIsNotEmpty: errorCode = (global::Net.ErrorCode)33;break;
            case (int)global::Net.ErrorCode.CanNotCreateTownBuilding: errorCode = (global::Net.ErrorCode)34;break;
            case (int)global::Net.ErrorCode.CanNotCreateTown: errorCode = (global::Net.ErrorCode)35;break;
            case (int)global::Net.ErrorCode.AttackPlayerIdIsEmpty: errorCode = (global::Net.ErrorCode)36;break;
            // The cases continue in ascending order of the stored constant, one per member, and
            // there is no fall-through between them.
            case (int)global::Net.ErrorCode.AttackedPlayerDoesNotExist: errorCode = (global::Net.ErrorCode)37;break;
            case (int)global::Net.ErrorCode.AttackedPlayerSystemMessageTooLarge: errorCode = (global::Net.ErrorCode)38;break;
            case (int)global::Net.ErrorCode.SelectedUnitsIsEmpty: errorCode = (global::Net.ErrorCode)39;break;
            case (int)global::Net.ErrorCode.PlayerIsNotInClan: errorCode = (global::Net.ErrorCode)40;break;
            case (int)global::Net.ErrorCode.ClanIdIsEmpty: errorCode = (global::Net.ErrorCode)41;break;
            case (int)global::Net.ErrorCode.ClanIdIsNotEmptyToCreate: errorCode = (global::Net.ErrorCode)42;break;
            case (int)global::Net.ErrorCode.ClanNameIsTooLarge: errorCode = (global::Net.ErrorCode)43;break;
            case (int)global::Net.ErrorCode.ClanDescriptionIsTooLarge: errorCode = (global::Net.ErrorCode)44;break;
            case (int)global::Net.ErrorCode.PlayerIsClanLeader: errorCode = (global::Net.ErrorCode)45;break;
            case (int)global::Net.ErrorCode.PlayerIsNotClanMember: errorCode = (global::Net.ErrorCode)46;break;
            case (int)global::Net.ErrorCode.PlayerCanNotKickSelf: errorCode = (global::Net.ErrorCode)47;break;
            case (int)global::Net.ErrorCode.PlayerIsNotClanLeader: errorCode = (global::Net.ErrorCode)48;break;
            case (int)global::Net.ErrorCode.ClanNameIsEmpty: errorCode = (global::Net.ErrorCode)49;break;
            case (int)global::Net.ErrorCode.ClanNameIsNotEmpty: errorCode = (global::Net.ErrorCode)50;break;
            case (int)global::Net.ErrorCode.PlayerAlreadyJoinedClan: errorCode = (global::Net.ErrorCode)51;break;
            case (int)global::Net.ErrorCode.PlayerAlreadyAppliedToClan: errorCode = (global::Net.ErrorCode)52;break;
            case (int)global::Net.ErrorCode.PlayerAlreadyInvited: errorCode = (global::Net.ErrorCode)53;break;
            case (int)global::Net.ErrorCode.ClanDescriptionIsEmptyBeforeUpdate: errorCode = (global::Net.ErrorCode)54;break;
            case (int)global::Net.ErrorCode.ClanDescriptionIsTooLargeToUpdate: errorCode = (global::Net.ErrorCode)55;break;
            case (int)global::Net.ErrorCode.UpdatedClanNameIsEmpty: errorCode = (global::Net.ErrorCode)56;break;
            case (int)global::Net.ErrorCode.UpdatedClanNameIsTooLarge: errorCode = (global::Net.ErrorCode)57;break;
            case (int)global::Net.ErrorCode.DestinationLevelIsEmpty: errorCode = (global::Net.ErrorCode)58;break;
            case (int)global::Net.ErrorCode.OutOfRange: errorCode = (global::Net.ErrorCode)59;break;
            case (int)global::Net.ErrorCode.ResourceIdNotSet: errorCode = (global::Net.ErrorCode)60;break;
            case (int)global::Net.ErrorCode.YouAlreadySearchingForUser: errorCode = (global::Net.ErrorCode)61;break;
            case (int)global::Net.ErrorCode.CanNotFindUnitProperty: errorCode = (global::Net.ErrorCode)62;break;
            case (int)global::Net.ErrorCode.CanNotFindUnitCategory: errorCode = (global::Net.ErrorCode)63;break;
            case (int)global::Net.ErrorCode.LootLimitExceeded: errorCode = (global::Net.ErrorCode)64;break;
            case (int)global::Net.ErrorCode.IncorrectClanName: errorCode = (global::Net.ErrorCode)65;break;
            case (int)global::Net.ErrorCode.IncorrectClanDescription: errorCode = (global::Net.ErrorCode)66;break;
            case (int)global::Net.ErrorCode.IncorrectClanId: errorCode = (global::Net.ErrorCode)67;break;
            case (int)global::Net.ErrorCode.PlayerAlreadyCalledForHelp: errorCode = (global::Net.ErrorCode)68;break;
            case (int)global::Net.ErrorCode.NotEnoughHelpCallAvailable: errorCode = (global::Net.ErrorCode)69;break;
            case (int)global::Net.ErrorCode.ClanIdNotFound: errorCode = (global::Net.ErrorCode)70;break;
            case (int)global::Net.ErrorCode.CanNotFindClanToLeave: errorCode = (global::Net.ErrorCode)71;break;
            case (int)global::Net.ErrorCode.PlayerDoesNotHaveEnoughResourceForAttackTax: errorCode = (global::Net.ErrorCode)72;break;
            case (int)global::Net.ErrorCode.CanNotFindAttackMapLocationTypeProperty: errorCode = (global::Net.ErrorCode)73;break;
            case (int)global::Net.ErrorCode.AttackArmyCountExceededMaxCount: errorCode = (global::Net.ErrorCode)74;break;
            case (int)global::Net.ErrorCode.RouteNotFoundFromSourceToDestination: errorCode = (global::Net.ErrorCode)75;break;
            case (int)global::Net.ErrorCode.UnExpectedErrorWhenUsingTiledMap: errorCode = (global::Net.ErrorCode)76;break;
            // Adding a member to ErrorCode without adding a matching case here means any message
            // carrying that value will throw in the default branch instead of decoding.
            case (int)global::Net.ErrorCode.NotEnoughMoney: errorCode = (global::Net.ErrorCode)77;break;
            case (int)global::Net.ErrorCode.NotEnoughFreeSlot: errorCode = (global::Net.ErrorCode)78;break;
            case (int)global::Net.ErrorCode.NotEnoughMoneyForBuySlot: errorCode = (global::Net.ErrorCode)79;break;
            case (int)global::Net.ErrorCode.UnknownSlot: errorCode = (global::Net.ErrorCode)80;break;
            case (int)global::Net.ErrorCode.UnderSlotCannotUpgrade: errorCode = (global::Net.ErrorCode)81;break;
            case (int)global::Net.ErrorCode.UpgradeTimeIsNotOver: errorCode = (global::Net.ErrorCode)82;break;
            case (int)global::Net.ErrorCode.GetUpgradeTimeFailed: errorCode = (global::Net.ErrorCode)83;break;
            case (int)global::Net.ErrorCode.LevelMissmatch: errorCode = (global::Net.ErrorCode)84;break;
            case (int)global::Net.ErrorCode.CanNotFindUnitSlot: errorCode = (global::Net.ErrorCode)85;break;
            case (int)global::Net.ErrorCode.NotEnoughMoneyForUpgrade: errorCode = (global::Net.ErrorCode)86;break;
            case (int)global::Net.ErrorCode.CanNotFindSpellSlot: errorCode = (global::Net.ErrorCode)87;break;
            case (int)global::Net.ErrorCode.CanNotFindBuildingSlot: errorCode = (global::Net.ErrorCode)88;break;
            case (int)global::Net.ErrorCode.AlreadyFreeSlot: errorCode = (global::Net.ErrorCode)89;break;
            case (int)global::Net.ErrorCode.CanNotMoveUnitSlotToBuildingSlot: errorCode = (global::Net.ErrorCode)90;break;
            case (int)global::Net.ErrorCode.ICanNotBeBlank: errorCode = (global::Net.ErrorCode)91;break;
            case (int)global::Net.ErrorCode.NotExisting: errorCode = (global::Net.ErrorCode)92;break;
            case (int)global::Net.ErrorCode.Bankrupt: errorCode = (global::Net.ErrorCode)93;break;
            case (int)global::Net.ErrorCode.InvalidTransaction: errorCode = (global::Net.ErrorCode)94;break;
            case (int)global::Net.ErrorCode.FiltersEmpty: errorCode = (global::Net.ErrorCode)95;break;
            case (int)global::Net.ErrorCode.FilterComparisonOptionEmpty: errorCode = (global::Net.ErrorCode)96;break;
            case (int)global::Net.ErrorCode.FilterBaseFieldNameEmpty: errorCode = (global::Net.ErrorCode)97;break;
            case (int)global::Net.ErrorCode.FilterValueEmpty: errorCode = (global::Net.ErrorCode)98;break;
            case (int)global::Net.ErrorCode.SortByFiledNameEmpty: errorCode = (global::Net.ErrorCode)99;break;
            case (int)global::Net.ErrorCode.RankOutOfReach: errorCode = (global::Net.ErrorCode)100;break;
            case (int)global::Net.ErrorCode.AttackLogsOutOfReach: errorCode = (global::Net.ErrorCode)101;break;
            case (int)global::Net.ErrorCode.AttackLogsIndexNotSet: errorCode = (global::Net.ErrorCode)102;break;
            case (int)global::Net.ErrorCode.HelpGivenPlayerIdEmpty: errorCode = (global::Net.ErrorCode)103;break;
            case (int)global::Net.ErrorCode.GiveHelpPlayerIdEmpty: errorCode = (global::Net.ErrorCode)104;break;
            case (int)global::Net.ErrorCode.PlayerIdEmpty: errorCode = (global::Net.ErrorCode)105;break;
            case (int)global::Net.ErrorCode.GoldValueTooLargeForBackend: errorCode = (global::Net.ErrorCode)106;break;
            case (int)global::Net.ErrorCode.CanNotFindStatistics: errorCode = (global::Net.ErrorCode)107;break;
            case (int)global::Net.ErrorCode.CanNotFindRankingStatistics: errorCode = (global::Net.ErrorCode)108;break;
            case (int)global::Net.ErrorCode.TownBuildingIsNotBuildable: errorCode = (global::Net.ErrorCode)109;break;
            case (int)global::Net.ErrorCode.CanNotCrossMultipleMap: errorCode = (global::Net.ErrorCode)110;break;
            case (int)global::Net.ErrorCode.TownBuildingL30IsAlreadyBuilt: errorCode = (global::Net.ErrorCode)111;break;
            case (int)global::Net.ErrorCode.CanNotUnlockTypeLockInformationTrapBuilding: errorCode = (global::Net.ErrorCode)112;break;
            case (int)global::Net.ErrorCode.TownBuildingL30IsRequired: errorCode = (global::Net.ErrorCode)113;break;
            case (int)global::Net.ErrorCode.GemValueTooLargeForBackend: errorCode = (global::Net.ErrorCode)114;break;
            case (int)global::Net.ErrorCode.CapacityValueTooLargeForBackend: errorCode = (global::Net.ErrorCode)115;break;
            case (int)global::Net.ErrorCode.NotEnoughGem: errorCode = (global::Net.ErrorCode)116;break;
            // The stored constants stay consecutive through this stretch, so the position of a
            // case in the list equals the number it stores.
            case (int)global::Net.ErrorCode.AllMineAreFull: errorCode = (global::Net.ErrorCode)117;break;
            case (int)global::Net.ErrorCode.UnitPropertyIdEmpty: errorCode = (global::Net.ErrorCode)118;break;
            case (int)global::Net.ErrorCode.UnitVariationIdEmpty: errorCode = (global::Net.ErrorCode)119;break;
            case (int)global::Net.ErrorCode.PlayerLockTypeEmpty: errorCode = (global::Net.ErrorCode)120;break;
            case (int)global::Net.ErrorCode.PlayerLockIsValid: errorCode = (global::Net.ErrorCode)121;break;
            case (int)global::Net.ErrorCode.PlayerLockIsNeededToBeExists: errorCode = (global::Net.ErrorCode)122;break;
            case (int)global::Net.ErrorCode.PlayerLockEntryIsNotExists: errorCode = (global::Net.ErrorCode)123;break;
            case (int)global::Net.ErrorCode.CanNotChargeShortageForPvp: errorCode = (global::Net.ErrorCode)124;break;
            case (int)global::Net.ErrorCode.CanNotFindParameters: errorCode = (global::Net.ErrorCode)125;break;
            case (int)global::Net.ErrorCode.ParameterIdIsNotSet: errorCode = (global::Net.ErrorCode)126;break;
            case (int)global::Net.ErrorCode.ParameterValueIsNotSet: errorCode = (global::Net.ErrorCode)127;break;
            case (int)global::Net.ErrorCode.ParameterIdIsNotValid: errorCode = (global::Net.ErrorCode)128;break;
            case (int)global::Net.ErrorCode.AttendanceLastIn: errorCode = (global::Net.ErrorCode)129;break;
            case (int)global::Net.ErrorCode.CanNotFindMap: errorCode = (global::Net.ErrorCode)130;break;
            case (int)global::Net.ErrorCode.CanNotFindTokenAttackMapLocationType: errorCode = (global::Net.ErrorCode)131;break;
            case (int)global::Net.ErrorCode.CanNotFindUnitsAttacked: errorCode = (global::Net.ErrorCode)132;break;
            case (int)global::Net.ErrorCode.AttackLogIdIsNotSet: errorCode = (global::Net.ErrorCode)133;break;
            case (int)global::Net.ErrorCode.AttackLogOwnerIdIsNotSet: errorCode = (global::Net.ErrorCode)134;break;
            case (int)global::Net.ErrorCode.AttackLogTypeIsNotSet: errorCode = (global::Net.ErrorCode)135;break;
            case (int)global::Net.ErrorCode.AttackLogJsonIsNotSet: errorCode = (global::Net.ErrorCode)136;break;
            case (int)global::Net.ErrorCode.TublrNameIsEmpty: errorCode = (global::Net.ErrorCode)137;break;
            case (int)global::Net.ErrorCode.TublrPasswordIsEmpty: errorCode = (global::Net.ErrorCode)138;break;
            case (int)global::Net.ErrorCode.TublrEmailIsEmpty: errorCode = (global::Net.ErrorCode)139;break;
            case (int)global::Net.ErrorCode.TublrProvinceIsEmpty: errorCode = (global::Net.ErrorCode)140;break;
            case (int)global::Net.ErrorCode.MessageContentIsEmpty: errorCode = (global::Net.ErrorCode)141;break;
            case (int)global::Net.ErrorCode.ZeroUnitsAttacked: errorCode = (global::Net.ErrorCode)142;break;
            case (int)global::Net.ErrorCode.StatisticsNotMatch: errorCode = (global::Net.ErrorCode)143;break;
            case (int)global::Net.ErrorCode.BuildingPropertyExperienceNotMatch: errorCode = (global::Net.ErrorCode)144;break;
            case (int)global::Net.ErrorCode.ResourcesCapacityWithLootNotMatch: errorCode = (global::Net.ErrorCode)145;break;
            case (int)global::Net.ErrorCode.ResourcesTaxWithLootNotMatch: errorCode = (global::Net.ErrorCode)146;break;
            case (int)global::Net.ErrorCode.BuildingNameIsIncorrect: errorCode = (global::Net.ErrorCode)147;break;
            case (int)global::Net.ErrorCode.ClanResearchNameIsIncorrect: errorCode = (global::Net.ErrorCode)148;break;
            case (int)global::Net.ErrorCode.UnitTypeIsIncorrect: errorCode = (global::Net.ErrorCode)149;break;
            case (int)global::Net.ErrorCode.UnitVariationIdIsIncorrect: errorCode = (global::Net.ErrorCode)150;break;
            case (int)global::Net.ErrorCode.AttackWithChangedProperty: errorCode = (global::Net.ErrorCode)151;break;
            case (int)global::Net.ErrorCode.MustDonateClanResearchInfoSameWithClan: errorCode = (global::Net.ErrorCode)152;break;
            case (int)global::Net.ErrorCode.AttackLimitExceeded: errorCode = (global::Net.ErrorCode)153;break;
            case (int)global::Net.ErrorCode.AttackPvPCannotProceed: errorCode = (global::Net.ErrorCode)154;break;
            case (int)global::Net.ErrorCode.AttackPvECannotProceed: errorCode = (global::Net.ErrorCode)155;break;
            case (int)global::Net.ErrorCode.AttackChallengeCannotProceed: errorCode = (global::Net.ErrorCode)156;break;
            case (int)global::Net.ErrorCode.TownBuildingNotUpgradeable: errorCode = (global::Net.ErrorCode)157;break;
            case (int)global::Net.ErrorCode.WrongPluginUsageAttempt: errorCode = (global::Net.ErrorCode)158;break;
            case (int)global::Net.ErrorCode.CannotDownloadFile: errorCode = (global::Net.ErrorCode)159;break;
            case (int)global::Net.ErrorCode.CannotCancelProcessingFile: errorCode = (global::Net.ErrorCode)160;break;
            case (int)global::Net.ErrorCode.CantStartState: errorCode = (global::Net.ErrorCode)161;break;
            // This is the highest accepted value, stored as 162. Any larger integer falls to the
            // default branch.
            case (int)global::Net.ErrorCode.CantOpenFileRead: errorCode = (global::Net.ErrorCode)162;break;
            // Any integer without a case, for example 163 or -2, goes to ThrowEnumException along
            // with the enum type and the raw value, which ends the read. Because the assignment
            // below is skipped, the object's errorCode keeps whatever it held before this field.
            default: source.ThrowEnumException(typeof(global::Net.ErrorCode), enumValue); break;
          }
          // Runs only after a case has matched, so the object never receives an integer outside
          // the accepted list, apart from the -1 admitted above.
          obj.errorCode = errorCode;
          // Leaves the field-number switch; the while loop then reads the next field header.
          break;
        }
        // Handles every field number other than 1, including fields this reader has no case for,
        // so that messages carrying extra fields still decode.
        default:
        {
          // Creates and registers the instance even when the message holds only fields that are
          // skipped, so such a message still produces an object rather than null.
          if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::Net.S2C_GetTown(), source);
          // Discards the payload according to the wire type recorded in the header, which leaves
          // the reader on the next field header. Without this call, the next ReadFieldHeader would
          // read payload bytes as if they were a header.
          source.SkipField();
          break;
        }
      }
      // Covers the case where the loop ran zero times, for example a zero-length message with a
      // null value. A fresh instance is then created and registered, with errorCode left at
      // whatever its constructor sets. When value already exists, this line does nothing.
      if (value == null) global::ProtoBuf.ProtoReader.NoteObject(value = new global::Net.S2C_GetTown(), source);
      // The cast only restates the return type; value already holds an S2C_GetTown, either the
      // caller's instance or the one created above.
      return (global::Net.S2C_GetTown)value;
    }


  }

