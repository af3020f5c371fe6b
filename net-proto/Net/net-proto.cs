/*
 * Declares the message contract for the Net namespace: ErrorCode is a numbered set of result
 * codes, and S2C_GroupPvpPray is a message that protobuf-net reads and writes field by field under
 * tags 1 to 6. Each public property of the message is a plain pass-through to a private backing
 * field whose initializer gives the value a receiver sees when that tag is absent from the
 * incoming bytes. A message carrying no fields therefore decodes with errorCode Default, zero
 * money, diamond, times and buff, and success false. The enum's integer values, not its member
 * names, are what the errorCode field carries, so both ends must share the same numbering.
 */
namespace Net {
	///<summary>有批量</summary>
	public enum ErrorCode {
		/// <summary>
		/// The only negative member, so it cannot be confused with the zero that an unset errorCode
		/// holds; encoded as a protobuf varint in two's complement, -1 is sign-extended and takes
		/// ten bytes on the wire instead of one.
		/// </summary>
		UnknownError = -1,
		/// <summary>
		/// Zero, which is both default(ErrorCode) and what _errorCode keeps when tag 1 is missing
		/// from a decoded message. Not every nonzero member is a failure: several, such as
		/// ChallengeSuccessAndNotTheFirstTime or FoundStageData, describe which successful path was
		/// taken, so a nonzero code alone does not mean the call failed.
		/// </summary>
		Default = 0,
		///<summary>金币不足</summary>
		MoneyNotEnough = 1,
		///<summary>钻石不足</summary>
		DiamondNotEnough = 2,
		///<summary>配置错误</summary>
		ConfigError = 3,
		///<summary>没有这个卡</summary>
		NotFoundCard = 4,
		///<summary>卡片已经存在</summary>
		DupicateCard = 5,
		///<summary>卡片已经在对应格子上</summary>
		CardOnFormation = 6,
		///<summary>卡片不是来自对方</summary>
		CardNotFromPartner = 7,
		///<summary>必须是新的rpc</summary>
		MustBeNewRpc = 8,
		///<summary>功能未开放</summary>
		NotOpen = 9,
		///<summary>PVP玩家数据不存在</summary>
		PvpRoleNotExists = 10,
		///<summary>PVP玩家被锁定</summary>
		PvpRoleLocked = 11,
		///<summary>PVP发起方不是卡卡</summary>
		PvpSourceRoleNotKakaRole = 12,
		///<summary>PVP不存在目的玩家</summary>
		PvpTargetRoleNotExists = 13,
		///<summary>格子上卡片错误</summary>
		CardError = 14,
		///<summary>格子编号错误</summary>
		FormationNoError = 15,
		///<summary>不能重复领取挑战奖励</summary>
		DuplicateReceiveRewards = 16,
		///<summary>PVE挑战失败</summary>
		PveBattleFail = 17,
		///<summary>无效的randomEventId</summary>
		InvalidRandomEventId = 18,
		///<summary>玩家等级不够</summary>
		RoleLevelNotEnough = 19,
		///<summary>角色等级</summary>
		NotFoundRoleLevelData = 20,
		///<summary>不能重复领取奖励</summary>
		DuplicateReceiveReward = 21,
		///<summary>PVE挑战失败，没有挑战记录</summary>
		PveBattleFail_NoRecord = 22,
		///<summary>发钻石失败，因为有人比你先</summary>
		SendDiamon_HasGotten = 23,
		///<summary>玩家没有公会</summary>
		RoleNoGuild = 24,
		///<summary>没有这个公会</summary>
		NotFoundGuildByGuildId = 25,
		///<summary>没有这个公会</summary>
		NotFoundGuildByGuildName = 26,
		///<summary>包含屏蔽字</summary>
		HasBlockWords = 27,
		///<summary>公会名长度不合法</summary>
		GuildNameLengthNotValid = 28,
		///<summary>已经有公会了</summary>
		RoleHasGuild = 29,
		///<summary>不是会长</summary>
		NotBePresident = 30,
		///<summary>公会不存在，创建新公会失败</summary>
		GuildNotExist = 31,
		///<summary>玩家公会状态错误</summary>
		RoleGuildState = 32,
		///<summary>仇恨度不够造访不了</summary>
		HatredValueNotEnough = 33,
		///<summary>白金达阿章节未解锁</summary>
		PlatinumDaiaStageNotOpen = 34,
		///<summary>没有这个宝箱信息</summary>
		NotFoundChestInfo = 35,
		///<summary>角色已经在公会创建界面</summary>
		RoleAlreadyInGuildCreateState = 36,
		///<summary>未找到PVE挑战记录</summary>
		NotFoundPveBattleRecord = 37,
		///<summary>玩家在黑名单中</summary>
		RoleInBlackList = 38,
		///<summary>不允许和自己PVP</summary>
		NotAllowSelfPvp = 39,
		///<summary>熊王阁次数不够了</summary>
		BearKingBuffTimesNotEnough = 40,
		///<summary>没有这个副本的挑战信息</summary>
		NotFoundStageRecord = 41,
		///<summary>没有这个宝箱</summary>
		NotFoundChest = 42,
		///<summary>钥匙不足</summary>
		ChestKeyNotEnough = 43,
		///<summary>挑战失败</summary>
		ChallengeFail = 44,
		///<summary>挑战完成但是不是第一次</summary>
		ChallengeSuccessAndNotTheFirstTime = 45,
		///<summary>这是第一次挑战, 发宝箱</summary>
		ChallengeSuccessAndTheFirstTime_SendDiamod = 46,
		///<summary>未发现活动</summary>
		NotFindActivity = 47,
		///<summary>未找到副本奖励</summary>
		NotFoundStageReward = 48,
		///<summary>副本已经领取过奖励了</summary>
		StageRewardAlreadyGiven = 49,
		///<summary>找到副本数据</summary>
		FoundStageData = 50,
		///<summary>战胜图星歌的宝箱</summary>
		ChestTuXingGe = 51,
		///<summary>无此法术匣</summary>
		NotFoundSpellShow = 52,
		///<summary>挑战失败，已活动匣子</summary>
		FailGetSpellShow = 53,
		///<summary>挑战成功，不是第一次</summary>
		SuccessButNotTheFirstTime = 54,
		///<summary>挑战成功，第一次，已领取奖励</summary>
		SuccessAndTheFirstTimeAndHasSendDiamod = 55,
		///<summary>挑战成功，第一次，已活动匣子</summary>
		SuccessAndTheFirstTimeAndGetAndHasGetSpellShow = 56,
		///<summary>挑战失败，已活动匣子</summary>
		FailAndHasGetSpellShow = 57,
		///<summary>钥匙不足，匣子活动失败</summary>
		KeyNotEnoughWhenGetSpellShow = 58,
		///<summary>不能与僵尸pvp，僵尸就是打野怪打着玩的</summary>
		CanNotPvpWithZombieRole = 59,
		///<summary>这个卡不见了，业务错误</summary>
		CardDisappear = 60,
		///<summary>重置次数不足</summary>
		ResetTimesNotEnough = 61,
		///<summary>重置不对</summary>
		NeedReset = 62,
		///<summary>必须是大和寺章节</summary>
		MustBeDaihezhi = 63,
		///<summary>图星歌的法术碎片</summary>
		ChestTuXingGeSpellFragment = 64,
		///<summary>白金达阿主线异常</summary>
		PlatinumDaiaMainStageIsEmpty = 65,
		///<summary>需要先扫荡缓存的任务</summary>
		NeedSweepInBuffTasks = 66,
		///<summary>需要先扫荡缓存的任务3</summary>
		NeedSweepInBuffTasks_3 = 67,
		///<summary>正在召唤一个图星歌</summary>
		CallingTuXingGe = 68,
		///<summary>停止图兴歌召唤</summary>
		StopTuXingGeFail = 69,
		///<summary>没有在召唤</summary>
		NotCalling = 70,
		///<summary>召唤图星歌失败</summary>
		CallTuXingGeFail = 71,
		///<summary>没有找到对应副本</summary>
		NotFoundStageKey = 72,
		///<summary>存在锁定</summary>
		ExistLock = 73,
		///<summary>对手战力已经变化，你输了</summary>
		LoseBecauseHisBattlePointsHasModified = 74,
		///<summary>图星歌和你战斗了。战斗已经开始</summary>
		TuXingGeIsFightingWithYou = 75,
		///<summary>碎片前置章节未开启</summary>
		SpellFragmentStageNotOpen = 76,
		///<summary>领取配饰奖励失败</summary>
		FailToReceiveAwards = 77,
		///<summary>没有这个时装</summary>
		NotHaveThisClothes = 78,
		///<summary>装备不存在</summary>
		EquipmentNotExist = 79,
		///<summary>装备已经穿戴</summary>
		EquipmentHasWorn = 80,
		///<summary>背包已经是最大格子</summary>
		BagIsFull = 81,
		///<summary>没找到升级的经验</summary>
		NotFoundUpGradeExp = 82,
		///<summary>装备品质不符合</summary>
		EquipmentQualityNotUp = 83,
		///<summary>装备未装备</summary>
		EquipmentNotBeforeEquipment = 84,
		///<summary>前置条件不合法</summary>
		BeforeConditionIsNotValidate = 85,
		///<summary>猪8戒8进度数据存在3个，逻辑错误</summary>
		ProgressOver3Times = 86,
		///<summary>这是特殊事件。不是所有卡片类型都掉图星歌</summary>
		NotGiveTuXingGeSpecial = 87,
		///<summary>图星歌和你战斗了。但是召唤次数已经使用完</summary>
		TuXingGeIsFightingWithYouButNotCallTimesLeft = 88,
		///<summary>找到猪8戒8，但是却没调用过猪8戒8接口</summary>
		FoundZhu8Jie8ButNotCallZhu8Jie8 = 89,
		///<summary>超过猪8戒8单次最大扫荡次数</summary>
		Zhu8Jie8NowGreaterThanDailyMaxTimes = 90,
		///<summary>第一个队伍没有卡片</summary>
		First2BattleNotExists = 91,
		///<summary>批量金币仙桃，自己没有卡片</summary>
		GoldRefreshRoleNotCard = 92,
		///<summary>金币仙桃保存，自己没有卡片</summary>
		GoldBattleDataNotCard = 93,
		///<summary>金币仙桃卡片数据重复</summary>
		GoldBattleDataRepeat = 94,
		///<summary>金币仙桃卡片真的可以pvp</summary>
		GoldBattleDataCanBattle = 95,
		///<summary>金币神殿保存，已经是最新数据了，不用保存</summary>
		GoldBattleDataIsNow = 96,
		///<summary>没找到副本前置章节</summary>
		NotFoundStageBeforeStage = 97,
		///<summary>副本前置章节不对</summary>
		StageBeforeChallengeNotValidate = 98,
		///<summary>这张卡没有可以穿戴的宠物</summary>
		NotFoundValidatePetOnCard = 99,
		///<summary>宠物已经装备过了</summary>
		PetHasBeenEquipped = 100,
		///<summary>未开卷决战</summary>
		NotFoundOpenRoll = 101,
		///<summary>决战已结束</summary>
		OpenRollIsEnd = 102,
		///<summary>决战样式不是积分制，无法通过PVP挑战</summary>
		OpenRollStyleIsNotScore = 103,
		///<summary>无挑战次数</summary>
		NoChallengeTimes = 104,
		///<summary>未找到卡片</summary>
		NotFoundCard_SetDefence = 105,
		///<summary>不能加对方为好友</summary>
		CanNotAddFriendWithTheOther = 106,
		///<summary>已经是好友</summary>
		AlreadyFriended = 107,
		///<summary>此法术碎片已经被猪来过了</summary>
		ZhuAlreadyCome = 108,
		///<summary>未找到好友，发送好友失败</summary>
		CanNotFindFriend = 109,
		///<summary>该邮件不可发送</summary>
		NotSendableMail = 110,
		///<summary>没有找到此章节</summary>
		NotFoundStage = 111,
		///<summary>进入目标玩家失败</summary>
		FailToVisit = 112,
		///<summary>上阵的默认卡片是错误的</summary>
		DefenceCardError = 113,
		///<summary>这种方式未实现</summary>
		MethodUnimpletement = 114,
		///<summary>不能重复申请加入公会</summary>
		NotApplyJoinGuildRepeatedly = 115,
		///<summary>职位未设置</summary>
		DutyNotSet = 116,
		///<summary>一键获取血量鼓舞，没有找到血量鼓舞</summary>
		BloodSpiritedNotFound = 117,
		///<summary>公会战未开始</summary>
		GuildWarNotStart = 118,
		///<summary>免战时间不足</summary>
		AvoidFightTimeNotEnough = 119,
		///<summary>军备招募精英卡片失败</summary>
		BarrackRecruitEliteCardFail = 120,
		///<summary>公会战已经结束，无法申请公会</summary>
		GuildWarIsOver = 121,
		///<summary>卡片不可以回收</summary>
		CardNotRecyclabel = 122,
		///<summary>生成装备失败</summary>
		GenerateEquipmentFail = 123,
		///<summary>背包已经满了</summary>
		EquipmentInBagNumberAlreadyMax = 124,
		///<summary>重复领取免战时间</summary>
		DuplicateReceiveAvoidFightTime = 125,
		///<summary>注入活力重复</summary>
		RepeatReward = 126,
		///<summary>选择法术碎片给的信息不对</summary>
		SelectSpellNotValidate = 127,
		///<summary>找不到坐骑</summary>
		NotFoundHorse = 128,
		///<summary>坐骑已经安上</summary>
		HorseAlreadyTackleOn = 129,
		///<summary>PvpSave Key不一致</summary>
		PvpSaveKeyNotMatch = 130,
		///<summary>银币不足</summary>
		CoinNotEnough = 131,
		///<summary>仙桃：卡片God不符合要求</summary>
		GoldenPeachCardGodNotMatch = 132,
		///<summary>仙桃：不是自己的卡</summary>
		GoldenPeachNotOwnerCard = 133,
		///<summary>仙桃：卡片已经存在</summary>
		GoldenPeachHasCardOnTheGrid = 134,
		///<summary>仙桃：PvpSave Key 不一致</summary>
		GoldenPeachPvpSaveKeyNotMatch = 135,
		///<summary>仙桃：pvpSave 存储异常</summary>
		GoldenPeachPvpSaveError = 136,
		///<summary>操作失败</summary>
		MakeFail = 137,
		///<summary>仙桃体力扣除异常</summary>
		GoldBattleStaminaError = 138,
		///<summary>仙桃：已经转换成功了，不能重复转换</summary>
		GoldPeachAlreadyChange = 139,
		///<summary>图星歌已经在召唤中，无法重复召唤</summary>
		TuXingGeIsCalling = 140,
		///<summary>没有保存上次执行的结果</summary>
		NotSaveLastExecutionResult = 141,
		///<summary>不允许PVP少于5秒内</summary>
		PvpStepFooLessThan5Seconds = 142,
		///<summary>请求猪八戒次数大于了可扫荡次数</summary>
		Zhu8Jie8RequestTimesGreateThanSweepTimes = 143,
		///<summary>未找到战斗结果</summary>
		NotFoundBattleResult = 144,
		///<summary>卡片拥有者错误</summary>
		CardBelongEwrror = 145,
		///<summary>不能赠送装备</summary>
		CannotDonateEquipment = 146,
		///<summary>不能使用已经装备上的装备</summary>
		CannotSelectAlreadyWorn = 147,
		///<summary>业务错误。选中的装备为空</summary>
		SelectedEquipmentIsNull = 148,
		///<summary>是非风雨夜 没获取到</summary>
		NotFoundEventNo = 149,
		///<summary>是非风雨夜，此卡已经选择过6个事件了</summary>
		DongouSelectHasSelect = 150,
		///<summary>代表错误</summary>
		RepresentError = 151,
		///<summary>还没有选择神器</summary>
		HaventSelectedArtifactYet = 152,
		///<summary>关系排行榜未开始</summary>
		RelationshipRankNoStart = 153,
		///<summary>活动已结束</summary>
		ActivityEnded = 154,
		///<summary>卡片无法穿戴装备</summary>
		CardCanNotTheEquipment = 155,
		///<summary>年兽活动 送给的礼物不对</summary>
		NianShouActivityGiveCandyIsIllegal = 156,
		///<summary>保险箱锁定无法领取</summary>
		SeaFCanNotRecvGiftBecauseLock = 157,
		///<summary>新圣剑升级未开启</summary>
		SwordUpgradeFunctionIsNotOpened = 158,
		///<summary>黄金次数不够了</summary>
		AttributeGoldTimesIsNot = 159,
		///<summary>重置次数不够了</summary>
		AttributeResetTimesIsNot = 160,
		/// <summary>
		/// Values run without gaps from 0 up to 162, each assigned explicitly. Because the integer
		/// is what gets serialized, changing or reusing an existing member's number would make the
		/// two ends read each other's codes as different members. These last two members carry no
		/// summary.
		/// </summary>
		AttributeLevelIsMax = 161,
		AttributeMaterialNotEnough = 162
	}
	
	/// <summary>
	/// RPC 请求砍掉100个点的石像
	/// </summary>
	public sealed class S2C_GroupPvpPray {
		
/// <summary>
/// Starts as ErrorCode.Default (0). Under tag 1 it is written as a varint of the enum's underlying
/// integer, so the -1 of UnknownError costs ten bytes where small positive codes cost one or two.
/// </summary>
private ErrorCode _errorCode = default(ErrorCode);
		///<summary>有默认值，为0</summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
        	// Neither accessor validates, so any integer cast to ErrorCode is stored and returned
        	// as is, including numbers that match no declared member, such as (ErrorCode)500.
        	get { return _errorCode; }
            set { _errorCode = value; }
        }
        

/// <summary>
/// Tag 2 holds a 64-bit long while diamond under tag 3 is a 32-bit int, so the two amounts have
/// different ranges. A long value above int.MaxValue fits here but would not fit diamond.
/// </summary>
private long _money = default(long);
		///<summary>获取的金币</summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long money
        {
        	get { return _money; }
            // Plain assignment: a negative amount is accepted and, being encoded as two's
            // complement varint, takes the full ten bytes.
            set { _money = value; }
        }
        

/// <summary>
/// Tag 3; starts at 0, so a decoded message without this tag reports no diamonds gained.
/// </summary>
private int _diamond = default(int);
		///<summary>获取的钻石</summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
        	get { return _diamond; }
            set { _diamond = value; }
        }
        

/// <summary>
/// Unlike the other backing fields this one is nullable, yet its initializer is default(bool),
/// which is false rather than null. The setter takes a plain bool, so nothing in this class ever
/// stores null here.
/// </summary>
private bool? _success = default(bool);
		///<summary>捡到奖励</summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool success
        {
        	// Returns the stored flag and only falls back to false on null. Since _success starts
        	// false and is only assigned non-null values, a fresh instance reports false and a set
        	// instance reports exactly what was set.
        	get { return _success ?? default(bool); }
            // The bool value is wrapped into the nullable field; after this call the field is
            // never null. The tag uses DataFormat.Default because a bool has no signed or
            // fixed-width choice to make.
            set { _success = value; }
        }
        

/// <summary>
/// Tag 5; starts at 0, so a decoded message without this tag reports zero remaining prayer attempts
/// rather than an unknown count.
/// </summary>
private int _times = default(int);
		///<summary>剩余祈祷次数</summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int times
        {
        	get { return _times; }
            // No lower bound is enforced: a negative count is stored and sent like any other int.
            set { _times = value; }
        }
        

/// <summary>
/// Tag 6 holds a buff type as a raw int, not as an enum, so this class passes any integer through
/// unchecked. Its meaning depends on code that reads the value after decoding.
/// </summary>
private int _buff = default(int);
		///<summary>buffType</summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buff
        {
        	// Returns 0 until set or decoded. Zero is therefore also what a message without tag 6
        	// reports.
        	get { return _buff; }
            // As in every property here, the setter only assigns; the tag numbers 1 to 6 in the
            // attributes are what bind each field on the wire, so renumbering any of them breaks
            // compatibility with the other end even if the name stays the same.
            set { _buff = value; }
        }
        
	}
	
}
