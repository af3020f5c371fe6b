/*
 * Deserializes a Net.S2C_GetUserInfo message from a protobuf-net ProtoReader, one field header at
 * a time. The Read loop creates the target object lazily on the first field it sees and registers
 * it with NoteObject before filling it. Nested messages go through the Read overloads for their
 * own types, each bracketed by StartSubItem and EndSubItem so the reader is bounded to the nested
 * length. Repeated fields take in consecutive headers that carry the same number. Unknown field
 * numbers are skipped, and an empty input still returns a new, empty object.
 */
using System;
using System.Collections.Generic;

public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// When instance is non-null, incoming fields are merged into it rather than replacing the
	/// whole object, so a caller can pass an existing object to update it in place.
	/// </summary>
	private static global::Net.S2C_GetUserInfo Read(global::Net.S2C_GetUserInfo instance, ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns a number of 0 or less when no field remains in the current
		// message or sub-item, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (1 == field)
			{
				// Every branch repeats this lazy creation, so the object exists before any field
				// is written to it; NoteObject records it with the reader at that moment.
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				// The enum is read as a raw Int32 and range-checked before the cast. For example,
				// -1 and 162 are accepted, while 163 makes ThrowEnumException raise an error
				// instead of storing an undefined ErrorCode.
				int value = reader.ReadInt32();
				if (value < -1 || value > 162)
				{
					reader.ThrowEnumException(typeof(global::Net.ErrorCode), value);
				}
				target.errorCode = (global::Net.ErrorCode)value;
			}
			else if (2 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				// The current userinfo is passed to the nested Read so that a second occurrence of
				// field 2 in the stream merges into the existing sub-object instead of starting
				// over.
				global::Net.UserInfo userinfo = instance.userinfo;
				// StartSubItem limits the reader to this nested message's length; EndSubItem must
				// be called with the same token afterwards, or the outer loop would read nested
				// bytes as its own fields.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.UserInfo userInfo = Read(userinfo, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				// The result is assigned only when non-null, so an existing sub-object is never
				// overwritten with null.
				if (null != userInfo)
				{
					target.userinfo = userInfo;
				}
			}
			else if (3 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				// staminainfo and energyinfo (field 7) share the AutoGenerateInfo type and
				// therefore the same nested Read overload.
				global::Net.AutoGenerateInfo staminainfo = instance.staminainfo;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.AutoGenerateInfo staminaInfo = Read(staminainfo, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != staminaInfo)
				{
					target.staminainfo = staminaInfo;
				}
			}
			else if (4 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.DayLimit day_limit = instance.day_limit;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.DayLimit dayLimit = Read(day_limit, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != dayLimit)
				{
					target.day_limit = dayLimit;
				}
			}
			else if (5 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.TimeInfo time_info = instance.time_info;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.TimeInfo timeInfo = Read(time_info, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != timeInfo)
				{
					target.time_info = timeInfo;
				}
			}
			else if (6 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.Guild guild = instance.guild;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.Guild readGuild = Read(guild, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != readGuild)
				{
					target.guild = readGuild;
				}
			}
			else if (7 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.AutoGenerateInfo energyinfo = instance.energyinfo;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.AutoGenerateInfo energyInfo = Read(energyinfo, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != energyInfo)
				{
					target.energyinfo = energyInfo;
				}
			}
			else if (8 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.loginReward login_reward = instance.login_reward;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.loginReward loginReward = Read(login_reward, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != loginReward)
				{
					target.login_reward = loginReward;
				}
			}
			else if (9 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.startServerReward start_server_reward = instance.start_server_reward;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.startServerReward startServerReward = Read(start_server_reward, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != startServerReward)
				{
					target.start_server_reward = startServerReward;
				}
			}
			else if (10 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.onlineReward online_reward = instance.online_reward;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.onlineReward onlineReward = Read(online_reward, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != onlineReward)
				{
					target.online_reward = onlineReward;
				}
			}
			else if (11 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.checkinReward checkin_reward = instance.checkin_reward;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.checkinReward checkinReward = Read(checkin_reward, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != checkinReward)
				{
					target.checkin_reward = checkinReward;
				}
			}
			else if (12 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.levelReward level_reward = instance.level_reward;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.levelReward levelReward = Read(level_reward, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != levelReward)
				{
					target.level_reward = levelReward;
				}
			}
			else if (13 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				// Existing decks are reused so that further elements are appended; a null list is
				// replaced by a fresh list local to this branch.
				List<global::Net.Deck> decks = instance.decks;
				if (decks == null)
				{
					decks = new List<global::Net.Deck>();
				}
				// The field number is captured so the do/while can keep consuming elements while
				// the next header carries the same number. For example, three consecutive field-13
				// entries yield three Add calls in one pass of the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// A null seed is passed so that each element is a new Deck rather than a merge
					// into a previous one.
					global::Net.Deck item = Read((global::Net.Deck)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					decks.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else if (14 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				// Scalar fields are overwritten directly; if the field appears more than once, the
				// last value read wins.
				instance.current_title_entry = reader.ReadInt32();
			}
			else if (15 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				global::Net.S2C_GetUserInfo target = instance;
				global::Net.PromptDot prompt_dot = instance.prompt_dot;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				global::Net.PromptDot promptDot = Read(prompt_dot, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (null != promptDot)
				{
					target.prompt_dot = promptDot;
				}
			}
			else if (16 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				// ReadBoolean decodes the varint for field 16 as a bool.
				instance.enable = reader.ReadBoolean();
			}
			else if (17 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				// purchased_ids accepts both protobuf encodings of a repeated int32: one varint
				// per header, or a single packed length-delimited block.
				List<int> purchasedIds = instance.purchased_ids;
				if (purchasedIds == null)
				{
					purchasedIds = new List<int>();
				}
				// A wire type other than String means the unpacked form, where each value has its
				// own header with field number 17.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						purchasedIds.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed form: the whole block is one sub-item, and varints are read until
					// HasSubValue finds no bytes left. For example, a block holding the varints 5,
					// 7 and 9 adds those three values in that order.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						purchasedIds.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
				}
			}
			else if (18 == field)
			{
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				// Partners follow the same pattern as decks: consecutive field-18 headers are read
				// as separate CardPartner sub-messages, each starting from a null seed.
				List<global::Net.CardPartner> partners = instance.partners;
				if (partners == null)
				{
					partners = new List<global::Net.CardPartner>();
				}
				int fieldNumber = reader.FieldNumber;
				do
				{
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					global::Net.CardPartner item = Read((global::Net.CardPartner)null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					partners.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
			else
			{
				// Even an unknown field causes the object to be created, so the method's result
				// does not depend on whether a recognised field appears.
				if (instance == null)
				{
					global::Net.S2C_GetUserInfo created = (instance = new global::Net.S2C_GetUserInfo());
					ProtoBuf.ProtoReader.NoteObject(created, reader);
				}
				// SkipField steps over the unknown field's payload according to its wire type, so
				// unrecognised data does not stop the remaining fields from being read.
				reader.SkipField();
			}
		}
		// This covers a stream with no fields at all and a null instance passed in, so the method
		// returns an object rather than null.
		if (instance == null)
		{
			global::Net.S2C_GetUserInfo result = (instance = new global::Net.S2C_GetUserInfo());
			ProtoBuf.ProtoReader.NoteObject(result, reader);
		}
		return instance;
	}
}
