namespace Cfg
{
  /// <summary>
  /// The ProtoContract and ProtoEnumAttribute names and values are what protobuf-net writes and
  /// matches on, so renaming or renumbering a member silently changes how existing data files
  /// decode.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"CastType")]
  public enum CastType
    {
            
    /// <summary>
    /// Cast_Player is 0, so it is the caster type an unset field takes.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Cast_Player", Value = 0)]
    Cast_Player = 0,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Cast_Monster", Value = 1)]
    Cast_Monster = 1,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Cast_Object", Value = 2)]
    Cast_Object = 2
  
    }

  /// <summary>
  /// BuildingType_Core is 0, so it is also what an unset building field decodes to.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"BuildingType")]
  public enum BuildingType
  {

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Core", Value = 0)]
    BuildingType_Core = 0,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Weapon", Value = 1)]
    BuildingType_Weapon = 1,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_MythShop", Value = 2)]
    BuildingType_MythShop = 2,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Event", Value = 3)]
    BuildingType_Event = 3,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Arena", Value = 4)]
    BuildingType_Arena = 4,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Bank", Value = 5)]
    BuildingType_Bank = 5,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"BuildingType_Mail", Value = 6)]
    BuildingType_Mail = 6
  
  }

  /// <summary>
  /// Target_All is 0, so a target field left unset in the data resolves to every unit.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"AttackTarget")]
  public enum AttackTarget
  {

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_All", Value = 0)]
    Target_All = 0,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_Myself", Value = 1)]
    Target_Myself = 1,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_Friend", Value = 2)]
    Target_Friend = 2,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_FriendWithoutMyself", Value = 3)]
    Target_FriendWithoutMyself = 3,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_AllWithoutMyself", Value = 4)]
    Target_AllWithoutMyself = 4,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_Enemy", Value = 5)]
    Target_Enemy = 5,

    /// <summary>
    /// The member name spells MySelf with a capital S while Target_Myself does not; both names are
    /// part of the wire contract as written.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Target_EnemyWithMySelf", Value = 6)]
    Target_EnemyWithMySelf = 6
  
  }

  /// <summary>
  /// ActionSkill_NearAttack is 0, so it is the category an unset skill entry falls back to.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"ActionSkillCategory")]
  public enum ActionSkillCategory
  {
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_NearAttack", Value = 0)]
    ActionSkill_NearAttack = 0,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_FarAttack", Value = 1)]
    ActionSkill_FarAttack = 1,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_Reinforcement", Value = 2)]
    ActionSkill_Reinforcement = 2,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_Heal", Value = 3)]
    ActionSkill_Heal = 3,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_ShapeShift", Value = 4)]
    ActionSkill_ShapeShift = 4,
            
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_Summon", Value = 5)]
    ActionSkill_Summon = 5,
            
    /// <summary>
    /// The member name ActionSkill_Tutem is the serialised name; correcting its spelling changes
    /// the contract name that protobuf-net matches.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ActionSkill_Tutem", Value = 6)]
    ActionSkill_Tutem = 6
  
  }

  /// <summary>
  /// Value 2 is unused, so the sequence jumps from 1 to 3; a new trigger given 2 would be read back
  /// from existing data as that trigger wherever 2 had been written.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"AutoSkillCondition")]
  public enum AutoSkillCondition
  {

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_FightBegin", Value = 0)]
    AutoSkillCondition_FightBegin = 0,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_NormalSkill", Value = 1)]
    AutoSkillCondition_NormalSkill = 1,

    /// <summary>
    /// The explicit value 3 is what keeps the gap after NormalSkill; renumbering this and the
    /// members below would reinterpret every stored trigger.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_Crit", Value = 3)]
    AutoSkillCondition_Crit = 3,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_Agi", Value = 4)]
    AutoSkillCondition_Agi = 4,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_Damage", Value = 5)]
    AutoSkillCondition_Damage = 5,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_Death", Value = 6)]
    AutoSkillCondition_Death = 6,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"AutoSkillCondition_ActionSkill", Value = 7)]
    AutoSkillCondition_ActionSkill = 7
  
  }

  /// <summary>
  /// Buff_None is 0, which is also the default a field of this type gets when the data leaves it
  /// unset, so an absent buff reads as no buff.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"BuffType")]
  public enum BuffType
  {

    /// <summary>
    /// Keep None at 0 so unset buff fields keep meaning no buff.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_None", Value = 0)]
    Buff_None = 0,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SpeedUp", Value = 1)]
    Buff_SpeedUp = 1,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_AtkUp", Value = 2)]
    Buff_AtkUp = 2,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_DefUp", Value = 3)]
    Buff_DefUp = 3,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HitUp", Value = 4)]
    Buff_HitUp = 4,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_AgiUp", Value = 5)]
    Buff_AgiUp = 5,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_FireUp", Value = 6)]
    Buff_FireUp = 6,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_WaterUp", Value = 7)]
    Buff_WaterUp = 7,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HolyUp", Value = 8)]
    Buff_HolyUp = 8,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ShadowUp", Value = 9)]
    Buff_ShadowUp = 9,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_FireBlockUp", Value = 10)]
    Buff_FireBlockUp = 10,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_WaterBlockUp", Value = 11)]
    Buff_WaterBlockUp = 11,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HolyBlockUp", Value = 12)]
    Buff_HolyBlockUp = 12,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ShadowBlockUp", Value = 13)]
    Buff_ShadowBlockUp = 13,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SlashBlockUp", Value = 14)]
    Buff_SlashBlockUp = 14,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_BeatBlockUp", Value = 15)]
    Buff_BeatBlockUp = 15,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_StabBlockUp", Value = 16)]
    Buff_StabBlockUp = 16,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_MagicBlockUp", Value = 17)]
    Buff_MagicBlockUp = 17,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_StunBlockUp", Value = 18)]
    Buff_StunBlockUp = 18,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_PoisonBlockUp", Value = 19)]
    Buff_PoisonBlockUp = 19,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_WeakBlockUp", Value = 20)]
    Buff_WeakBlockUp = 20,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_KnockBlockUp", Value = 21)]
    Buff_KnockBlockUp = 21,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SpeedDownBlockUp", Value = 22)]
    Buff_SpeedDownBlockUp = 22,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SilentBlockUp", Value = 23)]
    Buff_SilentBlockUp = 23,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_TakenDamageUp", Value = 24)]
    Buff_TakenDamageUp = 24,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ReduceDamageUp", Value = 25)]
    Buff_ReduceDamageUp = 25,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HealUp", Value = 26)]
    Buff_HealUp = 26,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_HPAdd", Value = 27)]
    Buff_HPAdd = 27,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SPAdd", Value = 28)]
    Buff_SPAdd = 28,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_Crit", Value = 29)]
    Buff_Crit = 29,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ReduceCrit", Value = 30)]
    Buff_ReduceCrit = 30,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_SlashUp", Value = 31)]
    Buff_SlashUp = 31,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_BeatUp", Value = 32)]
    Buff_BeatUp = 32,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_StabUp", Value = 33)]
    Buff_StabUp = 33,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_MagicUp", Value = 34)]
    Buff_MagicUp = 34,

    /// <summary>
    /// New buff kinds go after 35; inserting one earlier shifts every value that follows and breaks
    /// data already written with the old numbering.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"Buff_ReduceHealUp", Value = 35)]
    Buff_ReduceHealUp = 35
  
  }

  /// <summary>
  /// Each member's integer is what the data files store, and these six values are not 0-based: they
  /// start at 50001, so a default-initialised field of this type holds 0, which names no template
  /// here.
  /// </summary>
  [global::ProtoBuf.ProtoContract(Name = @"ArenaTopDropTemplate")]
  public enum ArenaTopDropTemplate
  {

    /// <summary>
    /// The suffixes _1, _2, _3, _4_10, _11_100 and _101_300 are names only; nothing in this enum
    /// maps a rank to a template, so rank ranges must be resolved wherever these values are used.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_1", Value = 50001)]
    ArenaTopDropTemplate_1 = 50001,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_2", Value = 50002)]
    ArenaTopDropTemplate_2 = 50002,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_3", Value = 50003)]
    ArenaTopDropTemplate_3 = 50003,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_4_10", Value = 50004)]
    ArenaTopDropTemplate_4_10 = 50004,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_11_100", Value = 50005)]
    ArenaTopDropTemplate_11_100 = 50005,

    [global::ProtoBuf.ProtoEnumAttribute(Name = @"ArenaTopDropTemplate_101_300", Value = 50006)]
    ArenaTopDropTemplate_101_300 = 50006
  
  }
}
