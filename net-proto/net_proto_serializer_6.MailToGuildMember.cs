/*
 * Serializes and deserializes several protobuf messages and one enum: Net.Mail,
 * Net.Moonlight_Event, Net.Tower_Rush_Record, Net.CardWeapon, Net.GuildMember and
 * Net.PlatformType. For each message type, Write emits field headers and values through
 * ProtoWriter in ascending field-number order. The matching Read loops over headers from
 * ProtoReader, dispatches on the field number, and merges into the instance it is given or creates
 * one on first use. Nested messages are wrapped in StartSubItem/EndSubItem and handed to the
 * overload for their type, so these methods call the Item, Weapon, Card, Equipment and Friend
 * overloads of the same partial class. Field numbers a reader does not recognize are stored as
 * extension data and written back at the end of Write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	/// <summary>
	/// Writes a Mail as fields 1 to 16. Fields 1, 3, 4, 5 and 6 are always emitted, even when 0 or
	/// false. Fields 8 to 12 are skipped when they are zero, and body is skipped when empty. So the
	/// set of fields on the wire depends on the values: money 0 with stone 5 emits only the field 9
	/// header out of fields 8 to 12.
	/// </summary>
	private static void Write(global::Net.Mail pbReadWriteLocalVar, ProtoWriter ProtoWriterWriteInstance)
	{
		// Compares exact runtime types, so an instance of a type derived from Mail is rejected
		// here instead of being written with Mail's layout. GetType on a null argument would also
		// throw, so callers must pass an object.
		if (pbReadWriteLocalVar.GetType() != typeof(global::Net.Mail)) ThrowUnexpectedSubtype(typeof(global::Net.Mail), pbReadWriteLocalVar.GetType());
		int valueToWrite = pbReadWriteLocalVar.mailid;
		// Written whatever the value, so a mailid of 0 still produces the field 1 header followed
		// by a one-byte varint.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, ProtoWriterWriteInstance);
		ProtoWriter.WriteInt32(valueToWrite, ProtoWriterWriteInstance);
		string mailtitle_intProtoWriteRefCast = pbReadWriteLocalVar.title;
		// Title is skipped only when null. An empty string is still written as a zero-length field
		// 2, unlike body further down, which treats empty as absent.
		if(mailtitle_intProtoWriteRefCast != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, ProtoWriterWriteInstance);
			ProtoWriter.WriteString(mailtitle_intProtoWriteRefCast, ProtoWriterWriteInstance);
		}
		else
		{
		}
		int valueToWrite2 = pbReadWriteLocalVar.create_time;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, ProtoWriterWriteInstance);
		ProtoWriter.WriteInt32(valueToWrite2, ProtoWriterWriteInstance);
		global::Net.MailType senderProtoWriteRefCast = pbReadWriteLocalVar.sender;
		// The header for field 4 is written before the value is checked, so an unsupported sender
		// raises the exception after this header is already in the output.
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, ProtoWriterWriteInstance);
		// Maps each supported MailType to its integer value explicitly. Only 0 through 4 are
		// accepted; a value created by casting any other integer to MailType reaches the default
		// branch.
		switch(senderProtoWriteRefCast)
		{
		case (global::Net.MailType)(0):
		{
			ProtoWriter.WriteInt32(0, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.MailType)(1):
		{
			ProtoWriter.WriteInt32(1, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.MailType)(2):
		{
			ProtoWriter.WriteInt32(2, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.MailType)(3):
		{
			ProtoWriter.WriteInt32(3, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.MailType)(4):
		{
			ProtoWriter.WriteInt32(4, ProtoWriterWriteInstance);
			break;
		}
		default:
		{
			ProtoWriter.ThrowEnumException(ProtoWriterWriteInstance, senderProtoWriteRefCast);
			break;
		}
		}
		// The read and attached flags are always written, so false goes out as the field header
		// plus a zero varint rather than being omitted.
		bool valueToWrite3 = pbReadWriteLocalVar.read;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, ProtoWriterWriteInstance);
		ProtoWriter.WriteBoolean(valueToWrite3, ProtoWriterWriteInstance);
		bool valueToWrite4 = pbReadWriteLocalVar.attached;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, ProtoWriterWriteInstance);
		ProtoWriter.WriteBoolean(valueToWrite4, ProtoWriterWriteInstance);
		string mailbody_intProtoWriteRefCast = pbReadWriteLocalVar.body;
		if(mailbody_intProtoWriteRefCast != null)
		{
			// Body is written only when it is non-null and non-empty. Null and "" therefore both
			// produce no field 7, and a reader cannot tell them apart.
			if("" != mailbody_intProtoWriteRefCast)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, ProtoWriterWriteInstance);
				ProtoWriter.WriteString(mailbody_intProtoWriteRefCast, ProtoWriterWriteInstance);
			}
			else
			{
			}
		}
		else
		{
		}
		int mailmoney_intProtoWrite = pbReadWriteLocalVar.money;
		// A zero currency value is not written. On read, a missing field leaves the target's
		// current value as it is. Example: merging a message whose money is 0 into an existing
		// Mail whose money is 50 keeps 50.
		if(mailmoney_intProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(mailmoney_intProtoWrite, ProtoWriterWriteInstance);
		}
		int mailstone_intProtoWrite = pbReadWriteLocalVar.stone;
		if(mailstone_intProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(mailstone_intProtoWrite, ProtoWriterWriteInstance);
		}
		int maildust_intProtoWrite = pbReadWriteLocalVar.dust;
		if(maildust_intProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(maildust_intProtoWrite, ProtoWriterWriteInstance);
		}
		int maildiamond_intProtoWrite = pbReadWriteLocalVar.diamond;
		if(maildiamond_intProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(maildiamond_intProtoWrite, ProtoWriterWriteInstance);
		}
		int mailprestige_intProtoWrite = pbReadWriteLocalVar.prestige;
		if(mailprestige_intProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(mailprestige_intProtoWrite, ProtoWriterWriteInstance);
		}
		// Each nested object is written only when present. A null item produces no field 13, and
		// reading leaves the target's item untouched.
		global::Net.Item itemProtoWrite = pbReadWriteLocalVar.item;
		if(itemProtoWrite != null)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.String, ProtoWriterWriteInstance);
			// The nested message is length-delimited. StartSubItem opens the region, the Item
			// overload of Write fills it, and EndSubItem closes it with the token it was given.
			// Tokens must be closed in the same nesting order they were opened.
			SubItemToken MailitemsubTypeToken = ProtoWriter.StartSubItem(itemProtoWrite, ProtoWriterWriteInstance);
			Write(itemProtoWrite, ProtoWriterWriteInstance);
			ProtoWriter.EndSubItem(MailitemsubTypeToken, ProtoWriterWriteInstance);
		}
		else
		{
		}
		global::Net.Weapon weaponProtoWrite = pbReadWriteLocalVar.weapon;
		if(weaponProtoWrite != null)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.String, ProtoWriterWriteInstance);
			SubItemToken MailweaponsubTypeToken = ProtoWriter.StartSubItem(weaponProtoWrite, ProtoWriterWriteInstance);
			Write(weaponProtoWrite, ProtoWriterWriteInstance);
			ProtoWriter.EndSubItem(MailweaponsubTypeToken, ProtoWriterWriteInstance);
		}
		else
		{
		}
		global::Net.Card cardProtoWrite = pbReadWriteLocalVar.card;
		if(cardProtoWrite != null)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.String, ProtoWriterWriteInstance);
			SubItemToken MailcardsubTypeToken = ProtoWriter.StartSubItem(cardProtoWrite, ProtoWriterWriteInstance);
			Write(cardProtoWrite, ProtoWriterWriteInstance);
			ProtoWriter.EndSubItem(MailcardsubTypeToken, ProtoWriterWriteInstance);
		}
		else
		{
		}
		global::Net.Equipment equipmentProtoWrite = pbReadWriteLocalVar.equipment;
		if(equipmentProtoWrite != null)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, ProtoWriterWriteInstance);
			SubItemToken MailequipmentsubTypeToken = ProtoWriter.StartSubItem(equipmentProtoWrite, ProtoWriterWriteInstance);
			Write(equipmentProtoWrite, ProtoWriterWriteInstance);
			ProtoWriter.EndSubItem(MailequipmentsubTypeToken, ProtoWriterWriteInstance);
		}
		else
		{
		}
		// Writes back any fields that were captured as extension data during an earlier Read,
		// after all known fields, so unrecognized numbers survive a read-then-write round trip.
		ProtoWriter.AppendExtensionData(pbReadWriteLocalVar, ProtoWriterWriteInstance);
	}

	/// <summary>
	/// Reads a Mail by looping until ReadFieldHeader returns 0 at the end of the current message or
	/// sub-item. A non-null argument is updated in place; a null argument is replaced by a new
	/// Mail, so the result is never null. Fields may arrive in any order, and a repeated scalar
	/// field overwrites the earlier value.
	/// </summary>
	private static global::Net.Mail Read(global::Net.Mail pbReadWriteLocalVar, ProtoReader ProtoReaderReadInstance)
	{
		// Temporary used only by case 4 to build the enum value before it is stored on the object.
		global::Net.MailType sender;
		int num;
		while((num = ProtoReaderReadInstance.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
			{
				// The same lazy-creation block opens every case. The Mail is created only when the
				// first field needs it and is registered with the reader through NoteObject before
				// any field is assigned, so that registration refers to the instance that then
				// gets filled.
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				pbReadWriteLocalVar.mailid = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 2:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				string value= ProtoReaderReadInstance.ReadString();
				// Assigns only a non-null string, so a null result never clears a title that is
				// already set.
				if(null != value)
				{
					pbReadWriteLocalVar.title = value;
				}
				break;
			}
			case 3:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				pbReadWriteLocalVar.create_time = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 4:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				sender= pbReadWriteLocalVar.sender;
				int num2;
				num2 = ProtoReaderReadInstance.ReadInt32();
				// Maps the incoming integer back to MailType for 0 through 4. Any other number,
				// for example 7, goes to ThrowEnumException instead of being stored as an
				// undefined enum value.
				switch(num2)
				{
				case 0:
				{
					sender = (global::Net.MailType)(0);
					break;
				}
				case 1:
				{
					sender = (global::Net.MailType)(1);
					break;
				}
				case 2:
				{
					sender = (global::Net.MailType)(2);
					break;
				}
				case 3:
				{
					sender = (global::Net.MailType)(3);
					break;
				}
				case 4:
				{
					sender = (global::Net.MailType)(4);
					break;
				}
				default:
				{
					ProtoReaderReadInstance.ThrowEnumException(typeof(global::Net.MailType), num2);
					break;
				}
				}
				// Stored only after the switch completes, so an unsupported number leaves the
				// object's sender unchanged when the exception propagates.
				pbReadWriteLocalVar.sender = sender;
				break;
			}
			case 5:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				pbReadWriteLocalVar.read = ProtoReaderReadInstance.ReadBoolean();
				break;
			}
			case 6:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				pbReadWriteLocalVar.attached = ProtoReaderReadInstance.ReadBoolean();
				break;
			}
			case 7:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				string value2 = ProtoReaderReadInstance.ReadString();
				if(null != value2)
				{
					pbReadWriteLocalVar.body = value2;
				}
				break;
			}
			case 8:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				// Fields 8 to 12 are assigned only when present on the wire. Values the writer
				// omitted as zero keep whatever the target already held.
				pbReadWriteLocalVar.money = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 9:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				pbReadWriteLocalVar.stone = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 10:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				pbReadWriteLocalVar.dust = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 11:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				pbReadWriteLocalVar.diamond = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 12:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				pbReadWriteLocalVar.prestige = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 13:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				// Passes the existing item into the nested Read, so a second field 13 for the same
				// Mail merges into the earlier Item instead of replacing it.
				global::Net.Item valueOfItem= pbReadWriteLocalVar.item;
				// StartSubItem limits the nested Read to the length-delimited body. EndSubItem
				// then checks and leaves that region before the outer loop reads its next header.
				SubItemToken subItemTokenMailread_item= ProtoReader.StartSubItem(ProtoReaderReadInstance);
				global::Net.Item value3 = Read(valueOfItem, ProtoReaderReadInstance);
				ProtoReader.EndSubItem(subItemTokenMailread_item, ProtoReaderReadInstance);
				// Only a non-null result is stored, so this case never sets item back to null.
				if(value3 != null)
				{
					pbReadWriteLocalVar.item = value3;
				}
				else
				{
				}
				break;
			}
			case 14:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				// Weapon, card and equipment below follow the same merge pattern as item: the
				// current value goes in, and a non-null result replaces it.
				global::Net.Weapon valueOfWeapon= pbReadWriteLocalVar.weapon;
				SubItemToken subItemTokenMailread_weapon= ProtoReader.StartSubItem(ProtoReaderReadInstance);
				global::Net.Weapon value4 = Read(valueOfWeapon, ProtoReaderReadInstance);
				ProtoReader.EndSubItem(subItemTokenMailread_weapon, ProtoReaderReadInstance);
				if(value4 != null)
				{
					pbReadWriteLocalVar.weapon = value4;
				}
				else
				{
				}
				break;
			}
			case 15:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				global::Net.Card valueOfCard= pbReadWriteLocalVar.card;
				SubItemToken subItemTokenMailread_card= ProtoReader.StartSubItem(ProtoReaderReadInstance);
				global::Net.Card value5 = Read(valueOfCard, ProtoReaderReadInstance);
				ProtoReader.EndSubItem(subItemTokenMailread_card, ProtoReaderReadInstance);
				if(value5 != null)
				{
					pbReadWriteLocalVar.card = value5;
				}
				else
				{
				}
				break;
			}
			case 16:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				global::Net.Equipment valueOfEquipment= pbReadWriteLocalVar.equipment;
				SubItemToken subItemTokenMailread_equipment= ProtoReader.StartSubItem(ProtoReaderReadInstance);
				global::Net.Equipment value6 = Read(valueOfEquipment, ProtoReaderReadInstance);
				ProtoReader.EndSubItem(subItemTokenMailread_equipment, ProtoReaderReadInstance);
				if(value6 != null)
				{
					pbReadWriteLocalVar.equipment = value6;
				}
				else
				{
				}
				break;
			}
			default:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Mail _newMailRef= new global::Net.Mail();
					ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMailRef;
				}
				// Any unrecognized field number, including numbers above 16, is kept as extension
				// data on the Mail rather than skipped. The Write overload appends these fields
				// after the known ones.
				ProtoReaderReadInstance.AppendExtensionData(pbReadWriteLocalVar);
				break;
			}
			}
		}
		// Covers an empty message. When no field header was read, a Mail is still created and
		// registered, so zero-length input returns a default instance rather than null.
		if ((object)pbReadWriteLocalVar == null)
		{
			global::Net.Mail _newMailRef= new global::Net.Mail();
			ProtoReader.NoteObject(_newMailRef, ProtoReaderReadInstance);
			pbReadWriteLocalVar = _newMailRef;
		}
		return pbReadWriteLocalVar;
	}

	/// <summary>
	/// Moonlight_Event carries only fields 1 and 4, and both are skipped when zero. An event with
	/// both values 0 serializes to nothing beyond its extension data.
	/// </summary>
	private static void Write(global::Net.Moonlight_Event pbReadWriteLocalVar, ProtoWriter ProtoWriterWriteInstance)
	{
		if (pbReadWriteLocalVar.GetType() != typeof(global::Net.Moonlight_Event)) ThrowUnexpectedSubtype(typeof(global::Net.Moonlight_Event), pbReadWriteLocalVar.GetType());
		int current_entryProtoWrite = pbReadWriteLocalVar.current_entry;
		if(current_entryProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(current_entryProtoWrite, ProtoWriterWriteInstance);
		}
		int end_timeProtoWrite = pbReadWriteLocalVar.end_time;
		if(end_timeProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(end_timeProtoWrite, ProtoWriterWriteInstance);
		}
		ProtoWriter.AppendExtensionData(pbReadWriteLocalVar, ProtoWriterWriteInstance);
	}

	/// <summary>
	/// Only field numbers 1 and 4 are decoded. Fields 2 or 3 fall to the default case and are kept
	/// as extension data, like any other unknown number.
	/// </summary>
	private static global::Net.Moonlight_Event Read(global::Net.Moonlight_Event pbReadWriteLocalVar, ProtoReader ProtoReaderReadInstance)
	{
		int num;
		while((num = ProtoReaderReadInstance.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Moonlight_Event _newMoonlight_EventRef= new global::Net.Moonlight_Event();
					ProtoReader.NoteObject(_newMoonlight_EventRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMoonlight_EventRef;
				}
				// Assigned only when field 1 is present, so a zero that the writer omitted leaves
				// the existing current_entry in place when merging.
				pbReadWriteLocalVar.current_entry = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 4:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Moonlight_Event _newMoonlight_EventRef= new global::Net.Moonlight_Event();
					ProtoReader.NoteObject(_newMoonlight_EventRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMoonlight_EventRef;
				}
				pbReadWriteLocalVar.end_time = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			default:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Moonlight_Event _newMoonlight_EventRef= new global::Net.Moonlight_Event();
					ProtoReader.NoteObject(_newMoonlight_EventRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newMoonlight_EventRef;
				}
				ProtoReaderReadInstance.AppendExtensionData(pbReadWriteLocalVar);
				break;
			}
			}
		}
		if ((object)pbReadWriteLocalVar == null)
		{
			global::Net.Moonlight_Event _newMoonlight_EventRef= new global::Net.Moonlight_Event();
			ProtoReader.NoteObject(_newMoonlight_EventRef, ProtoReaderReadInstance);
			pbReadWriteLocalVar = _newMoonlight_EventRef;
		}
		return pbReadWriteLocalVar;
	}

	/// <summary>
	/// Writes Tower_Rush_Record with all four fields skipped at their defaults. player_name is
	/// skipped when it is null and also when it is empty.
	/// </summary>
	private static void Write(global::Net.Tower_Rush_Record pbReadWriteLocalVar, ProtoWriter ProtoWriterWriteInstance)
	{
		// Same exact-type check as the other writers: derived types are rejected, and a null
		// argument fails at GetType.
		if (pbReadWriteLocalVar.GetType() != typeof(global::Net.Tower_Rush_Record)) ThrowUnexpectedSubtype(typeof(global::Net.Tower_Rush_Record), pbReadWriteLocalVar.GetType());
		int entryProtoWrite = pbReadWriteLocalVar.entry;
		if(entryProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(entryProtoWrite, ProtoWriterWriteInstance);
		}
		string player_nameProtoWriteRefCast = pbReadWriteLocalVar.player_name;
		if(player_nameProtoWriteRefCast != null)
		{
			if("" != player_nameProtoWriteRefCast)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, ProtoWriterWriteInstance);
				ProtoWriter.WriteString(player_nameProtoWriteRefCast, ProtoWriterWriteInstance);
			}
			else
			{
			}
		}
		else
		{
		}
		int used_timeProtoWrite = pbReadWriteLocalVar.used_time;
		if(used_timeProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(used_timeProtoWrite, ProtoWriterWriteInstance);
		}
		int levelProtoWrite = pbReadWriteLocalVar.level;
		if(levelProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(levelProtoWrite, ProtoWriterWriteInstance);
		}
		ProtoWriter.AppendExtensionData(pbReadWriteLocalVar, ProtoWriterWriteInstance);
	}

	/// <summary>
	/// Decodes fields 1 to 4 into the given record, or into a new one created on the first field.
	/// Absent fields keep their current values, and unknown numbers become extension data.
	/// </summary>
	private static global::Net.Tower_Rush_Record Read(global::Net.Tower_Rush_Record pbReadWriteLocalVar, ProtoReader ProtoReaderReadInstance)
	{
		int num;
		while((num = ProtoReaderReadInstance.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Tower_Rush_Record _newTower_Rush_RecordRef= new global::Net.Tower_Rush_Record();
					ProtoReader.NoteObject(_newTower_Rush_RecordRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newTower_Rush_RecordRef;
				}
				pbReadWriteLocalVar.entry = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 2:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Tower_Rush_Record _newTower_Rush_RecordRef= new global::Net.Tower_Rush_Record();
					ProtoReader.NoteObject(_newTower_Rush_RecordRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newTower_Rush_RecordRef;
				}
				string value= ProtoReaderReadInstance.ReadString();
				// A null string is ignored, so an existing player_name is not cleared by it.
				if(null != value)
				{
					pbReadWriteLocalVar.player_name = value;
				}
				break;
			}
			case 3:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Tower_Rush_Record _newTower_Rush_RecordRef= new global::Net.Tower_Rush_Record();
					ProtoReader.NoteObject(_newTower_Rush_RecordRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newTower_Rush_RecordRef;
				}
				pbReadWriteLocalVar.used_time = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 4:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Tower_Rush_Record _newTower_Rush_RecordRef= new global::Net.Tower_Rush_Record();
					ProtoReader.NoteObject(_newTower_Rush_RecordRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newTower_Rush_RecordRef;
				}
				pbReadWriteLocalVar.level = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			default:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.Tower_Rush_Record _newTower_Rush_RecordRef= new global::Net.Tower_Rush_Record();
					ProtoReader.NoteObject(_newTower_Rush_RecordRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newTower_Rush_RecordRef;
				}
				ProtoReaderReadInstance.AppendExtensionData(pbReadWriteLocalVar);
				break;
			}
			}
		}
		// An empty message still returns a freshly created, registered record instead of null.
		if ((object)pbReadWriteLocalVar == null)
		{
			global::Net.Tower_Rush_Record _newTower_Rush_RecordRef= new global::Net.Tower_Rush_Record();
			ProtoReader.NoteObject(_newTower_Rush_RecordRef, ProtoReaderReadInstance);
			pbReadWriteLocalVar = _newTower_Rush_RecordRef;
		}
		return pbReadWriteLocalVar;
	}

	/// <summary>
	/// CardWeapon writes card and weapon as nested messages (fields 1 and 2) and equips as repeated
	/// field 3. Each element gets its own header and length-delimited body, not one packed block,
	/// so a list of three Equipment objects produces three field 3 entries in list order.
	/// </summary>
	private static void Write(global::Net.CardWeapon pbReadWriteLocalVar, ProtoWriter ProtoWriterWriteInstance)
	{
		if (pbReadWriteLocalVar.GetType() != typeof(global::Net.CardWeapon)) ThrowUnexpectedSubtype(typeof(global::Net.CardWeapon), pbReadWriteLocalVar.GetType());
		global::Net.Card cardProtoWriteRefCast = pbReadWriteLocalVar.card;
		if(cardProtoWriteRefCast != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, ProtoWriterWriteInstance);
			SubItemToken CardWeaponcardsubTypeToken = ProtoWriter.StartSubItem(cardProtoWriteRefCast, ProtoWriterWriteInstance);
			Write(cardProtoWriteRefCast, ProtoWriterWriteInstance);
			ProtoWriter.EndSubItem(CardWeaponcardsubTypeToken, ProtoWriterWriteInstance);
		}
		else
		{
		}
		global::Net.Weapon weaponProtoWriteRefCast = pbReadWriteLocalVar.weapon;
		if(weaponProtoWriteRefCast != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, ProtoWriterWriteInstance);
			SubItemToken CardWeaponweaponsubTypeToken = ProtoWriter.StartSubItem(weaponProtoWriteRefCast, ProtoWriterWriteInstance);
			Write(weaponProtoWriteRefCast, ProtoWriterWriteInstance);
			ProtoWriter.EndSubItem(CardWeaponweaponsubTypeToken, ProtoWriterWriteInstance);
		}
		else
		{
		}
		List<global::Net.Equipment> equipsProtoWriteRefCast = pbReadWriteLocalVar.equips;
		// A null equips list writes no field 3, and an empty list writes nothing either because
		// the loop has no elements.
		if(equipsProtoWriteRefCast != null)
		{
			List<global::Net.Equipment> _current_equipsProtoWriteRefCast = equipsProtoWriteRefCast;
			using (List<global::Net.Equipment>.Enumerator enumerator = _current_equipsProtoWriteRefCast.GetEnumerator())
			{
				while(enumerator.MoveNext())
				{
					global::Net.Equipment current_equipsProtoWrite = enumerator.Current;
					// The header is repeated for every element, because each repeated message
					// field entry is a separate field on the wire.
					ProtoWriter.WriteFieldHeader(3, WireType.String, ProtoWriterWriteInstance);
					SubItemToken CardWeaponcurrent_equipssubTypeToken = ProtoWriter.StartSubItem(current_equipsProtoWrite, ProtoWriterWriteInstance);
					Write(current_equipsProtoWrite, ProtoWriterWriteInstance);
					ProtoWriter.EndSubItem(CardWeaponcurrent_equipssubTypeToken, ProtoWriterWriteInstance);
				}
			}
		}
		else
		{
		}
		ProtoWriter.AppendExtensionData(pbReadWriteLocalVar, ProtoWriterWriteInstance);
	}

	/// <summary>
	/// Reads card and weapon by merging into their current values, and reads equips as a run of
	/// repeated field 3 entries. Unknown numbers go to extension data, and an empty message still
	/// returns a new CardWeapon.
	/// </summary>
	private static global::Net.CardWeapon Read(global::Net.CardWeapon pbReadWriteLocalVar, ProtoReader ProtoReaderReadInstance)
	{
		int num;
		while((num = ProtoReaderReadInstance.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.CardWeapon _newCardWeaponRef= new global::Net.CardWeapon();
					ProtoReader.NoteObject(_newCardWeaponRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newCardWeaponRef;
				}
				// Passing the current card into the nested Read means a second field 1 merges into
				// the same Card object.
				global::Net.Card valueOfCard= pbReadWriteLocalVar.card;
				SubItemToken subItemTokenCardWeaponread_card= ProtoReader.StartSubItem(ProtoReaderReadInstance);
				global::Net.Card value2 = Read(valueOfCard, ProtoReaderReadInstance);
				ProtoReader.EndSubItem(subItemTokenCardWeaponread_card, ProtoReaderReadInstance);
				if(value2 != null)
				{
					pbReadWriteLocalVar.card = value2;
				}
				else
				{
				}
				break;
			}
			case 2:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.CardWeapon _newCardWeaponRef= new global::Net.CardWeapon();
					ProtoReader.NoteObject(_newCardWeaponRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newCardWeaponRef;
				}
				global::Net.Weapon valueOfWeapon= pbReadWriteLocalVar.weapon;
				SubItemToken subItemTokenCardWeaponread_weapon= ProtoReader.StartSubItem(ProtoReaderReadInstance);
				global::Net.Weapon value3 = Read(valueOfWeapon, ProtoReaderReadInstance);
				ProtoReader.EndSubItem(subItemTokenCardWeaponread_weapon, ProtoReaderReadInstance);
				if(value3 != null)
				{
					pbReadWriteLocalVar.weapon = value3;
				}
				else
				{
				}
				break;
			}
			case 3:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.CardWeapon _newCardWeaponRef= new global::Net.CardWeapon();
					ProtoReader.NoteObject(_newCardWeaponRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newCardWeaponRef;
				}
				List<global::Net.Equipment> valueOfEquips= pbReadWriteLocalVar.equips;
				// Uses the object's existing list when there is one, so elements are appended
				// after anything already in it. Otherwise a new list is started.
				if(valueOfEquips == null)
				{
					valueOfEquips = new List<global::Net.Equipment>();
				}
				else
				{
				}
				// Remembers the field number just read so the do/while can consume consecutive
				// elements without going back through the outer switch. TryReadFieldHeader moves
				// forward only when the next header is also field 3. Elements separated by other
				// fields come back into this case one run at a time.
				int equipsFieldNumber = ProtoReaderReadInstance.FieldNumber;
				do
				{
					SubItemToken subItemTokenCardWeaperead_equips= ProtoReader.StartSubItem(ProtoReaderReadInstance);
					// Each element is read into a fresh Equipment by passing default (null) to the
					// nested Read. card and weapon, by contrast, merge into their existing values.
					global::Net.Equipment value4 = Read(default(global::Net.Equipment), ProtoReaderReadInstance);
					ProtoReader.EndSubItem(subItemTokenCardWeaperead_equips, ProtoReaderReadInstance);
					// Elements are added in wire order, so the writer's list order is kept for
					// elements that appear contiguously.
					valueOfEquips.Add(value4);
				}
				while(ProtoReaderReadInstance.TryReadFieldHeader(equipsFieldNumber));
				break;
			}
			default:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.CardWeapon _newCardWeaponRef= new global::Net.CardWeapon();
					ProtoReader.NoteObject(_newCardWeaponRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newCardWeaponRef;
				}
				ProtoReaderReadInstance.AppendExtensionData(pbReadWriteLocalVar);
				break;
			}
			}
		}
		if ((object)pbReadWriteLocalVar == null)
		{
			global::Net.CardWeapon _newCardWeaponRef= new global::Net.CardWeapon();
			ProtoReader.NoteObject(_newCardWeaponRef, ProtoReaderReadInstance);
			pbReadWriteLocalVar = _newCardWeaponRef;
		}
		return pbReadWriteLocalVar;
	}

	/// <summary>
	/// Writes a PlatformType as field 1 holding its integer value. Only -1 through 9 are accepted,
	/// and anything else throws after the header is already written. -1 goes through WriteInt32 as
	/// a sign-extended varint, which standard protobuf encoding makes ten bytes long.
	/// </summary>
	private static void Write(global::Net.PlatformType pbReadWriteLocalVar, ProtoWriter ProtoWriterWriteInstance)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, ProtoWriterWriteInstance);
		switch(pbReadWriteLocalVar)
		{
		case (global::Net.PlatformType)(-1):
		{
			ProtoWriter.WriteInt32(-1, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(0):
		{
			ProtoWriter.WriteInt32(0, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(1):
		{
			ProtoWriter.WriteInt32(1, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(2):
		{
			ProtoWriter.WriteInt32(2, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(3):
		{
			ProtoWriter.WriteInt32(3, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(4):
		{
			ProtoWriter.WriteInt32(4, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(5):
		{
			ProtoWriter.WriteInt32(5, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(6):
		{
			ProtoWriter.WriteInt32(6, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(7):
		{
			ProtoWriter.WriteInt32(7, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(8):
		{
			ProtoWriter.WriteInt32(8, ProtoWriterWriteInstance);
			break;
		}
		case (global::Net.PlatformType)(9):
		{
			ProtoWriter.WriteInt32(9, ProtoWriterWriteInstance);
			break;
		}
		default:
		{
			// Reached for any PlatformType value outside -1 to 9, such as one cast from 10.
			ProtoWriter.ThrowEnumException(ProtoWriterWriteInstance, pbReadWriteLocalVar);
			break;
		}
		}
	}

	/// <summary>
	/// Reads only the varint value, not a field header, so the caller must already have consumed
	/// the header. The argument is not used: the result starts at the enum's default and is set by
	/// the switch.
	/// </summary>
	private static global::Net.PlatformType Read(global::Net.PlatformType pbReadWriteLocalVar, ProtoReader ProtoReaderReadInstance)
	{
		global::Net.PlatformType result = default(global::Net.PlatformType);
		int num2;
		// Reads a signed 32-bit value, so the ten-byte encoding of -1 decodes back to -1 and
		// matches the first case.
		num2 = ProtoReaderReadInstance.ReadInt32();
		switch(num2)
		{
		case -1:
		{
			result = (global::Net.PlatformType)(-1);
			break;
		}
		case 0:
		{
			result = (global::Net.PlatformType)(0);
			break;
		}
		case 1:
		{
			result = (global::Net.PlatformType)(1);
			break;
		}
		case 2:
		{
			result = (global::Net.PlatformType)(2);
			break;
		}
		case 3:
		{
			result = (global::Net.PlatformType)(3);
			break;
		}
		case 4:
		{
			result = (global::Net.PlatformType)(4);
			break;
		}
		case 5:
		{
			result = (global::Net.PlatformType)(5);
			break;
		}
		case 6:
		{
			result = (global::Net.PlatformType)(6);
			break;
		}
		case 7:
		{
			result = (global::Net.PlatformType)(7);
			break;
		}
		case 8:
		{
			result = (global::Net.PlatformType)(8);
			break;
		}
		case 9:
		{
			result = (global::Net.PlatformType)(9);
			break;
		}
		default:
		{
			// Any number outside -1 to 9 throws, so an unknown input never produces the initial
			// default value.
			ProtoReaderReadInstance.ThrowEnumException(typeof(global::Net.PlatformType), num2);
			break;
		}
		}
		return result;
	}

	/// <summary>
	/// Writes GuildMember with player (a Friend) as nested field 1. buildpoint, all_buildpoint and
	/// job are fields 2 to 4 and are skipped when zero.
	/// </summary>
	private static void Write(global::Net.GuildMember pbReadWriteLocalVar, ProtoWriter ProtoWriterWriteInstance)
	{
		if (pbReadWriteLocalVar.GetType() != typeof(global::Net.GuildMember)) ThrowUnexpectedSubtype(typeof(global::Net.GuildMember), pbReadWriteLocalVar.GetType());
		global::Net.Friend playerProtoWriteRefCast = pbReadWriteLocalVar.player;
		// A null player writes no field 1. Reading such a message leaves the target's player as it
		// was.
		if(playerProtoWriteRefCast != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, ProtoWriterWriteInstance);
			SubItemToken GuildMemberplayersubTypeToken = ProtoWriter.StartSubItem(playerProtoWriteRefCast, ProtoWriterWriteInstance);
			Write(playerProtoWriteRefCast, ProtoWriterWriteInstance);
			ProtoWriter.EndSubItem(GuildMemberplayersubTypeToken, ProtoWriterWriteInstance);
		}
		else
		{
		}
		int buildpointProtoWrite = pbReadWriteLocalVar.buildpoint;
		if(buildpointProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(buildpointProtoWrite, ProtoWriterWriteInstance);
		}
		int all_buildpointProtoWrite = pbReadWriteLocalVar.all_buildpoint;
		if(all_buildpointProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(all_buildpointProtoWrite, ProtoWriterWriteInstance);
		}
		int jobProtoWrite = pbReadWriteLocalVar.job;
		if(jobProtoWrite != default(int))
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, ProtoWriterWriteInstance);
			ProtoWriter.WriteInt32(jobProtoWrite, ProtoWriterWriteInstance);
		}
		ProtoWriter.AppendExtensionData(pbReadWriteLocalVar, ProtoWriterWriteInstance);
	}

	/// <summary>
	/// Decodes a GuildMember in the same pattern as the other readers. The given instance is
	/// filled, or one is created lazily and registered. Strings and nested results are assigned
	/// only when non-null, and unknown numbers are stored as extension data.
	/// </summary>
	private static global::Net.GuildMember Read(global::Net.GuildMember pbReadWriteLocalVar, ProtoReader ProtoReaderReadInstance)
	{
		int num;
		while((num = ProtoReaderReadInstance.ReadFieldHeader()) > 0)
		{
			switch(num)
			{
			case 1:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.GuildMember _newGuildMemberRef= new global::Net.GuildMember();
					ProtoReader.NoteObject(_newGuildMemberRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newGuildMemberRef;
				}
				// Hands the current player to the nested Friend reader, so repeated field 1
				// entries merge into one Friend instead of replacing it.
				global::Net.Friend playerProtoWriteRefCast= pbReadWriteLocalVar.player;
				SubItemToken subItemTokenGuildMemberread_player= ProtoReader.StartSubItem(ProtoReaderReadInstance);
				global::Net.Friend value3 = Read(playerProtoWriteRefCast, ProtoReaderReadInstance);
				ProtoReader.EndSubItem(subItemTokenGuildMemberread_player, ProtoReaderReadInstance);
				// Only a non-null Friend is stored, so this case never clears player.
				if(value3 != null)
				{
					pbReadWriteLocalVar.player = value3;
				}
				else
				{
				}
				break;
			}
			case 2:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.GuildMember _newGuildMemberRef= new global::Net.GuildMember();
					ProtoReader.NoteObject(_newGuildMemberRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newGuildMemberRef;
				}
				// Each integer field is assigned only when present. A zero omitted by the writer
				// leaves the current value, e.g. merging into a member whose buildpoint is 30
				// keeps 30.
				pbReadWriteLocalVar.buildpoint = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 3:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.GuildMember _newGuildMemberRef= new global::Net.GuildMember();
					ProtoReader.NoteObject(_newGuildMemberRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newGuildMemberRef;
				}
				pbReadWriteLocalVar.all_buildpoint = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			case 4:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.GuildMember _newGuildMemberRef= new global::Net.GuildMember();
					ProtoReader.NoteObject(_newGuildMemberRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newGuildMemberRef;
				}
				pbReadWriteLocalVar.job = ProtoReaderReadInstance.ReadInt32();
				break;
			}
			default:
			{
				if ((object)pbReadWriteLocalVar == null)
				{
					global::Net.GuildMember _newGuildMemberRef= new global::Net.GuildMember();
					ProtoReader.NoteObject(_newGuildMemberRef, ProtoReaderReadInstance);
					pbReadWriteLocalVar = _newGuildMemberRef;
				}
				ProtoReaderReadInstance.AppendExtensionData(pbReadWriteLocalVar);
				break;
			}
			}
		}
		// With no fields in the input, a new registered GuildMember is still returned, never null.
		if ((object)pbReadWriteLocalVar == null)
		{
			global::Net.GuildMember _newGuildMemberRef= new global::Net.GuildMember();
			ProtoReader.NoteObject(_newGuildMemberRef, ProtoReaderReadInstance);
			pbReadWriteLocalVar = _newGuildMemberRef;
		}
		return pbReadWriteLocalVar;
	}
}
