public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes one Net.S2C_LevelRewardTaken into writer as field 1 (the error code as a varint), field
  /// 2 (level_reward, nested) and field 3 (reward, nested). The nested bodies come from other Write
  /// overloads of this same partial class. Each is called inside a sub-item frame opened on the
  /// same writer, so the whole message ends up in one stream with each nested body prefixed by its
  /// length. message must not be null, because its GetType call throws NullReferenceException
  /// before anything is written. The method returns nothing and keeps no state; all of its output
  /// is in writer, which the caller owns and finishes.
  /// </summary>
  private static void Write(Net.S2C_LevelRewardTaken message, ProtoBuf.ProtoWriter writer)
  {
    // The exact-type check rejects subclasses: this writer emits only the fields of this message,
    // so a derived instance would silently lose any extra fields. Throwing keeps serialization of
    // subtypes an explicit error instead.
    if (message.GetType() != typeof (Net.S2C_LevelRewardTaken))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Net.S2C_LevelRewardTaken), message.GetType());
    // Read into a local once, so the switch and the exception in the default branch both see the
    // same value.
    Net.ErrorCode errorCode = message.errorCode;
    // The field header is written before the switch, so an unknown error code throws after the
    // header is already in the output; callers must discard the partial buffer on failure rather
    // than send it.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // Each enum member is mapped to a fixed wire number instead of casting the enum value, so the
    // numbers the client sees depend only on this table, not on the C# enum's underlying values.
    // Adding a member to Net.ErrorCode without a case here makes every reply carrying it throw;
    // the wire numbers must never be renumbered, because the client decodes by number.
    switch (errorCode)
    {
      // InvalidData goes out as -1. A negative Int32 in a varint field is sign-extended to 64
      // bits, so it takes ten bytes on the wire, while 0 to 127 take one byte and 128 to 162 take
      // two.
      case Net.ErrorCode.InvalidData:
        // -1 is sign-extended to 64 set bits. At seven bits per byte that fills nine bytes of 0xFF
        // and leaves a last byte of 0x01, so with its header field 1 becomes eleven bytes: 08 FF
        // FF FF FF FF FF FF FF FF 01.
        ProtoBuf.ProtoWriter.WriteInt32(-1, writer);
        break;
      // None is written as 0, and it is still written explicitly: this writer has no skip for
      // default values, so field 1 is always present in the output, even on success.
      case Net.ErrorCode.None:
        // With None and both nested members null, the whole reply is two bytes, 08 00, and a
        // reader still finds field 1.
        ProtoBuf.ProtoWriter.WriteInt32(0, writer);
        break;
      // C# rejects two case labels with the same constant, so no enum value can reach more than
      // one case. If two member names here shared a value, this switch would not compile. Timeout
      // goes out as 08 01.
      case Net.ErrorCode.Timeout:
        ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
      case Net.ErrorCode.TooManyPlayers:
        ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
      // This case, and those for 29, 42 and 133, names its value by a cast number rather than a
      // member name. Each writes that same number back, so for these four the wire value equals
      // the numeric enum value.
      case (Net.ErrorCode)(3):
        ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
      case Net.ErrorCode.AnotherConnectionWithSameDeviceID:
        ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
      case Net.ErrorCode.InvalidAccount:
        ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
      case Net.ErrorCode.InvalidMsg:
        ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
      case Net.ErrorCode.CoinsNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
      case Net.ErrorCode.SkillUnlocked:
        ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        break;
      case Net.ErrorCode.SkillLevelInvalid:
        ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        break;
      case Net.ErrorCode.HeroUnlocked:
        ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        break;
      case Net.ErrorCode.HeroUnlockingListFull:
        ProtoBuf.ProtoWriter.WriteInt32(11, writer);
        break;
      case Net.ErrorCode.ItemNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(12, writer);
        break;
      case Net.ErrorCode.LevelNotOpen:
        ProtoBuf.ProtoWriter.WriteInt32(13, writer);
        break;
      case Net.ErrorCode.LevelPassed:
        ProtoBuf.ProtoWriter.WriteInt32(14, writer);
        break;
      case Net.ErrorCode.BattleNotValid:
        ProtoBuf.ProtoWriter.WriteInt32(15, writer);
        break;
      case Net.ErrorCode.NoItemCanSell:
        ProtoBuf.ProtoWriter.WriteInt32(16, writer);
        break;
      case Net.ErrorCode.LuckyCoinsNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(17, writer);
        break;
      case Net.ErrorCode.TaskRewardTaken:
        ProtoBuf.ProtoWriter.WriteInt32(18, writer);
        break;
      case Net.ErrorCode.TaskProgressNotFinish:
        ProtoBuf.ProtoWriter.WriteInt32(19, writer);
        break;
      case Net.ErrorCode.TowerRewardTaken:
        ProtoBuf.ProtoWriter.WriteInt32(20, writer);
        break;
      case Net.ErrorCode.TowerLevelNotFinish:
        ProtoBuf.ProtoWriter.WriteInt32(21, writer);
        break;
      case Net.ErrorCode.PvpNoLevel:
        ProtoBuf.ProtoWriter.WriteInt32(22, writer);
        break;
      case Net.ErrorCode.PvpNoTimes:
        ProtoBuf.ProtoWriter.WriteInt32(23, writer);
        break;
      case Net.ErrorCode.PvpTimeEnd:
        ProtoBuf.ProtoWriter.WriteInt32(24, writer);
        break;
      case Net.ErrorCode.PvpTimeBegin:
        ProtoBuf.ProtoWriter.WriteInt32(25, writer);
        break;
      case Net.ErrorCode.PvpCheat1:
        ProtoBuf.ProtoWriter.WriteInt32(26, writer);
        break;
      case Net.ErrorCode.PvpCheat2:
        ProtoBuf.ProtoWriter.WriteInt32(27, writer);
        break;
      case Net.ErrorCode.PackageLength:
        ProtoBuf.ProtoWriter.WriteInt32(28, writer);
        break;
      case (Net.ErrorCode)(29):
        ProtoBuf.ProtoWriter.WriteInt32(29, writer);
        break;
      case Net.ErrorCode.PvpEnemy:
        ProtoBuf.ProtoWriter.WriteInt32(30, writer);
        break;
      case Net.ErrorCode.SuperItemNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(31, writer);
        break;
      case Net.ErrorCode.ShardNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(32, writer);
        break;
      case Net.ErrorCode.CrystalNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(33, writer);
        break;
      case Net.ErrorCode.EnergyOverflow:
        ProtoBuf.ProtoWriter.WriteInt32(34, writer);
        break;
      case Net.ErrorCode.TimeProcess:
        ProtoBuf.ProtoWriter.WriteInt32(35, writer);
        break;
      case Net.ErrorCode.PvpHasVideo:
        ProtoBuf.ProtoWriter.WriteInt32(36, writer);
        break;
      case Net.ErrorCode.AllDead:
        ProtoBuf.ProtoWriter.WriteInt32(37, writer);
        break;
      case Net.ErrorCode.RefreshCoinsNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(38, writer);
        break;
      case Net.ErrorCode.GuildTalk:
        ProtoBuf.ProtoWriter.WriteInt32(39, writer);
        break;
      case Net.ErrorCode.GuildExists:
        ProtoBuf.ProtoWriter.WriteInt32(40, writer);
        break;
      case Net.ErrorCode.GuildNoExistOrFull:
        ProtoBuf.ProtoWriter.WriteInt32(41, writer);
        break;
      case (Net.ErrorCode)(42):
        ProtoBuf.ProtoWriter.WriteInt32(42, writer);
        break;
      case Net.ErrorCode.onNotGuildPresident:
        ProtoBuf.ProtoWriter.WriteInt32(43, writer);
        break;
      case Net.ErrorCode.GuildHasPresident:
        ProtoBuf.ProtoWriter.WriteInt32(44, writer);
        break;
      case Net.ErrorCode.GuildTimeShort:
        ProtoBuf.ProtoWriter.WriteInt32(45, writer);
        break;
      case Net.ErrorCode.onNotInThisGuild:
        ProtoBuf.ProtoWriter.WriteInt32(46, writer);
        break;
      case Net.ErrorCode.onToolong:
        ProtoBuf.ProtoWriter.WriteInt32(47, writer);
        break;
      case Net.ErrorCode.SwitchServicerTooShort:
        ProtoBuf.ProtoWriter.WriteInt32(48, writer);
        break;
      case Net.ErrorCode.SwitchLimit:
        ProtoBuf.ProtoWriter.WriteInt32(49, writer);
        break;
      case Net.ErrorCode.SwitchSid:
        ProtoBuf.ProtoWriter.WriteInt32(50, writer);
        break;
      case Net.ErrorCode.SwitchNotBind:
        ProtoBuf.ProtoWriter.WriteInt32(51, writer);
        break;
      case Net.ErrorCode.SwitchOtherServer:
        ProtoBuf.ProtoWriter.WriteInt32(52, writer);
        break;
      case Net.ErrorCode.NoInPvpEnemies:
        ProtoBuf.ProtoWriter.WriteInt32(53, writer);
        break;
      case Net.ErrorCode.NoSweeped:
        ProtoBuf.ProtoWriter.WriteInt32(54, writer);
        break;
      case Net.ErrorCode.HasSweeped:
        ProtoBuf.ProtoWriter.WriteInt32(55, writer);
        break;
      case Net.ErrorCode.NotSweeped:
        ProtoBuf.ProtoWriter.WriteInt32(56, writer);
        break;
      case Net.ErrorCode.NameToolong:
        ProtoBuf.ProtoWriter.WriteInt32(57, writer);
        break;
      case Net.ErrorCode.AnnouncementToolong:
        ProtoBuf.ProtoWriter.WriteInt32(58, writer);
        break;
      case Net.ErrorCode.SignToolong:
        ProtoBuf.ProtoWriter.WriteInt32(59, writer);
        break;
      case Net.ErrorCode.ApplyTimeShort:
        ProtoBuf.ProtoWriter.WriteInt32(60, writer);
        break;
      case Net.ErrorCode.ApplyLevelOut:
        ProtoBuf.ProtoWriter.WriteInt32(61, writer);
        break;
      case Net.ErrorCode.ApplyIsGuild:
        ProtoBuf.ProtoWriter.WriteInt32(62, writer);
        break;
      case Net.ErrorCode.ApplyPresident:
        ProtoBuf.ProtoWriter.WriteInt32(63, writer);
        break;
      case Net.ErrorCode.NotAgree:
        ProtoBuf.ProtoWriter.WriteInt32(64, writer);
        break;
      case Net.ErrorCode.onAssignMember:
        ProtoBuf.ProtoWriter.WriteInt32(65, writer);
        break;
      case Net.ErrorCode.onLasterLevelOut:
        ProtoBuf.ProtoWriter.WriteInt32(66, writer);
        break;
      case Net.ErrorCode.GuildCantJoin:
        ProtoBuf.ProtoWriter.WriteInt32(67, writer);
        break;
      case Net.ErrorCode.GuildWorldCupHasJoin:
        ProtoBuf.ProtoWriter.WriteInt32(68, writer);
        break;
      case Net.ErrorCode.NoCrystal:
        ProtoBuf.ProtoWriter.WriteInt32(69, writer);
        break;
      case Net.ErrorCode.NonameToolong:
        ProtoBuf.ProtoWriter.WriteInt32(70, writer);
        break;
      case Net.ErrorCode.GuildIsFull:
        ProtoBuf.ProtoWriter.WriteInt32(71, writer);
        break;
      case Net.ErrorCode.GuildNotPresident:
        ProtoBuf.ProtoWriter.WriteInt32(72, writer);
        break;
      case Net.ErrorCode.GuildHasCupRank:
        ProtoBuf.ProtoWriter.WriteInt32(73, writer);
        break;
      case Net.ErrorCode.GuildIsThisGuild:
        ProtoBuf.ProtoWriter.WriteInt32(74, writer);
        break;
      case Net.ErrorCode.GuildIsJoined:
        ProtoBuf.ProtoWriter.WriteInt32(75, writer);
        break;
      case Net.ErrorCode.GuildIsApplied:
        ProtoBuf.ProtoWriter.WriteInt32(76, writer);
        break;
      case Net.ErrorCode.GuildNotPublic:
        ProtoBuf.ProtoWriter.WriteInt32(77, writer);
        break;
      case Net.ErrorCode.GuildRejion:
        ProtoBuf.ProtoWriter.WriteInt32(78, writer);
        break;
      case Net.ErrorCode.GuildIsSendCrystal:
        ProtoBuf.ProtoWriter.WriteInt32(79, writer);
        break;
      case Net.ErrorCode.GuildRankNotFind:
        ProtoBuf.ProtoWriter.WriteInt32(80, writer);
        break;
      case Net.ErrorCode.GuildNotFind:
        ProtoBuf.ProtoWriter.WriteInt32(81, writer);
        break;
      case Net.ErrorCode.OrderTakeOver:
        ProtoBuf.ProtoWriter.WriteInt32(82, writer);
        break;
      case Net.ErrorCode.OrderTakenOver:
        ProtoBuf.ProtoWriter.WriteInt32(83, writer);
        break;
      case Net.ErrorCode.OrderStartOver:
        ProtoBuf.ProtoWriter.WriteInt32(84, writer);
        break;
      case Net.ErrorCode.OrderCancel:
        ProtoBuf.ProtoWriter.WriteInt32(85, writer);
        break;
      case Net.ErrorCode.OrderCompensate:
        ProtoBuf.ProtoWriter.WriteInt32(86, writer);
        break;
      case Net.ErrorCode.OrderRevive:
        ProtoBuf.ProtoWriter.WriteInt32(87, writer);
        break;
      case Net.ErrorCode.OrderPlayerExist:
        ProtoBuf.ProtoWriter.WriteInt32(88, writer);
        break;
      case Net.ErrorCode.OrderTicketNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(89, writer);
        break;
      case Net.ErrorCode.OrderYourself:
        ProtoBuf.ProtoWriter.WriteInt32(90, writer);
        break;
      case Net.ErrorCode.onOrderNotWar:
        ProtoBuf.ProtoWriter.WriteInt32(91, writer);
        break;
      case Net.ErrorCode.onOrderCancel:
        ProtoBuf.ProtoWriter.WriteInt32(92, writer);
        break;
      case Net.ErrorCode.onOrderLevelNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(93, writer);
        break;
      case Net.ErrorCode.onOrderRemoveTwoLevel:
        ProtoBuf.ProtoWriter.WriteInt32(94, writer);
        break;
      case Net.ErrorCode.OrderWarFailed:
        ProtoBuf.ProtoWriter.WriteInt32(95, writer);
        break;
      case Net.ErrorCode.SkillDeleted:
        ProtoBuf.ProtoWriter.WriteInt32(96, writer);
        break;
      case Net.ErrorCode.SoldiersIsEmpty:
        ProtoBuf.ProtoWriter.WriteInt32(97, writer);
        break;
      case Net.ErrorCode.SoldierNotFull:
        ProtoBuf.ProtoWriter.WriteInt32(98, writer);
        break;
      case Net.ErrorCode.SoldierInFighting:
        ProtoBuf.ProtoWriter.WriteInt32(99, writer);
        break;
      case Net.ErrorCode.HasTrainingField:
        ProtoBuf.ProtoWriter.WriteInt32(100, writer);
        break;
      case Net.ErrorCode.NoPacks:
        ProtoBuf.ProtoWriter.WriteInt32(101, writer);
        break;
      // The numbers written run from -1 through 162, and no number is used by two cases, so a
      // reader can map each number on the wire back to one case here.
      case Net.ErrorCode.NotArrive:
        ProtoBuf.ProtoWriter.WriteInt32(102, writer);
        break;
      case Net.ErrorCode.NotBetInTime:
        ProtoBuf.ProtoWriter.WriteInt32(103, writer);
        break;
      case Net.ErrorCode.NotBet:
        ProtoBuf.ProtoWriter.WriteInt32(104, writer);
        break;
      case Net.ErrorCode.NotOnTime:
        ProtoBuf.ProtoWriter.WriteInt32(105, writer);
        break;
      case Net.ErrorCode.Betted:
        ProtoBuf.ProtoWriter.WriteInt32(106, writer);
        break;
      case Net.ErrorCode.Bet2Lose:
        ProtoBuf.ProtoWriter.WriteInt32(107, writer);
        break;
      case Net.ErrorCode.OrderLimited:
        ProtoBuf.ProtoWriter.WriteInt32(108, writer);
        break;
      case Net.ErrorCode.GuildSignLimited:
        ProtoBuf.ProtoWriter.WriteInt32(109, writer);
        break;
      case Net.ErrorCode.NotCareProsper:
        ProtoBuf.ProtoWriter.WriteInt32(110, writer);
        break;
      case Net.ErrorCode.CareProsperCantDrop:
        ProtoBuf.ProtoWriter.WriteInt32(111, writer);
        break;
      case Net.ErrorCode.CareProsperCantRefresh:
        ProtoBuf.ProtoWriter.WriteInt32(112, writer);
        break;
      case Net.ErrorCode.BattleCareGreed:
        ProtoBuf.ProtoWriter.WriteInt32(113, writer);
        break;
      case Net.ErrorCode.BattleCareSuspicion:
        ProtoBuf.ProtoWriter.WriteInt32(114, writer);
        break;
      case Net.ErrorCode.BattleCareSlash:
        ProtoBuf.ProtoWriter.WriteInt32(115, writer);
        break;
      case Net.ErrorCode.MailBox:
        ProtoBuf.ProtoWriter.WriteInt32(116, writer);
        break;
      case Net.ErrorCode.NotFindPlayer:
        ProtoBuf.ProtoWriter.WriteInt32(117, writer);
        break;
      case Net.ErrorCode.BlackNotaddself:
        ProtoBuf.ProtoWriter.WriteInt32(118, writer);
        break;
      case Net.ErrorCode.BlackNotinblack:
        ProtoBuf.ProtoWriter.WriteInt32(119, writer);
        break;
      case Net.ErrorCode.BlackFriendNow:
        ProtoBuf.ProtoWriter.WriteInt32(120, writer);
        break;
      case Net.ErrorCode.BlackCanntaddfriend:
        ProtoBuf.ProtoWriter.WriteInt32(121, writer);
        break;
      case Net.ErrorCode.ExistFriend:
        ProtoBuf.ProtoWriter.WriteInt32(122, writer);
        break;
      case Net.ErrorCode.FriendMax:
        ProtoBuf.ProtoWriter.WriteInt32(123, writer);
        break;
      case Net.ErrorCode.NoFriend:
        ProtoBuf.ProtoWriter.WriteInt32(124, writer);
        break;
      case Net.ErrorCode.FriendNotLogin:
        ProtoBuf.ProtoWriter.WriteInt32(125, writer);
        break;
      case Net.ErrorCode.VipNotEnought:
        ProtoBuf.ProtoWriter.WriteInt32(126, writer);
        break;
      case Net.ErrorCode.NoMailRead:
        // 127 is the last code that fits in a single varint byte, 0x7F, so NoMailRead goes out as
        // 08 7F.
        ProtoBuf.ProtoWriter.WriteInt32(127, writer);
        break;
      case Net.ErrorCode.NoMailReward:
        // From here on each code takes two value bytes. 128 is written as 80 01: the low seven
        // bits, all zero, with the continuation bit set, and then the remaining 1.
        ProtoBuf.ProtoWriter.WriteInt32(128, writer);
        break;
      case Net.ErrorCode.MailReward:
        ProtoBuf.ProtoWriter.WriteInt32(129, writer);
        break;
      case Net.ErrorCode.MailBadIds:
        ProtoBuf.ProtoWriter.WriteInt32(130, writer);
        break;
      case Net.ErrorCode.SokenNotOpen:
        ProtoBuf.ProtoWriter.WriteInt32(131, writer);
        break;
      case Net.ErrorCode.BlackSelf:
        ProtoBuf.ProtoWriter.WriteInt32(132, writer);
        break;
      case (Net.ErrorCode)(133):
        ProtoBuf.ProtoWriter.WriteInt32(133, writer);
        break;
      case Net.ErrorCode.CityIsLock:
        ProtoBuf.ProtoWriter.WriteInt32(134, writer);
        break;
      case Net.ErrorCode.DonateReady:
        ProtoBuf.ProtoWriter.WriteInt32(135, writer);
        break;
      case Net.ErrorCode.DonateStart:
        ProtoBuf.ProtoWriter.WriteInt32(136, writer);
        break;
      case Net.ErrorCode.DonateAlreadyGot:
        ProtoBuf.ProtoWriter.WriteInt32(137, writer);
        break;
      case Net.ErrorCode.DonateTemplateID:
        ProtoBuf.ProtoWriter.WriteInt32(138, writer);
        break;
      case Net.ErrorCode.DonateType:
        ProtoBuf.ProtoWriter.WriteInt32(139, writer);
        break;
      case Net.ErrorCode.DonateCheated:
        ProtoBuf.ProtoWriter.WriteInt32(140, writer);
        break;
      case Net.ErrorCode.CityBattlePostname:
        ProtoBuf.ProtoWriter.WriteInt32(141, writer);
        break;
      case Net.ErrorCode.DonateParam:
        ProtoBuf.ProtoWriter.WriteInt32(142, writer);
        break;
      case Net.ErrorCode.DonateNotChange:
        ProtoBuf.ProtoWriter.WriteInt32(143, writer);
        break;
      case Net.ErrorCode.DonateRule:
        ProtoBuf.ProtoWriter.WriteInt32(144, writer);
        break;
      case Net.ErrorCode.DonateTimeout:
        ProtoBuf.ProtoWriter.WriteInt32(145, writer);
        break;
      case Net.ErrorCode.CTBattleSameTeam:
        ProtoBuf.ProtoWriter.WriteInt32(146, writer);
        break;
      case Net.ErrorCode.CTBattleActor:
        ProtoBuf.ProtoWriter.WriteInt32(147, writer);
        break;
      case Net.ErrorCode.MailSendLimited:
        ProtoBuf.ProtoWriter.WriteInt32(148, writer);
        break;
      case Net.ErrorCode.SlashNotEnough:
        ProtoBuf.ProtoWriter.WriteInt32(149, writer);
        break;
      case Net.ErrorCode.SlashNotConsume:
        ProtoBuf.ProtoWriter.WriteInt32(150, writer);
        break;
      case Net.ErrorCode.GuildRemoved:
        ProtoBuf.ProtoWriter.WriteInt32(151, writer);
        break;
      case Net.ErrorCode.GuildSendRemoved:
        ProtoBuf.ProtoWriter.WriteInt32(152, writer);
        break;
      case Net.ErrorCode.AlreadyGuildMember:
        ProtoBuf.ProtoWriter.WriteInt32(153, writer);
        break;
      case Net.ErrorCode.NotGuildMember:
        ProtoBuf.ProtoWriter.WriteInt32(154, writer);
        break;
      case Net.ErrorCode.GuildLocked:
        ProtoBuf.ProtoWriter.WriteInt32(155, writer);
        break;
      case Net.ErrorCode.GuildComfirm:
        ProtoBuf.ProtoWriter.WriteInt32(156, writer);
        break;
      case Net.ErrorCode.CantGiveToSelf:
        ProtoBuf.ProtoWriter.WriteInt32(157, writer);
        break;
      case Net.ErrorCode.SelfNotHaveSkill:
        ProtoBuf.ProtoWriter.WriteInt32(158, writer);
        break;
      case Net.ErrorCode.TeamNotHasSkill:
        ProtoBuf.ProtoWriter.WriteInt32(159, writer);
        break;
      case Net.ErrorCode.ClientError:
        ProtoBuf.ProtoWriter.WriteInt32(160, writer);
        break;
      case Net.ErrorCode.MonsterActive:
        ProtoBuf.ProtoWriter.WriteInt32(161, writer);
        break;
      case Net.ErrorCode.ActiveUnOpen:
        // 162 is written as A2 01. Its low seven bits are 0x22, which become 0xA2 with the
        // continuation bit, and 162 >> 7 leaves 1. With the header, the largest non-negative code
        // costs three bytes.
        ProtoBuf.ProtoWriter.WriteInt32(162, writer);
        break;
      // Any value with no case, such as an integer cast to the enum that names no member, ends
      // here. ThrowEnumException stops the write, so no reward fields follow an unknown code.
      default:
        // The enum is boxed to object for this call. Because the field 1 header was written before
        // the switch, writer by then holds a header with no value after it.
        ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) errorCode);
        break;
    }
    // Field 2 is optional: a null level reward writes nothing at all, not an empty message, so the
    // reader sees the field as absent.
    Net.levelReward levelReward = message.level_reward;
    // One token variable serves both nested fields. Each StartSubItem overwrites it, and the
    // matching EndSubItem uses it up before the next frame opens.
    ProtoBuf.SubItemToken token;
    // This test does not depend on errorCode. An error reply can still carry a level reward, and a
    // None reply can carry none.
    if (levelReward != null)
    {
      // Nested messages use the length-delimited wire type. StartSubItem and EndSubItem must
      // always be paired around the inner Write so the length prefix covers exactly the inner
      // bytes; an exception between them leaves the writer unbalanced.
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
      // StartSubItem returns the token for this open frame. That same token must go back to
      // EndSubItem on the same writer, after the inner Write and before any other top-level field
      // is written.
      token = ProtoBuf.ProtoWriter.StartSubItem((object) levelReward, writer);
      // This resolves to the overload for Net.levelReward on this same serializer class, chosen by
      // the argument's static type.
      net_proto_serializer_6.Write(levelReward, writer);
      // Closing the frame fixes the length written ahead of the nested bytes. A levelReward whose
      // Write emits four bytes appears as 0x12 (field 2, wire type 2), then 0x04, then those four
      // bytes. One whose Write emits nothing still appears as 12 00, which a reader sees as
      // present but empty, unlike a null, which writes nothing.
      ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // Fields are written in ascending number order, 1, 2, then 3. Protobuf readers accept any
    // order, but keeping this order gives stable, canonical output.
    Net.DropReward reward = message.reward;
    // A null drop reward ends the method early, so field 3 is simply omitted; both nested fields
    // can be absent independently of each other and of the error code.
    if (reward == null)
      return;
    // The header byte is (3 << 3) | 2, that is 0x1A. The early return above means reward is known
    // to be non-null here, so no second check is needed.
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
    // The token variable is reused from field 2. This is valid only because the earlier sub-item
    // was already closed before this one opens.
    token = ProtoBuf.ProtoWriter.StartSubItem((object) reward, writer);
    // This resolves to the Net.DropReward overload, chosen by the static type of reward. Its bytes
    // go inside the frame opened just above.
    net_proto_serializer_6.Write(reward, writer);
    // After this call the writer is back at the message's top level and the method ends. When
    // field 3 is present it is always the last thing written, after field 1 and after any field 2.
    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }
}
