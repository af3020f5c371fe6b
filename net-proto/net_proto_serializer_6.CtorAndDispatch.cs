/*
 * A protobuf-net TypeModel that gives each of 100 Net types a fixed integer key (0–99) and routes
 * every serialize or deserialize request to a type-specific Write or Read routine by that key. The
 * constructor fills knownTypes, GetKeyImpl turns a Type into its position in that array, and
 * Serialize and Deserialize switch on the same position, so the array order and both switches must
 * stay aligned. Enum types are written as one varint in field 1 through an explicit value table,
 * and unlisted values throw. Enum reads in Deserialize go through small helpers that handle a null
 * boxed value before casting.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	/// <summary>
	/// Builds the key table once per model instance; nothing else in the document assigns
	/// knownTypes, so every later lookup depends on this exact order.
	/// </summary>
	public net_proto_serializer_6()
	{
		// The array index is the key used by both switches below, e.g. S2C_GetTaskList is 0, Mail
		// is 84 and EquipRefactorType is 99; inserting or removing an entry shifts every later key
		// and needs matching case changes in Serialize and Deserialize.
		knownTypes = new Type[]
		{
			typeof(global::Net.S2C_GetTaskList), typeof(global::Net.S2C_GetTowerRush), typeof(global::Net.S2C_GetTown),
			typeof(global::Net.S2C_GetTownPlayer), typeof(global::Net.S2C_GetUserInfo), typeof(global::Net.S2C_GetWeapon),
			typeof(global::Net.S2C_GetWorldBoss), typeof(global::Net.S2C_GmCommand), typeof(global::Net.S2C_GroupPvpPray),
			typeof(global::Net.S2C_GroupPvpReset), typeof(global::Net.S2C_GuildAdmire), typeof(global::Net.S2C_GuildBossGetHistory),
			typeof(global::Net.S2C_GuildBossGetInfo), typeof(global::Net.S2C_GuildBossGuwu), typeof(global::Net.S2C_GuildBossOpen),
			typeof(global::Net.S2C_GuildDismiss), typeof(global::Net.S2C_GuildDonation), typeof(global::Net.S2C_GuildFindById),
			typeof(global::Net.S2C_GuildFindByName), typeof(global::Net.S2C_GuildKickUser), typeof(global::Net.S2C_GuildSetDismissPwd),
			typeof(global::Net.S2C_GuildSetJoinMode), typeof(global::Net.S2C_GuildSetNotice), typeof(global::Net.S2C_GuildSetViceLeader),
			typeof(global::Net.S2C_GuildShopBuy), typeof(global::Net.S2C_GuildShopList), typeof(global::Net.S2C_GuildTakenActivityBox),
			typeof(global::Net.S2C_GuildWarGetInfo), typeof(global::Net.S2C_GuildWarGetRank), typeof(global::Net.S2C_GuildWarMatch),
			typeof(global::Net.S2C_GuildWarSetAutofight), typeof(global::Net.S2C_GuildWarTakenPointBox), typeof(global::Net.S2C_ItemCombine),
			typeof(global::Net.S2C_KeepOnlieEnd), typeof(global::Net.S2C_KeepOnlieStart), typeof(global::Net.S2C_LevelRewardTaken),
			typeof(global::Net.S2C_Login), typeof(global::Net.S2C_LoginRewardTaken), typeof(global::Net.S2C_MallBuyItem),
			typeof(global::Net.S2C_MallBuyUseItem), typeof(global::Net.S2C_MallGetList), typeof(global::Net.S2C_MarkReadMail),
			typeof(global::Net.S2C_SelvevanFinish), typeof(global::Net.S2C_SelvevanGemAdd), typeof(global::Net.S2C_SelvevanGemCombine),
			typeof(global::Net.S2C_SelvevanLockSlot), typeof(global::Net.S2C_SelvevanRefresh), typeof(global::Net.S2C_SelvevanReset),
			typeof(global::Net.S2C_SelvevanUnlockSlot), typeof(global::Net.S2C_MoonLightTaken), typeof(global::Net.S2C_OnlineRewardTaken),
			typeof(global::Net.ErrorCode), typeof(global::Net.TaskInfo), typeof(global::Net.Tower_Rush),
			typeof(global::Net.Friend), typeof(global::Net.UserInfo), typeof(global::Net.AutoGenerateInfo),
			typeof(global::Net.DayLimit), typeof(global::Net.TimeInfo), typeof(global::Net.Guild),
			typeof(global::Net.loginReward), typeof(global::Net.startServerReward), typeof(global::Net.onlineReward),
			typeof(global::Net.checkinReward), typeof(global::Net.levelReward), typeof(global::Net.Deck),
			typeof(global::Net.PromptDot), typeof(global::Net.CardPartner), typeof(global::Net.FullWeapon),
			typeof(global::Net.CardFull), typeof(global::Net.Item), typeof(global::Net.Equipment),
			typeof(global::Net.WorldBoss_Event), typeof(global::Net.GroupPlayer), typeof(global::Net.GuildHistory),
			typeof(global::Net.GuildBossInfo), typeof(global::Net.ShopItem), typeof(global::Net.DropReward),
			typeof(global::Net.GuildWarInfo), typeof(global::Net.GuildWarRank), typeof(global::Net.Weapon),
			typeof(global::Net.KeepOnline_Event), typeof(global::Net.ShopCard), typeof(global::Net.MallItem),
			typeof(global::Net.Mail), typeof(global::Net.Moonlight_Event), typeof(global::Net.Tower_Rush_Record),
			typeof(global::Net.CardWeapon), typeof(global::Net.PlatformType), typeof(global::Net.GuildMember),
			typeof(global::Net.GuildLog), typeof(global::Net.MythWeapon), typeof(global::Net.Card),
			typeof(global::Net.selveVanCard), typeof(global::Net.EquipRefactor), typeof(global::Net.KeepOnlineSlot),
			typeof(global::Net.MailType), typeof(global::Net.GuildLogType), typeof(global::Net.selveVanSlot),
			typeof(global::Net.EquipRefactorType)
		};
	}

	/// <summary>
	/// Resolves a runtime Type to its key by linear search over knownTypes, e.g. typeof(Net.Mail)
	/// gives 84.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		// Array.IndexOf compares types by equality, so a type that is not listed, including a
		// subclass of a listed type, gets -1, which matches no case in either switch.
		return System.Array.IndexOf(knownTypes, type);
	}

	/// <summary>
	/// Receives a key already produced by GetKeyImpl and casts value to the matching type so
	/// overload resolution picks the right Write; a value of a different type fails at the cast
	/// with InvalidCastException.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest)
	{
		// There is no default case: a key outside 0–99 writes nothing and returns without error.
		switch (key)
		{
			case 0:
				Write((global::Net.S2C_GetTaskList)value, dest);
				break;
			case 1:
				Write((global::Net.S2C_GetTowerRush)value, dest);
				break;
			case 2:
				Write((global::Net.S2C_GetTown)value, dest);
				break;
			case 3:
				Write((global::Net.S2C_GetTownPlayer)value, dest);
				break;
			case 4:
				Write((global::Net.S2C_GetUserInfo)value, dest);
				break;
			case 5:
				Write((global::Net.S2C_GetWeapon)value, dest);
				break;
			case 6:
				Write((global::Net.S2C_GetWorldBoss)value, dest);
				break;
			case 7:
				Write((global::Net.S2C_GmCommand)value, dest);
				break;
			case 8:
				Write((global::Net.S2C_GroupPvpPray)value, dest);
				break;
			case 9:
				Write((global::Net.S2C_GroupPvpReset)value, dest);
				break;
			case 10:
				Write((global::Net.S2C_GuildAdmire)value, dest);
				break;
			case 11:
				Write((global::Net.S2C_GuildBossGetHistory)value, dest);
				break;
			case 12:
				Write((global::Net.S2C_GuildBossGetInfo)value, dest);
				break;
			case 13:
				Write((global::Net.S2C_GuildBossGuwu)value, dest);
				break;
			case 14:
				Write((global::Net.S2C_GuildBossOpen)value, dest);
				break;
			case 15:
				Write((global::Net.S2C_GuildDismiss)value, dest);
				break;
			case 16:
				Write((global::Net.S2C_GuildDonation)value, dest);
				break;
			case 17:
				Write((global::Net.S2C_GuildFindById)value, dest);
				break;
			case 18:
				Write((global::Net.S2C_GuildFindByName)value, dest);
				break;
			case 19:
				Write((global::Net.S2C_GuildKickUser)value, dest);
				break;
			case 20:
				Write((global::Net.S2C_GuildSetDismissPwd)value, dest);
				break;
			case 21:
				Write((global::Net.S2C_GuildSetJoinMode)value, dest);
				break;
			case 22:
				Write((global::Net.S2C_GuildSetNotice)value, dest);
				break;
			case 23:
				Write((global::Net.S2C_GuildSetViceLeader)value, dest);
				break;
			case 24:
				Write((global::Net.S2C_GuildShopBuy)value, dest);
				break;
			case 25:
				Write((global::Net.S2C_GuildShopList)value, dest);
				break;
			case 26:
				Write((global::Net.S2C_GuildTakenActivityBox)value, dest);
				break;
			case 27:
				Write((global::Net.S2C_GuildWarGetInfo)value, dest);
				break;
			case 28:
				Write((global::Net.S2C_GuildWarGetRank)value, dest);
				break;
			case 29:
				Write((global::Net.S2C_GuildWarMatch)value, dest);
				break;
			case 30:
				Write((global::Net.S2C_GuildWarSetAutofight)value, dest);
				break;
			case 31:
				Write((global::Net.S2C_GuildWarTakenPointBox)value, dest);
				break;
			case 32:
				Write((global::Net.S2C_ItemCombine)value, dest);
				break;
			case 33:
				Write((global::Net.S2C_KeepOnlieEnd)value, dest);
				break;
			case 34:
				Write((global::Net.S2C_KeepOnlieStart)value, dest);
				break;
			case 35:
				Write((global::Net.S2C_LevelRewardTaken)value, dest);
				break;
			case 36:
				Write((global::Net.S2C_Login)value, dest);
				break;
			case 37:
				Write((global::Net.S2C_LoginRewardTaken)value, dest);
				break;
			case 38:
				Write((global::Net.S2C_MallBuyItem)value, dest);
				break;
			case 39:
				Write((global::Net.S2C_MallBuyUseItem)value, dest);
				break;
			case 40:
				Write((global::Net.S2C_MallGetList)value, dest);
				break;
			case 41:
				Write((global::Net.S2C_MarkReadMail)value, dest);
				break;
			case 42:
				Write((global::Net.S2C_SelvevanFinish)value, dest);
				break;
			case 43:
				Write((global::Net.S2C_SelvevanGemAdd)value, dest);
				break;
			case 44:
				Write((global::Net.S2C_SelvevanGemCombine)value, dest);
				break;
			case 45:
				Write((global::Net.S2C_SelvevanLockSlot)value, dest);
				break;
			case 46:
				Write((global::Net.S2C_SelvevanRefresh)value, dest);
				break;
			case 47:
				Write((global::Net.S2C_SelvevanReset)value, dest);
				break;
			case 48:
				Write((global::Net.S2C_SelvevanUnlockSlot)value, dest);
				break;
			case 49:
				Write((global::Net.S2C_MoonLightTaken)value, dest);
				break;
			case 50:
				Write((global::Net.S2C_OnlineRewardTaken)value, dest);
				break;
			case 51:
				// Key 51 goes through its own Write overload, and on the read side through the _51
				// helper rather than a direct cast.
				Write((global::Net.ErrorCode)value, dest);
				break;
			case 52:
				Write((global::Net.TaskInfo)value, dest);
				break;
			case 53:
				Write((global::Net.Tower_Rush)value, dest);
				break;
			case 54:
				Write((global::Net.Friend)value, dest);
				break;
			case 55:
				Write((global::Net.UserInfo)value, dest);
				break;
			case 56:
				Write((global::Net.AutoGenerateInfo)value, dest);
				break;
			case 57:
				Write((global::Net.DayLimit)value, dest);
				break;
			case 58:
				Write((global::Net.TimeInfo)value, dest);
				break;
			case 59:
				Write((global::Net.Guild)value, dest);
				break;
			case 60:
				Write((global::Net.loginReward)value, dest);
				break;
			case 61:
				Write((global::Net.startServerReward)value, dest);
				break;
			case 62:
				Write((global::Net.onlineReward)value, dest);
				break;
			case 63:
				Write((global::Net.checkinReward)value, dest);
				break;
			case 64:
				Write((global::Net.levelReward)value, dest);
				break;
			case 65:
				Write((global::Net.Deck)value, dest);
				break;
			case 66:
				Write((global::Net.PromptDot)value, dest);
				break;
			case 67:
				Write((global::Net.CardPartner)value, dest);
				break;
			case 68:
				Write((global::Net.FullWeapon)value, dest);
				break;
			case 69:
				Write((global::Net.CardFull)value, dest);
				break;
			case 70:
				Write((global::Net.Item)value, dest);
				break;
			case 71:
				Write((global::Net.Equipment)value, dest);
				break;
			case 72:
				Write((global::Net.WorldBoss_Event)value, dest);
				break;
			case 73:
				Write((global::Net.GroupPlayer)value, dest);
				break;
			case 74:
				Write((global::Net.GuildHistory)value, dest);
				break;
			case 75:
				Write((global::Net.GuildBossInfo)value, dest);
				break;
			case 76:
				Write((global::Net.ShopItem)value, dest);
				break;
			case 77:
				Write((global::Net.DropReward)value, dest);
				break;
			case 78:
				Write((global::Net.GuildWarInfo)value, dest);
				break;
			case 79:
				Write((global::Net.GuildWarRank)value, dest);
				break;
			case 80:
				Write((global::Net.Weapon)value, dest);
				break;
			case 81:
				Write((global::Net.KeepOnline_Event)value, dest);
				break;
			case 82:
				Write((global::Net.ShopCard)value, dest);
				break;
			case 83:
				Write((global::Net.MallItem)value, dest);
				break;
			case 84:
				Write((global::Net.Mail)value, dest);
				break;
			case 85:
				Write((global::Net.Moonlight_Event)value, dest);
				break;
			case 86:
				Write((global::Net.Tower_Rush_Record)value, dest);
				break;
			case 87:
				Write((global::Net.CardWeapon)value, dest);
				break;
			case 88:
				// Key 88 is also read through a null-guarding helper (_88) rather than a direct
				// cast.
				Write((global::Net.PlatformType)value, dest);
				break;
			case 89:
				Write((global::Net.GuildMember)value, dest);
				break;
			case 90:
				Write((global::Net.GuildLog)value, dest);
				break;
			case 91:
				Write((global::Net.MythWeapon)value, dest);
				break;
			case 92:
				Write((global::Net.Card)value, dest);
				break;
			case 93:
				Write((global::Net.selveVanCard)value, dest);
				break;
			case 94:
				Write((global::Net.EquipRefactor)value, dest);
				break;
			case 95:
				Write((global::Net.KeepOnlineSlot)value, dest);
				break;
			case 96:
				// MailType at key 96 follows the same pattern as the enum keys 97 and 99, with _96
				// on the read side.
				Write((global::Net.MailType)value, dest);
				break;
			case 97:
				Write((global::Net.GuildLogType)value, dest);
				break;
			case 98:
				Write((global::Net.selveVanSlot)value, dest);
				break;
			case 99:
				Write((global::Net.EquipRefactorType)value, dest);
				break;
		}
	}

	/// <summary>
	/// value is the existing object to merge into, or null when a new one is needed; message-style
	/// Read overloads accept null references, while the keys routed to _51, _88, _96, _97 and _99
	/// avoid a direct cast of value.
	/// </summary>
	protected override object Deserialize(int key, object value, ProtoReader source)
	{
		// Casting a null object straight to an enum type would throw NullReferenceException on
		// unboxing, which is why keys 51, 88, 96, 97 and 99 call helpers that test for null first
		// instead of using an inline cast.
		switch (key)
		{
			case 0:
				return Read((global::Net.S2C_GetTaskList)value, source);
			case 1:
				return Read((global::Net.S2C_GetTowerRush)value, source);
			case 2:
				return Read((global::Net.S2C_GetTown)value, source);
			case 3:
				return Read((global::Net.S2C_GetTownPlayer)value, source);
			case 4:
				return Read((global::Net.S2C_GetUserInfo)value, source);
			case 5:
				return Read((global::Net.S2C_GetWeapon)value, source);
			case 6:
				return Read((global::Net.S2C_GetWorldBoss)value, source);
			case 7:
				return Read((global::Net.S2C_GmCommand)value, source);
			case 8:
				return Read((global::Net.S2C_GroupPvpPray)value, source);
			case 9:
				return Read((global::Net.S2C_GroupPvpReset)value, source);
			case 10:
				return Read((global::Net.S2C_GuildAdmire)value, source);
			case 11:
				return Read((global::Net.S2C_GuildBossGetHistory)value, source);
			case 12:
				return Read((global::Net.S2C_GuildBossGetInfo)value, source);
			case 13:
				return Read((global::Net.S2C_GuildBossGuwu)value, source);
			case 14:
				return Read((global::Net.S2C_GuildBossOpen)value, source);
			case 15:
				return Read((global::Net.S2C_GuildDismiss)value, source);
			case 16:
				return Read((global::Net.S2C_GuildDonation)value, source);
			case 17:
				return Read((global::Net.S2C_GuildFindById)value, source);
			case 18:
				return Read((global::Net.S2C_GuildFindByName)value, source);
			case 19:
				return Read((global::Net.S2C_GuildKickUser)value, source);
			case 20:
				return Read((global::Net.S2C_GuildSetDismissPwd)value, source);
			case 21:
				return Read((global::Net.S2C_GuildSetJoinMode)value, source);
			case 22:
				return Read((global::Net.S2C_GuildSetNotice)value, source);
			case 23:
				return Read((global::Net.S2C_GuildSetViceLeader)value, source);
			case 24:
				return Read((global::Net.S2C_GuildShopBuy)value, source);
			case 25:
				return Read((global::Net.S2C_GuildShopList)value, source);
			case 26:
				return Read((global::Net.S2C_GuildTakenActivityBox)value, source);
			case 27:
				return Read((global::Net.S2C_GuildWarGetInfo)value, source);
			case 28:
				return Read((global::Net.S2C_GuildWarGetRank)value, source);
			case 29:
				return Read((global::Net.S2C_GuildWarMatch)value, source);
			case 30:
				return Read((global::Net.S2C_GuildWarSetAutofight)value, source);
			case 31:
				return Read((global::Net.S2C_GuildWarTakenPointBox)value, source);
			case 32:
				return Read((global::Net.S2C_ItemCombine)value, source);
			case 33:
				return Read((global::Net.S2C_KeepOnlieEnd)value, source);
			case 34:
				return Read((global::Net.S2C_KeepOnlieStart)value, source);
			case 35:
				return Read((global::Net.S2C_LevelRewardTaken)value, source);
			case 36:
				return Read((global::Net.S2C_Login)value, source);
			case 37:
				return Read((global::Net.S2C_LoginRewardTaken)value, source);
			case 38:
				return Read((global::Net.S2C_MallBuyItem)value, source);
			case 39:
				return Read((global::Net.S2C_MallBuyUseItem)value, source);
			case 40:
				return Read((global::Net.S2C_MallGetList)value, source);
			case 41:
				return Read((global::Net.S2C_MarkReadMail)value, source);
			case 42:
				return Read((global::Net.S2C_SelvevanFinish)value, source);
			case 43:
				return Read((global::Net.S2C_SelvevanGemAdd)value, source);
			case 44:
				return Read((global::Net.S2C_SelvevanGemCombine)value, source);
			case 45:
				return Read((global::Net.S2C_SelvevanLockSlot)value, source);
			case 46:
				return Read((global::Net.S2C_SelvevanRefresh)value, source);
			case 47:
				return Read((global::Net.S2C_SelvevanReset)value, source);
			case 48:
				return Read((global::Net.S2C_SelvevanUnlockSlot)value, source);
			case 49:
				return Read((global::Net.S2C_MoonLightTaken)value, source);
			case 50:
				return Read((global::Net.S2C_OnlineRewardTaken)value, source);
			case 51:
				// The _51 helper casts value only when it is non-null and otherwise passes
				// default(Net.ErrorCode).
				return _51(value, source);
			case 52:
				return Read((global::Net.TaskInfo)value, source);
			case 53:
				return Read((global::Net.Tower_Rush)value, source);
			case 54:
				return Read((global::Net.Friend)value, source);
			case 55:
				return Read((global::Net.UserInfo)value, source);
			case 56:
				return Read((global::Net.AutoGenerateInfo)value, source);
			case 57:
				return Read((global::Net.DayLimit)value, source);
			case 58:
				return Read((global::Net.TimeInfo)value, source);
			case 59:
				return Read((global::Net.Guild)value, source);
			case 60:
				return Read((global::Net.loginReward)value, source);
			case 61:
				return Read((global::Net.startServerReward)value, source);
			case 62:
				return Read((global::Net.onlineReward)value, source);
			case 63:
				return Read((global::Net.checkinReward)value, source);
			case 64:
				return Read((global::Net.levelReward)value, source);
			case 65:
				return Read((global::Net.Deck)value, source);
			case 66:
				return Read((global::Net.PromptDot)value, source);
			case 67:
				return Read((global::Net.CardPartner)value, source);
			case 68:
				return Read((global::Net.FullWeapon)value, source);
			case 69:
				return Read((global::Net.CardFull)value, source);
			case 70:
				return Read((global::Net.Item)value, source);
			case 71:
				return Read((global::Net.Equipment)value, source);
			case 72:
				return Read((global::Net.WorldBoss_Event)value, source);
			case 73:
				return Read((global::Net.GroupPlayer)value, source);
			case 74:
				return Read((global::Net.GuildHistory)value, source);
			case 75:
				return Read((global::Net.GuildBossInfo)value, source);
			case 76:
				return Read((global::Net.ShopItem)value, source);
			case 77:
				return Read((global::Net.DropReward)value, source);
			case 78:
				return Read((global::Net.GuildWarInfo)value, source);
			case 79:
				return Read((global::Net.GuildWarRank)value, source);
			case 80:
				return Read((global::Net.Weapon)value, source);
			case 81:
				return Read((global::Net.KeepOnline_Event)value, source);
			case 82:
				return Read((global::Net.ShopCard)value, source);
			case 83:
				return Read((global::Net.MallItem)value, source);
			case 84:
				return Read((global::Net.Mail)value, source);
			case 85:
				return Read((global::Net.Moonlight_Event)value, source);
			case 86:
				return Read((global::Net.Tower_Rush_Record)value, source);
			case 87:
				return Read((global::Net.CardWeapon)value, source);
			case 88:
				// Same null-guard pattern as _97 and _99, for PlatformType.
				return _88(value, source);
			case 89:
				return Read((global::Net.GuildMember)value, source);
			case 90:
				return Read((global::Net.GuildLog)value, source);
			case 91:
				return Read((global::Net.MythWeapon)value, source);
			case 92:
				return Read((global::Net.Card)value, source);
			case 93:
				return Read((global::Net.selveVanCard)value, source);
			case 94:
				return Read((global::Net.EquipRefactor)value, source);
			case 95:
				return Read((global::Net.KeepOnlineSlot)value, source);
			case 96:
				// Same null-guard pattern, for MailType.
				return _96(value, source);
			case 97:
				// GuildLogType is an enum, so a null value here must not reach an unboxing cast;
				// _97 substitutes the default instead.
				return _97(value, source);
			case 98:
				return Read((global::Net.selveVanSlot)value, source);
			case 99:
				// EquipRefactorType is routed through _99 for the same unboxing reason as key 97.
				return _99(value, source);
		}
		// Reached only for a key outside 0–99, such as the -1 that GetKeyImpl returns for an
		// unlisted type, so the caller gets null rather than an exception.
		return null;
	}

	/// <summary>
	/// Encodes a GuildLogType as field 1 with varint wire type, accepting only the four values 1 to
	/// 4; a value of 0, 5 or any other number reaches ThrowEnumException.
	/// </summary>
	private static void Write(global::Net.GuildLogType value, ProtoWriter dest)
	{
		const global::ProtoBuf.WireType wt = global::ProtoBuf.WireType.Variant;
		// The field header is written before the value is checked, so when the default branch
		// throws, the header is already in dest.
		ProtoWriter.WriteFieldHeader(1, wt, dest);
		switch (value)
		{
			case (global::Net.GuildLogType)(1):
				// The wire number equals the enum's numeric value for each accepted case, e.g.
				// (GuildLogType)3 is written as varint 3.
				ProtoWriter.WriteInt32(1, dest);
				break;
			case (global::Net.GuildLogType)(2):
				ProtoWriter.WriteInt32(2, dest);
				break;
			case (global::Net.GuildLogType)(3):
				ProtoWriter.WriteInt32(3, dest);
				break;
			case (global::Net.GuildLogType)(4):
				ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				ProtoWriter.ThrowEnumException(dest, (object)value);
				break;
		}
	}

	/// <summary>
	/// Boxes the Read result back to object for Deserialize; when value is null it passes
	/// default(GuildLogType), which is numeric 0.
	/// </summary>
	internal static object _97(object value, ProtoReader source)
	{
		// Each accepted wire value in Read overwrites the incoming value, so on that path the
		// result depends only on what is read, not on the value passed in.
		return (value != null) ? Read((Net.GuildLogType)value, source) : Read(default(Net.GuildLogType), source);
	}

	/// <summary>
	/// Reads a single varint with no field header of its own; the caller must have positioned
	/// source at the value, and the value is then mapped back through the same 1–4 table that Write
	/// uses.
	/// </summary>
	private static global::Net.GuildLogType Read(global::Net.GuildLogType value, ProtoReader source)
	{
		// ReadInt32 consumes the varint, e.g. wire bytes for 2 give wireValue 2 and the result
		// (GuildLogType)2.
		int wireValue = source.ReadInt32();
		switch (wireValue)
		{
			case 1:
				value = (Net.GuildLogType)(1);
				break;
			case 2:
				value = (Net.GuildLogType)(2);
				break;
			case 3:
				value = (Net.GuildLogType)(3);
				break;
			case 4:
				value = (Net.GuildLogType)(4);
				break;
			// Wire value 0 also lands here, because 0 is not among the accepted cases, even though
			// it is the enum's default.
			default:
				source.ThrowEnumException(typeof(global::Net.GuildLogType), wireValue);
				break;
		}
		return value;
	}

	/// <summary>
	/// Writes selveVanSlot as a message with item_entry in field 1 and slot_index in field 2, both
	/// as varints.
	/// </summary>
	private static void Write(global::Net.selveVanSlot value, ProtoWriter dest)
	{
		// Only the exact selveVanSlot type is written; a derived instance throws here, because its
		// extra members would have no field numbers in this layout and would be dropped without
		// notice.
		if (value.GetType() != typeof(global::Net.selveVanSlot)) TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.selveVanSlot), value.GetType());
		// num is reused for both fields so each member is read once and then compared with zero.
		int num;
		// Zero-valued members are skipped, e.g. item_entry 0 and slot_index 2 produce only field
		// 2; on reading, an absent field leaves the member as the new object's constructor set it.
		if (0 != (num = (value).item_entry))
		{
			ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		if (0 != (num = (value).slot_index))
		{
			ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
		}
		// Unknown fields kept from an earlier read are written after the known ones, so fields
		// this layout does not know survive a read-then-write round trip; value must implement
		// IExtensible or the cast throws.
		ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)value, dest);
	}

	/// <summary>
	/// Merges fields into value, or into a new selveVanSlot created on the first field seen, until
	/// ReadFieldHeader reports no more fields.
	/// </summary>
	private static global::Net.selveVanSlot Read(global::Net.selveVanSlot value, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the field number, or a value of 0 or less at the end of the
		// message, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					// The object is created lazily and registered with NoteObject before any
					// member is set, so the reader tracks the same instance that is then filled
					// and returned.
					if (value == null) {global::Net.selveVanSlot tmp = new global::Net.selveVanSlot(); ProtoReader.NoteObject(tmp, source); value = tmp; }
					(value).item_entry = source.ReadInt32();
					continue;
				case 2:
					if (value == null) {global::Net.selveVanSlot tmp = new global::Net.selveVanSlot(); ProtoReader.NoteObject(tmp, source); value = tmp; }
					(value).slot_index = source.ReadInt32();
					continue;
				// Any field number other than 1 or 2 is stored as extension data instead of being
				// dropped, which is what Write later appends back.
				default:
					if (value == null) {global::Net.selveVanSlot tmp = new global::Net.selveVanSlot(); ProtoReader.NoteObject(tmp, source); value = tmp; }
					source.AppendExtensionData((ProtoBuf.IExtensible)value);
					continue;
			}
		}
		// An empty message (no fields at all) still returns a fresh selveVanSlot, never null, so
		// callers of this Read always get an object.
		if (value == null) {global::Net.selveVanSlot tmp = new global::Net.selveVanSlot(); ProtoReader.NoteObject(tmp, source); value = tmp; }
		// Returns the passed-in instance when one was given, so merging into an existing object
		// keeps its identity.
		return value;
	}
	/// <summary>
	/// Encodes EquipRefactorType by member name onto fixed wire numbers 0 to 6: Bottom is 0 and
	/// SpecialTop is 6; the mapping is written out case by case rather than taken from the enum's
	/// underlying values.
	/// </summary>
	private static void Write(global::Net.EquipRefactorType value, ProtoWriter dest)
	{
		const global::ProtoBuf.WireType wt = global::ProtoBuf.WireType.Variant;
		// As with GuildLogType, the field 1 varint header is emitted before the value is
		// validated.
		ProtoWriter.WriteFieldHeader(1, wt, dest);
		switch (value)
		{
			case global::Net.EquipRefactorType.Bottom:
				ProtoWriter.WriteInt32(0, dest);
				break;
			case global::Net.EquipRefactorType.SpecialBottom:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case global::Net.EquipRefactorType.Normal:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case global::Net.EquipRefactorType.High:
				ProtoWriter.WriteInt32(3, dest);
				break;
			// SpecialHight is written as 4, and Read maps 4 back to the same member, keeping the
			// two tables symmetric.
			case global::Net.EquipRefactorType.SpecialHight:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case global::Net.EquipRefactorType.Top:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case global::Net.EquipRefactorType.SpecialTop:
				ProtoWriter.WriteInt32(6, dest);
				break;
			default:
				// Any value not named in the cases above, such as a numeric cast outside the
				// defined members, reaches this throw instead of being written as a raw number.
				ProtoWriter.ThrowEnumException(dest, (object)value);
				break;
		}
	}

	/// <summary>
	/// Null-guarded entry for key 99; a null value is replaced by default(EquipRefactorType) before
	/// Read is called.
	/// </summary>
	internal static object _99(object value, ProtoReader source)
	{
		return (value != null) ? Read((Net.EquipRefactorType)value, source) : Read(default(Net.EquipRefactorType), source);
	}

	/// <summary>
	/// Inverse of the EquipRefactorType Write table: e.g. wire 0 gives Bottom, wire 5 gives Top,
	/// and wire 7 or a negative number goes to ThrowEnumException.
	/// </summary>
	private static global::Net.EquipRefactorType Read(global::Net.EquipRefactorType value, ProtoReader source)
	{
		// A single varint is read with no field header, matching the single field that Write emits
		// after its header.
		int wireValue = source.ReadInt32();
		switch (wireValue)
		{
			case 0:
				value = Net.EquipRefactorType.Bottom;
				break;
			case 1:
				value = Net.EquipRefactorType.SpecialBottom;
				break;
			case 2:
				value = Net.EquipRefactorType.Normal;
				break;
			case 3:
				value = Net.EquipRefactorType.High;
				break;
			case 4:
				value = Net.EquipRefactorType.SpecialHight;
				break;
			case 5:
				value = Net.EquipRefactorType.Top;
				break;
			case 6:
				value = Net.EquipRefactorType.SpecialTop;
				break;
			default:
				// Unlike GuildLogType, wire 0 is accepted here because Bottom is mapped to 0.
				source.ThrowEnumException(typeof(global::Net.EquipRefactorType), wireValue);
				break;
		}
		return value;
	}
	/// <summary>
	/// Returns Read's result boxed as object, casting value only when it is non-null so that a null
	/// never reaches an unboxing cast.
	/// </summary>
	internal static object _51(object value, ProtoReader source)
	{
		return (value != null) ? Read((Net.ErrorCode)value, source) : Read(default(Net.ErrorCode), source);
	}
	/// <summary>
	/// Same null-guard shape as _51, selecting the PlatformType Read overload.
	/// </summary>
	internal static object _88(object value, ProtoReader source)
	{
		return (value != null) ? Read((Net.PlatformType)value, source) : Read(default(Net.PlatformType), source);
	}
	/// <summary>
	/// Same null-guard shape, selecting the MailType Read overload; with null it starts from
	/// default(MailType).
	/// </summary>
	internal static object _96(object value, ProtoReader source)
	{
		return (value != null) ? Read((Net.MailType)value, source) : Read(default(Net.MailType), source);
	}
}
