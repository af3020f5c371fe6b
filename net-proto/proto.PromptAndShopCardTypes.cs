/*
 * Declares two protobuf-net enums that set the integer codes for prompt kinds and shop card kinds
 * carried in messages. Each enum lists wire members, named by ProtoEnumAttribute with an explicit
 * Value, followed by plain aliases that reuse those numbers. Code can use either name for the same
 * value, and on the wire only the number travels.
 */
namespace Net
{
  /// <summary>
  /// Every wire value is a distinct power of two, doubling from 1 up to 1073741824 (2 to the 30th),
  /// so each member takes its own bit of a 32-bit int and ORing any of them never collides. A
  /// combined value such as 3 is not itself a member, and no member is 0, so default(PromptType)
  /// has no name.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"PromptType")]
  public enum PromptType
  {
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_Task_Main", Value=1)]
    PromptType_Task_Main = 1,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_Task_Daily", Value=2)]
    PromptType_Task_Daily = 2,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_Mail", Value=4)]
    PromptType_Mail = 4,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_Friend_Apply", Value=8)]
    PromptType_Friend_Apply = 8,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_Private_Chat", Value=16)]
    PromptType_Private_Chat = 16,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_SevenDay", Value=32)]
    PromptType_SevenDay = 32,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO2", Value=64)]
    PromptType_TODO2 = 64,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO3", Value=128)]
    PromptType_TODO3 = 128,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO4", Value=256)]
    PromptType_TODO4 = 256,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO5", Value=512)]
    PromptType_TODO5 = 512,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO6", Value=1024)]
    PromptType_TODO6 = 1024,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO7", Value=2048)]
    PromptType_TODO7 = 2048,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO8", Value=4096)]
    PromptType_TODO8 = 4096,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO9", Value=8192)]
    PromptType_TODO9 = 8192,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO10", Value=16384)]
    PromptType_TODO10 = 16384,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO11", Value=32768)]
    PromptType_TODO11 = 32768,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO12", Value=65536)]
    PromptType_TODO12 = 65536,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO13", Value=131072)]
    PromptType_TODO13 = 131072,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO14", Value=262144)]
    PromptType_TODO14 = 262144,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO15", Value=524288)]
    PromptType_TODO15 = 524288,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO16", Value=1048576)]
    PromptType_TODO16 = 1048576,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO17", Value=2097152)]
    PromptType_TODO17 = 2097152,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO18", Value=4194304)]
    PromptType_TODO18 = 4194304,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO19", Value=8388608)]
    PromptType_TODO19 = 8388608,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO20", Value=16777216)]
    PromptType_TODO20 = 16777216,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO21", Value=33554432)]
    PromptType_TODO21 = 33554432,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO22", Value=67108864)]
    PromptType_TODO22 = 67108864,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO23", Value=134217728)]
    PromptType_TODO23 = 134217728,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO24", Value=268435456)]
    PromptType_TODO24 = 268435456,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO25", Value=536870912)]
    PromptType_TODO25 = 536870912,
    /// <summary>
    /// This is the last bit that fits. A further member would need 2147483648, which does not fit
    /// in the int that backs this enum.
    /// </summary>
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"PromptType_TODO26", Value=1073741824)]
    PromptType_TODO26 = 1073741824,

    // The names the client (Assembly-CSharp) uses, each joined to the member of the same meaning.
    PT_MAIN_TASK = PromptType_Task_Main,	// the main task tab's dot
    /// <summary>
    /// An alias equals its wire member numerically, so PT_QUEST == PT_MAIN_TASK ==
    /// PromptType_Task_Main (all 1). A switch cannot list two of these as separate case labels, and
    /// turning the value back into a name may yield any of them.
    /// </summary>
    PT_QUEST = PromptType_Task_Main,	// a main task to pick (CanPickTask)
    PT_DAILY_TASK = PromptType_Task_Daily,	// the daily task tab's dot
    PT_TASK = PromptType_Task_Daily,	// a daily task to pick (CanPickTask)
    PT_MAIL = PromptType_Mail,
    PT_FRIEND = PromptType_Friend_Apply,	// a new friend request
    PT_PRIVATE = PromptType_Private_Chat,
    SEVEN_DAY_NEW = PromptType_SevenDay
  }

  /// <summary>
  /// Follows the same pattern as PromptType, but with plain sequential codes 1 and 2 rather than
  /// bit values.
  /// </summary>
  [global::ProtoBuf.ProtoContractAttribute(Name=@"ShopCardType")]
  public enum ShopCardType
  {
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"ShopCardType_Diamond", Value=1)]
    ShopCardType_Diamond = 1,
    [global::ProtoBuf.ProtoEnumAttribute(Name=@"ShopCardType_Money", Value=2)]
    ShopCardType_Money = 2,

    // The names the client (Assembly-CSharp) uses, each joined to the member of the same meaning.
    Diamond = ShopCardType_Diamond,
    Money = ShopCardType_Money,
    /// <summary>
    /// Gold and Money both equal ShopCardType_Money (2), so a test for Gold also matches Money and
    /// a received value cannot tell them apart.
    /// </summary>
    Gold = ShopCardType_Money	// the summon paid in gold coins, the shop's first choice
  }
}
