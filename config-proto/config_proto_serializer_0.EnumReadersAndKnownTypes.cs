public sealed partial class config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Unboxes the object argument to TaskType and passes it, with the same reader, to the Read
    /// overload for TaskType, returning that overload's result as object. When value is null the
    /// cast is skipped and default(TaskType) is passed instead, so a missing value is read as the
    /// type's default (zero for a value type, null for a reference type). A non-null value of any
    /// other type makes the cast throw InvalidCastException before Read is reached. The suffix 102
    /// matches the zero-based position of TaskType in the knownTypes array the constructor builds.
    /// </summary>
    internal static object _102(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.TaskType)value, reader); } else { return Read(default(global::Cfg.TaskType), reader); } }
    /// <summary>
    /// Same pattern for SevenDayType, which sits at index 103 in knownTypes. For example, a null
    /// value leads to Read(default(SevenDayType), reader), so the caller still gets a result rather
    /// than a null-reference failure on the cast.
    /// </summary>
    internal static object _103(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.SevenDayType)value, reader); } else { return Read(default(global::Cfg.SevenDayType), reader); } }
    /// <summary>
    /// Handles GuideType, index 104. The cast in each branch fixes the argument's static type,
    /// which is how the compiler picks the matching Read overload; both branches here call the same
    /// GuideType overload.
    /// </summary>
    internal static object _104(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.GuideType)value, reader); } else { return Read(default(global::Cfg.GuideType), reader); } }
    /// <summary>
    /// Handles EquipmentType, index 105. Passing the reader through unchanged means any position or
    /// state it holds is shared with the Read overload.
    /// </summary>
    internal static object _105(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.EquipmentType)value, reader); } else { return Read(default(global::Cfg.EquipmentType), reader); } }
    /// <summary>
    /// Handles TitleType, index 106; the null check only chooses which argument to pass, and both
    /// branches return whatever Read produces.
    /// </summary>
    internal static object _106(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.TitleType)value, reader); } else { return Read(default(global::Cfg.TitleType), reader); } }
    /// <summary>
    /// Handles EquipmentColor, index 107. If the Read overload returns a value type, the return
    /// statement boxes it into the object result.
    /// </summary>
    internal static object _107(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.EquipmentColor)value, reader); } else { return Read(default(global::Cfg.EquipmentColor), reader); } }
    /// <summary>
    /// Handles ItemGetFromType, index 108; a boxed value of a different type fails at the unboxing
    /// cast, not inside Read.
    /// </summary>
    internal static object _108(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.ItemGetFromType)value, reader); } else { return Read(default(global::Cfg.ItemGetFromType), reader); } }
    /// <summary>
    /// Handles ShowType, index 109, following the same null-to-default rule as the readers above
    /// it.
    /// </summary>
    internal static object _109(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.ShowType)value, reader); } else { return Read(default(global::Cfg.ShowType), reader); } }
    /// <summary>
    /// Handles MythShopType, index 110. Note that MythShop, a separate entry at index 63, is not
    /// the type this method reads.
    /// </summary>
    internal static object _110(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.MythShopType)value, reader); } else { return Read(default(global::Cfg.MythShopType), reader); } }
    /// <summary>
    /// Handles PartnerCondition, index 111; like the rest, it takes and returns object so all of
    /// these readers share one signature.
    /// </summary>
    internal static object _111(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.PartnerCondition)value, reader); } else { return Read(default(global::Cfg.PartnerCondition), reader); } }
    /// <summary>
    /// Handles ArenaTopDropTemplate, index 112, with the same unbox-or-default step before calling
    /// Read.
    /// </summary>
    internal static object _112(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.ArenaTopDropTemplate)value, reader); } else { return Read(default(global::Cfg.ArenaTopDropTemplate), reader); } }
    /// <summary>
    /// Handles GuildPointType, index 113; a null value becomes default(GuildPointType) before Read
    /// is called.
    /// </summary>
    internal static object _113(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.GuildPointType)value, reader); } else { return Read(default(global::Cfg.GuildPointType), reader); } }
    /// <summary>
    /// Handles RecoveryType, index 114, the last of the 102 to 114 run. The entry right after it in
    /// knownTypes, ShopCard at 115, is read by none of the methods in this block.
    /// </summary>
    internal static object _114(object value, ProtoBuf.ProtoReader reader) { if ((value != null)) { return Read((global::Cfg.RecoveryType)value, reader); } else { return Read(default(global::Cfg.RecoveryType), reader); } }
    /// <summary>
    /// Builds a new knownTypes array on every construction and sets nothing else, so each instance
    /// holds its own copy of the list.
    /// </summary>
    public config_proto_serializer_0() {
        // Order in this array is significant here: counting from IExtensible at index 0, TaskType
        // lands at 102 and RecoveryType at 114, the same numbers the reader methods above carry.
        // Inserting or removing an entry before index 102 would shift these types away from the
        // numbers in those method names.
        knownTypes = new System.Type[]{
                typeof(global::Cfg.IExtensible)
                , typeof(global::Cfg.ActionSkill)
                , typeof(global::Cfg.ActivityOrder)
                , typeof(global::Cfg.Adventure)
                , typeof(global::Cfg.AllLogin)
                , typeof(global::Cfg.Area)
                , typeof(global::Cfg.ArenaNPC)
                , typeof(global::Cfg.ArenaReward)
                , typeof(global::Cfg.Attack)
                , typeof(global::Cfg.AutoSkill)
                , typeof(global::Cfg.AutoSkillCost)
                , typeof(global::Cfg.BloodFightDiamondReward)
                , typeof(global::Cfg.BloodFightItemReward)
                , typeof(global::Cfg.BloodFightMoneyReward)
                , typeof(global::Cfg.Breakable)
                , typeof(global::Cfg.Card)
                , typeof(global::Cfg.CardEvol)
                , typeof(global::Cfg.CardGroup)
                , typeof(global::Cfg.CheckInDrop)
                , typeof(global::Cfg.Combo)
                , typeof(global::Cfg.CreateChar)
                , typeof(global::Cfg.DropTable)
                , typeof(global::Cfg.DuoBao)
                , typeof(global::Cfg.Energy)
                , typeof(global::Cfg.EquipEvol)
                , typeof(global::Cfg.EquipEvolCost)
                , typeof(global::Cfg.EquipEvolStage)
                , typeof(global::Cfg.EquipEvolStageCost)
                , typeof(global::Cfg.EquipGroup)
                , typeof(global::Cfg.Equipment)
                , typeof(global::Cfg.EquipRefine)
                , typeof(global::Cfg.EquipRefineCost)
                , typeof(global::Cfg.EquipStrengthen)
                , typeof(global::Cfg.EquipStrengthenCost)
                , typeof(global::Cfg.ErrCode)
                , typeof(global::Cfg.Expedition)
                , typeof(global::Cfg.FirstLogin)
                , typeof(global::Cfg.GemCombine)
                , typeof(global::Cfg.GemSlot)
                , typeof(global::Cfg.GroupFight)
                , typeof(global::Cfg.GroupPvP)
                , typeof(global::Cfg.GuildActivityBox)
                , typeof(global::Cfg.GuildAdmire)
                , typeof(global::Cfg.GuildAdvanceShop)
                , typeof(global::Cfg.GuildBoss)
                , typeof(global::Cfg.GuildCallBoss)
                , typeof(global::Cfg.GuildDonation)
                , typeof(global::Cfg.GuildNormalShop)
                , typeof(global::Cfg.GuildUpgrade)
                , typeof(global::Cfg.GuildWarPointBox)
                , typeof(global::Cfg.HeroGuild)
                , typeof(global::Cfg.Item)
                , typeof(global::Cfg.ItemGuild)
                , typeof(global::Cfg.JobLevel)
                , typeof(global::Cfg.LevelRewardDrop)
                , typeof(global::Cfg.Location)
                , typeof(global::Cfg.LoginRewardDrop)
                , typeof(global::Cfg.Mall)
                , typeof(global::Cfg.MaskWord)
                , typeof(global::Cfg.Mine)
                , typeof(global::Cfg.SelveVanExtra)
                , typeof(global::Cfg.Monster)
                , typeof(global::Cfg.MoonLight)
                , typeof(global::Cfg.MythShop)
                , typeof(global::Cfg.OnlineRewardDrop)
                , typeof(global::Cfg.OpenLevel)
                , typeof(global::Cfg.Pandora)
                , typeof(global::Cfg.Partner)
                , typeof(global::Cfg.PassiveSkill)
                , typeof(global::Cfg.PlayerRandomName)
                , typeof(global::Cfg.Quest)
                , typeof(global::Cfg.RankUp)
                , typeof(global::Cfg.Recovery)
                , typeof(global::Cfg.SevenDay)
                , typeof(global::Cfg.Const)
                , typeof(global::Cfg.OpenLevelType)
                , typeof(global::Cfg.SwapType)
                , typeof(global::Cfg.GemFxType)
                , typeof(global::Cfg.DropType)
                , typeof(global::Cfg.SkillType)
                , typeof(global::Cfg.ItemType)
                , typeof(global::Cfg.SelveVanAddType)
                , typeof(global::Cfg.SelveVanActiveType)
                , typeof(global::Cfg.CrystalType)
                , typeof(global::Cfg.WeaponType)
                , typeof(global::Cfg.ElementType)
                , typeof(global::Cfg.WeaponAttribute)
                , typeof(global::Cfg.RewardType)
                , typeof(global::Cfg.MonsterAppearType)
                , typeof(global::Cfg.AttackTarget)
                , typeof(global::Cfg.QuestRequirementType)
                , typeof(global::Cfg.ActionSkillCategory)
                , typeof(global::Cfg.CastType)
                , typeof(global::Cfg.Status)
                , typeof(global::Cfg.BuffType)
                , typeof(global::Cfg.AutoSkillCondition)
                , typeof(global::Cfg.QuestCategory)
                , typeof(global::Cfg.LeaderSkillTargetType)
                , typeof(global::Cfg.BuildingType)
                , typeof(global::Cfg.MallType)
                , typeof(global::Cfg.MallCostType)
                , typeof(global::Cfg.TaskGroupType)
                , typeof(global::Cfg.TaskType)
                , typeof(global::Cfg.SevenDayType)
                , typeof(global::Cfg.GuideType)
                , typeof(global::Cfg.EquipmentType)
                , typeof(global::Cfg.TitleType)
                , typeof(global::Cfg.EquipmentColor)
                , typeof(global::Cfg.ItemGetFromType)
                , typeof(global::Cfg.ShowType)
                , typeof(global::Cfg.MythShopType)
                , typeof(global::Cfg.PartnerCondition)
                , typeof(global::Cfg.ArenaTopDropTemplate)
                , typeof(global::Cfg.GuildPointType)
                , typeof(global::Cfg.RecoveryType)
                , typeof(global::Cfg.ShopCard)
                , typeof(global::Cfg.ShopCardShow)
                , typeof(global::Cfg.ShopCardTransform)
                , typeof(global::Cfg.ShopWeapon)
                , typeof(global::Cfg.StageMonster)
                , typeof(global::Cfg.Stamina)
                , typeof(global::Cfg.StartServerRewardDrop)
                , typeof(global::Cfg.SubMission)
                , typeof(global::Cfg.Talent)
                , typeof(global::Cfg.TalentCost)
                , typeof(global::Cfg.TalentGroup)
                , typeof(global::Cfg.Talk)
                , typeof(global::Cfg.Task)
                , typeof(global::Cfg.TaskExchange)
                , typeof(global::Cfg.TieKuang)
                , typeof(global::Cfg.Title)
                , typeof(global::Cfg.TowerRush)
                , typeof(global::Cfg.Trigger)
                , typeof(global::Cfg.TurnTable)
                , typeof(global::Cfg.Tutorial)
                , typeof(global::Cfg.TutorialGroup)
                , typeof(global::Cfg.VIP)
                , typeof(global::Cfg.VIPRight)
                , typeof(global::Cfg.VIP_Mall)
                , typeof(global::Cfg.Weaken)
                , typeof(global::Cfg.WeakenStage)
                , typeof(global::Cfg.Weapon)
                , typeof(global::Cfg.WeaponLevel)
                , typeof(global::Cfg.WeaponMyth)
                , typeof(global::Cfg.WenZhang)
                , typeof(global::Cfg.Word)
                , typeof(global::Cfg.WorldBoss)
        };
    }
}
