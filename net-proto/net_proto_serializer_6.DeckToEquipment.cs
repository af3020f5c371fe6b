/*
 * Converts a set of network message objects to and from protocol buffer wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each Write method first rejects subclasses. It then
 * emits every non-default scalar as a numbered tag followed by a varint, and nests child messages
 * as length-delimited sub-items by calling the Write overload for the child's type. It finishes by
 * appending any extension data the object carries. Each Read method loops over field headers until
 * the reader reports zero, creates its target lazily on the first field, and sends unknown field
 * numbers to extension data, so it never returns null. Repeated fields are read as runs of
 * consecutive entries that share one field number.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_6 : TypeModel
{
	/// <summary>
	/// Decodes a Deck from varint fields 1 to 5. Field 1 becomes deckid and fields 2 to 5 become
	/// slot1 to slot4, so a tag 5 carrying 7 sets slot4 to 7. When obj is passed in, only tags
	/// present in the stream overwrite its members; absent tags leave earlier values untouched.
	/// </summary>
	private static global::Net.Deck Read(global::Net.Deck obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns the next field number, or 0 once the current message or
		// length-limited sub-item is exhausted, and that 0 ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (num2 != 2)
				{
					if (num2 != 3)
					{
						if (num2 != 4)
						{
							if (num2 != 5)
							{
								// An unrecognised field number is not an error. The raw field is
								// copied into the object's extension data, and a later Write sends
								// it back out through AppendExtensionData.
								if (obj == null)
								{
									// The instance is created only when the first field arrives,
									// and it is registered with the reader through NoteObject
									// before any member is stored. The same create-and-register
									// step repeats in every branch because any field may come
									// first.
									global::Net.Deck exo = new global::Net.Deck();
									global::ProtoBuf.ProtoReader.NoteObject(exo, source);
									obj = exo;
								}
								source.AppendExtensionData(obj);
							}
							else
							{
								if (obj == null)
								{
									global::Net.Deck exo = new global::Net.Deck();
									global::ProtoBuf.ProtoReader.NoteObject(exo, source);
									obj = exo;
								}
								obj.slot4 = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								global::Net.Deck exo = new global::Net.Deck();
								global::ProtoBuf.ProtoReader.NoteObject(exo, source);
								obj = exo;
							}
							obj.slot3 = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							global::Net.Deck exo = new global::Net.Deck();
							global::ProtoBuf.ProtoReader.NoteObject(exo, source);
							obj = exo;
						}
						obj.slot2 = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						global::Net.Deck exo = new global::Net.Deck();
						global::ProtoBuf.ProtoReader.NoteObject(exo, source);
						obj = exo;
					}
					obj.slot1 = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					global::Net.Deck exo = new global::Net.Deck();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				obj.deckid = source.ReadInt32();
			}
		}
		// Reached when the message held no fields and no obj was supplied. Creating the instance
		// here guarantees a non-null result, even for a zero-length payload.
		if (obj == null)
		{
			global::Net.Deck exo = new global::Net.Deck();
			global::ProtoBuf.ProtoReader.NoteObject(exo, source);
			obj = exo;
		}
		return obj;
	}

	/// <summary>
	/// Encodes a PromptDot as at most one varint field, followed by any extension data.
	/// </summary>
	private static void Write(global::Net.PromptDot obj, global::ProtoBuf.ProtoWriter dest)
	{
		// These serializers handle only the exact declared type, so a subclass instance is
		// rejected with an exception instead of losing its extra members. obj must be non-null,
		// because GetType is called on it before anything else.
		if (obj.GetType() != typeof(global::Net.PromptDot))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.PromptDot), obj.GetType());
		}
		int prompt_options = obj.prompt_options;
		// Zero is the default and is skipped, so a zero prompt_options and a missing field decode
		// identically. For a value of 5 the output is the tag (1 << 3) | 0 = 8 followed by the
		// varint 5, two bytes in all.
		if (prompt_options != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(prompt_options, dest);
		}
		// Extension data goes last, so fields kept from an earlier read follow the known ones.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Mirror of the PromptDot writer: field 1 becomes prompt_options and any other number is kept
	/// as extension data.
	/// </summary>
	private static global::Net.PromptDot Read(global::Net.PromptDot obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					global::Net.PromptDot exo = new global::Net.PromptDot();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					global::Net.PromptDot exo = new global::Net.PromptDot();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				obj.prompt_options = source.ReadInt32();
			}
		}
		// A message with no fields still returns a new, registered PromptDot.
		if (obj == null)
		{
			global::Net.PromptDot exo = new global::Net.PromptDot();
			global::ProtoBuf.ProtoReader.NoteObject(exo, source);
			obj = exo;
		}
		return obj;
	}

	/// <summary>
	/// Writes cardid as field 1 and slot as field 2, both as varints and both omitted when zero.
	/// </summary>
	private static void Write(global::Net.CardPartner obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::Net.CardPartner))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.CardPartner), obj.GetType());
		}
		int cardid = obj.cardid;
		if (cardid != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			// Negative values are still written. Standard int32 varint encoding sign-extends them
			// to ten bytes, while small positives such as 3 take one byte.
			global::ProtoBuf.ProtoWriter.WriteInt32(cardid, dest);
		}
		int slot = obj.slot;
		if (slot != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(slot, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads fields 1 and 2 into cardid and slot. Because zeros are never written, a missing field
	/// leaves the member at whatever obj already held, or at its value after construction for a new
	/// instance.
	/// </summary>
	private static global::Net.CardPartner Read(global::Net.CardPartner obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (num2 != 2)
				{
					if (obj == null)
					{
						global::Net.CardPartner exo = new global::Net.CardPartner();
						global::ProtoBuf.ProtoReader.NoteObject(exo, source);
						obj = exo;
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						global::Net.CardPartner exo = new global::Net.CardPartner();
						global::ProtoBuf.ProtoReader.NoteObject(exo, source);
						obj = exo;
					}
					obj.slot = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					global::Net.CardPartner exo = new global::Net.CardPartner();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				obj.cardid = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			global::Net.CardPartner exo = new global::Net.CardPartner();
			global::ProtoBuf.ProtoReader.NoteObject(exo, source);
			obj = exo;
		}
		return obj;
	}

	/// <summary>
	/// Writes the two optional child messages, weapon on field 1 and mythWeapon on field 2, each as
	/// a length-delimited sub-item. A null child is omitted entirely.
	/// </summary>
	private static void Write(global::Net.FullWeapon obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::Net.FullWeapon))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.FullWeapon), obj.GetType());
		}
		global::Net.Weapon weapon = obj.weapon;
		if (weapon != null)
		{
			// WireType.String marks a length-delimited payload, so the header byte for field 1 is
			// (1 << 3) | 2 = 10.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			// StartSubItem and EndSubItem must bracket the nested Write with the same token so the
			// writer can supply the child's length prefix. The Weapon overload is chosen by the
			// child's static type.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(weapon, dest);
			Write(weapon, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::Net.MythWeapon mythWeapon = obj.mythWeapon;
		if (mythWeapon != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(mythWeapon, dest);
			Write(mythWeapon, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads the weapon and mythWeapon sub-messages. Any other field number is stored as extension
	/// data.
	/// </summary>
	private static global::Net.FullWeapon Read(global::Net.FullWeapon obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			switch (num2)
			{
			case 1:
			{
				if (obj == null)
				{
					global::Net.FullWeapon exo = new global::Net.FullWeapon();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				global::Net.FullWeapon fullWeapon = obj;
				// The current child, which may be null, is passed to the nested Read as its obj
				// argument. A repeated field 1 is therefore read into the existing Weapon object
				// instead of requiring a new one.
				global::Net.Weapon weapon = obj.weapon;
				// StartSubItem limits the reader to the child's length prefix, so the nested loop
				// sees header 0 at the child's end. EndSubItem then restores the outer limit and
				// must receive the same token.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Net.Weapon weapon2 = Read(weapon, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				// Only a non-null result is stored, so this branch never clears an existing
				// weapon.
				if (weapon2 != null)
				{
					fullWeapon.weapon = weapon2;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::Net.FullWeapon exo = new global::Net.FullWeapon();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				global::Net.FullWeapon fullWeapon = obj;
				// Same merge pattern as field 1, applied to the mythWeapon child.
				global::Net.MythWeapon mythWeapon = obj.mythWeapon;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Net.MythWeapon mythWeapon2 = Read(mythWeapon, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (mythWeapon2 != null)
				{
					fullWeapon.mythWeapon = mythWeapon2;
				}
				break;
			}
			default:
				if (obj == null)
				{
					global::Net.FullWeapon exo = new global::Net.FullWeapon();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::Net.FullWeapon exo = new global::Net.FullWeapon();
			global::ProtoBuf.ProtoReader.NoteObject(exo, source);
			obj = exo;
		}
		return obj;
	}

	/// <summary>
	/// Writes card, mofuncard and weapon as sub-messages on fields 1 to 3, each skipped when null.
	/// Each element of equips is then written as its own field 4 sub-message.
	/// </summary>
	private static void Write(global::Net.CardFull obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::Net.CardFull))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.CardFull), obj.GetType());
		}
		global::Net.Card card = obj.card;
		if (card != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(card, dest);
			// Dispatches to the Card overload, chosen by the static type of the card member.
			Write(card, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::Net.selveVanCard mofuncard = obj.mofuncard;
		if (mofuncard != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(mofuncard, dest);
			Write(mofuncard, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		global::Net.FullWeapon weapon = obj.weapon;
		if (weapon != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(weapon, dest);
			Write(weapon, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// equips is a repeated message field written unpacked. A list of three entries produces
		// three separate field 4 headers, each followed by a length-prefixed Equipment. A null
		// list writes nothing, and so does an empty one.
		System.Collections.Generic.List<global::Net.Equipment> equips = obj.equips;
		if (equips != null)
		{
			System.Collections.Generic.List<global::Net.Equipment> list = equips;
			using (System.Collections.Generic.List<global::Net.Equipment>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::Net.Equipment equipment = enumerator.Current;
					// The header is written again for every element, because repeated sub-messages
					// cannot share one header.
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(equipment, dest);
					Write(equipment, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		// Extension data follows all known fields, including the last equips entry.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads the three optional children with the same merge-into-existing pattern as FullWeapon,
	/// and reads repeated field 4 as a run of Equipment entries.
	/// </summary>
	private static global::Net.CardFull Read(global::Net.CardFull obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			switch (num2)
			{
			case 1:
			{
				if (obj == null)
				{
					global::Net.CardFull exo = new global::Net.CardFull();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				global::Net.CardFull cardFull = obj;
				global::Net.Card card = obj.card;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// The existing card is passed in, and the returned value replaces it only when
				// non-null.
				global::Net.Card card2 = Read(card, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (card2 != null)
				{
					cardFull.card = card2;
				}
				break;
			}
			case 2:
			{
				if (obj == null)
				{
					global::Net.CardFull exo = new global::Net.CardFull();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				global::Net.CardFull cardFull = obj;
				global::Net.selveVanCard mofuncard = obj.mofuncard;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				global::Net.selveVanCard mofuncard2 = Read(mofuncard, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (mofuncard2 != null)
				{
					cardFull.mofuncard = mofuncard2;
				}
				break;
			}
			case 3:
			{
				if (obj == null)
				{
					global::Net.CardFull exo = new global::Net.CardFull();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				global::Net.CardFull cardFull = obj;
				global::Net.FullWeapon weapon = obj.weapon;
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
				// Calls the FullWeapon reader above, which in turn reads that object's Weapon and
				// MythWeapon sub-messages.
				global::Net.FullWeapon fullWeapon = Read(weapon, source);
				global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				if (fullWeapon != null)
				{
					cardFull.weapon = fullWeapon;
				}
				break;
			}
			case 4:
			{
				if (obj == null)
				{
					global::Net.CardFull exo = new global::Net.CardFull();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				System.Collections.Generic.List<global::Net.Equipment> list = obj.equips;
				if (list == null)
				{
					list = new System.Collections.Generic.List<global::Net.Equipment>();
				}
				// The field number is captured so the do/while loop keeps consuming consecutive
				// field 4 entries. TryReadFieldHeader advances only when the next header carries
				// that same number; otherwise it leaves the header for the outer loop.
				int fieldNumber = source.FieldNumber;
				do
				{
					System.Collections.Generic.List<global::Net.Equipment> list2 = list;
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each entry is decoded into a fresh Equipment by passing null, so consecutive
					// entries never merge into one another.
					global::Net.Equipment item = Read((global::Net.Equipment)null, source);
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
					list2.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
				break;
			}
			default:
				if (obj == null)
				{
					global::Net.CardFull exo = new global::Net.CardFull();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				source.AppendExtensionData(obj);
				break;
			}
		}
		if (obj == null)
		{
			global::Net.CardFull exo = new global::Net.CardFull();
			global::ProtoBuf.ProtoReader.NoteObject(exo, source);
			obj = exo;
		}
		return obj;
	}

	/// <summary>
	/// Writes four int32 varints on fields 1 to 4: itemid, item_entry, count and create_time. Each
	/// is omitted when zero.
	/// </summary>
	private static void Write(global::Net.Item obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::Net.Item))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.Item), obj.GetType());
		}
		int itemid = obj.itemid;
		if (itemid != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(itemid, dest);
		}
		int item_entry = obj.item_entry;
		if (item_entry != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(item_entry, dest);
		}
		// A count of 300 encodes as tag 24 followed by the two varint bytes 0xAC 0x02, because 300
		// needs more than seven bits.
		int count = obj.count;
		if (count != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(count, dest);
		}
		int create_time = obj.create_time;
		if (create_time != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(create_time, dest);
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads fields 1 to 4 into itemid, item_entry, count and create_time. Later duplicates of a
	/// tag overwrite earlier ones, so the last occurrence wins.
	/// </summary>
	private static global::Net.Item Read(global::Net.Item obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (num2 != 2)
				{
					if (num2 != 3)
					{
						if (num2 != 4)
						{
							if (obj == null)
							{
								global::Net.Item exo = new global::Net.Item();
								global::ProtoBuf.ProtoReader.NoteObject(exo, source);
								obj = exo;
							}
							source.AppendExtensionData(obj);
						}
						else
						{
							if (obj == null)
							{
								global::Net.Item exo = new global::Net.Item();
								global::ProtoBuf.ProtoReader.NoteObject(exo, source);
								obj = exo;
							}
							obj.create_time = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							global::Net.Item exo = new global::Net.Item();
							global::ProtoBuf.ProtoReader.NoteObject(exo, source);
							obj = exo;
						}
						obj.count = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						global::Net.Item exo = new global::Net.Item();
						global::ProtoBuf.ProtoReader.NoteObject(exo, source);
						obj = exo;
					}
					obj.item_entry = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					global::Net.Item exo = new global::Net.Item();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				obj.itemid = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			global::Net.Item exo = new global::Net.Item();
			global::ProtoBuf.ProtoReader.NoteObject(exo, source);
			obj = exo;
		}
		return obj;
	}

	/// <summary>
	/// Writes seven int32 varints on fields 1 to 7, followed by the refactors list as repeated
	/// sub-messages on field 8.
	/// </summary>
	private static void Write(global::Net.Equipment obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::Net.Equipment))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.Equipment), obj.GetType());
		}
		int equip_id = obj.equip_id;
		// Unlike every other scalar in these writers, equip_id is written even when zero, so each
		// encoded Equipment contains a field 1 entry. An id of 0 costs two bytes: tag 8, then
		// varint 0.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		global::ProtoBuf.ProtoWriter.WriteInt32(equip_id, dest);
		int equip_entry = obj.equip_entry;
		if (equip_entry != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(equip_entry, dest);
		}
		int level = obj.level;
		if (level != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(level, dest);
		}
		int refine_lv = obj.refine_lv;
		if (refine_lv != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(refine_lv, dest);
		}
		int evo_lv = obj.evo_lv;
		if (evo_lv != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(evo_lv, dest);
		}
		int stage_lv = obj.stage_lv;
		if (stage_lv != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(stage_lv, dest);
		}
		int stage_exp = obj.stage_exp;
		if (stage_exp != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(stage_exp, dest);
		}
		// refactors is written unpacked as repeated field 8, one length-delimited EquipRefactor
		// per element, in list order.
		System.Collections.Generic.List<global::Net.EquipRefactor> refactors = obj.refactors;
		if (refactors != null)
		{
			System.Collections.Generic.List<global::Net.EquipRefactor> list = refactors;
			using (System.Collections.Generic.List<global::Net.EquipRefactor>.Enumerator enumerator = list.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					global::Net.EquipRefactor value = enumerator.Current;
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.String, dest);
					// Each element gets its own StartSubItem/EndSubItem pair, so its length prefix
					// covers only that EquipRefactor.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
					Write(value, dest);
					global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}

	/// <summary>
	/// Reads fields 1 to 7 as int32 members and field 8 as a run of EquipRefactor sub-messages.
	/// Other numbers are kept as extension data.
	/// </summary>
	private static global::Net.Equipment Read(global::Net.Equipment obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (num2 != 2)
				{
					if (num2 != 3)
					{
						if (num2 != 4)
						{
							if (num2 != 5)
							{
								if (num2 != 6)
								{
									if (num2 != 7)
									{
										if (num2 != 8)
										{
											if (obj == null)
											{
												global::Net.Equipment exo = new global::Net.Equipment();
												global::ProtoBuf.ProtoReader.NoteObject(exo, source);
												obj = exo;
											}
											source.AppendExtensionData(obj);
										}
										else
										{
											if (obj == null)
											{
												global::Net.Equipment exo = new global::Net.Equipment();
												global::ProtoBuf.ProtoReader.NoteObject(exo, source);
												obj = exo;
											}
											System.Collections.Generic.List<global::Net.EquipRefactor> list = obj.refactors;
											if (list == null)
											{
												list = new System.Collections.Generic.List<global::Net.EquipRefactor>();
											}
											// As with CardFull's equips, the captured number lets
											// TryReadFieldHeader pull in every back-to-back field
											// 8 entry before control returns to the outer loop.
											int fieldNumber = source.FieldNumber;
											do
											{
												System.Collections.Generic.List<global::Net.EquipRefactor> list2 = list;
												global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
												// Passing null makes each EquipRefactor a separate
												// new object.
												global::Net.EquipRefactor item = Read((global::Net.EquipRefactor)null, source);
												global::ProtoBuf.ProtoReader.EndSubItem(token, source);
												list2.Add(item);
											}
											while (source.TryReadFieldHeader(fieldNumber));
										}
									}
									else
									{
										if (obj == null)
										{
											global::Net.Equipment exo = new global::Net.Equipment();
											global::ProtoBuf.ProtoReader.NoteObject(exo, source);
											obj = exo;
										}
										obj.stage_exp = source.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										global::Net.Equipment exo = new global::Net.Equipment();
										global::ProtoBuf.ProtoReader.NoteObject(exo, source);
										obj = exo;
									}
									obj.stage_lv = source.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									global::Net.Equipment exo = new global::Net.Equipment();
									global::ProtoBuf.ProtoReader.NoteObject(exo, source);
									obj = exo;
								}
								obj.evo_lv = source.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								global::Net.Equipment exo = new global::Net.Equipment();
								global::ProtoBuf.ProtoReader.NoteObject(exo, source);
								obj = exo;
							}
							obj.refine_lv = source.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							global::Net.Equipment exo = new global::Net.Equipment();
							global::ProtoBuf.ProtoReader.NoteObject(exo, source);
							obj = exo;
						}
						obj.level = source.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						global::Net.Equipment exo = new global::Net.Equipment();
						global::ProtoBuf.ProtoReader.NoteObject(exo, source);
						obj = exo;
					}
					obj.equip_entry = source.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					global::Net.Equipment exo = new global::Net.Equipment();
					global::ProtoBuf.ProtoReader.NoteObject(exo, source);
					obj = exo;
				}
				obj.equip_id = source.ReadInt32();
			}
		}
		// An Equipment with no fields on the wire still comes back as a new registered instance,
		// not null.
		if (obj == null)
		{
			global::Net.Equipment exo = new global::Net.Equipment();
			global::ProtoBuf.ProtoReader.NoteObject(exo, source);
			obj = exo;
		}
		return obj;
	}

	/// <summary>
	/// Writes thirteen int32 values on fields 1 to 13 and stage_killer_name as a string on field
	/// 14. Zero numbers and null or empty strings are omitted.
	/// </summary>
	private static void Write(global::Net.WorldBoss_Event obj, global::ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::Net.WorldBoss_Event))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::Net.WorldBoss_Event), obj.GetType());
		}
		int entry = obj.entry;
		if (entry != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(entry, dest);
		}
		int stage = obj.stage;
		if (stage != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(stage, dest);
		}
		int hp = obj.hp;
		if (hp != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(hp, dest);
		}
		int can_take_count = obj.can_take_count;
		if (can_take_count != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(can_take_count, dest);
		}
		int expired = obj.expired;
		if (expired != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(expired, dest);
		}
		int attack_count = obj.attack_count;
		if (attack_count != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack_count, dest);
		}
		int attack_rank = obj.attack_rank;
		if (attack_rank != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack_rank, dest);
		}
		int attack_cd = obj.attack_cd;
		if (attack_cd != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack_cd, dest);
		}
		int attack_damage = obj.attack_damage;
		if (attack_damage != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack_damage, dest);
		}
		int attack_buf = obj.attack_buf;
		if (attack_buf != 0)
		{
			// Every field here stays at or below 15, so each tag fits in one byte; for example,
			// field 10 with Variant gives (10 << 3) | 0 = 80.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack_buf, dest);
		}
		int attack_cd_count = obj.attack_cd_count;
		if (attack_cd_count != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack_cd_count, dest);
		}
		int attack_buf_money_count = obj.attack_buf_money_count;
		if (attack_buf_money_count != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack_buf_money_count, dest);
		}
		int attack_buf_diamond_count = obj.attack_buf_diamond_count;
		if (attack_buf_diamond_count != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(attack_buf_diamond_count, dest);
		}
		string stage_killer_name = obj.stage_killer_name;
		// An empty name is treated like null and not written, so a reader cannot tell the two
		// apart. A non-empty name is written as length-prefixed UTF-8 after the header (14 << 3) |
		// 2 = 114.
		if (stage_killer_name != null && !(stage_killer_name == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, dest);
			global::ProtoBuf.ProtoWriter.WriteString(stage_killer_name, dest);
		}
		// Extension data kept from a previous read is appended after field 14.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
