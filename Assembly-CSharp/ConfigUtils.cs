/// <summary>
/// Shared enumerations for quest state, equipment quality, reward object kind, weapon stat, and
/// list sort field and direction.
/// </summary>
public enum QuestState
{
    Pass,
    Passing,
    Lock
}
/// <summary>
/// 装备的品质
/// </summary>
public enum Quality
{
    Green = 1,
    Blue = 2,
    Purple = 3,
    Orange = 4,
    Red = 5,
    /// <summary>
    /// Count is Red plus one, not the number of qualities, because Green starts at 1, so looping
    /// from Green while below Count covers all five.
    /// </summary>
    Count = 6,
}

public enum ObjectType
{
    Card,
    Weapon,
    Item,
    Equip,
    Money,
    Stone,
    Diamond,
    Dust,
    Exp,
    Prestige,
    BuildPoint,
    Conquer
}

public enum WeaponAddType
{
    Atk,
    Def,
    Hit,
    Agi,
}

public enum LevelSort
{
    HighToLow,
    LowToHigh
}

public enum SortType
{
    Level,
    Quality,
    Default
}
