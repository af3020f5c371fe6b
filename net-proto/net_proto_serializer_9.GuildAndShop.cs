/*
 * Converts guild, guild-member, shop, quest-box and mall records to and from protocol buffer bytes
 * using protobuf-net's ProtoWriter and ProtoReader. Each record type has a Write and Read pair.
 * Write emits fields in ascending number order and, for most types, leaves out fields that hold
 * their default value. Nested records go inside length-delimited sub-items and are handled by
 * calling the matching overload on this same class. Read loops over field headers and creates its
 * target object the first time a field arrives, merging into a passed-in instance when there is
 * one. Unrecognised fields are kept as extension data and written back on the next Write.
 */
using System;
using System.Collections.Generic;
using Net;
using ProtoBuf.Meta;

public sealed partial class net_proto_serializer_9 : TypeModel
{
	/// <summary>
	/// Emits a GuildMember as up to four numbered fields and leaves out any field that is null or
	/// zero, so a default member costs nothing beyond its extension data. value must not be null,
	/// because GetType is called on it first.
	/// </summary>
	private static void Write(GuildMember value, ProtoBuf.ProtoWriter writer)
	{
		// The runtime type must match exactly. An instance of a class derived from GuildMember is
		// rejected here rather than written with only its base fields.
		if (value.GetType() != typeof(GuildMember))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GuildMember), value.GetType());
		}
		Friend player = value.player;
		if (player != null)
		{
			// Field 1 is a nested message, so it uses the length-delimited wire type. StartSubItem
			// and EndSubItem bracket the body produced by the recursive Write for Friend so the
			// writer can emit its length prefix. The token must go back to the same writer.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
			net_proto_serializer_9.Write(player, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		int buildpoint = value.buildpoint;
		// Zero is the proto default, so it is skipped. For example, buildpoint 0 with job 3 writes
		// only field 4, and a reader starting from a new object still ends up with buildpoint 0.
		if (buildpoint != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(buildpoint, writer);
		}
		int all_buildpoint = value.all_buildpoint;
		if (all_buildpoint != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(all_buildpoint, writer);
		}
		int job = value.job;
		if (job != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(job, writer);
		}
		// Unknown fields captured when this object was read are written after the known ones. This
		// lets data from a wider schema survive a read-then-write round trip.
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Reads fields until ReadFieldHeader returns zero at the end of the current message or
	/// sub-item. Fields are merged into value when one is passed, or into a new GuildMember created
	/// at the first field. If a scalar field appears twice, the last occurrence wins, because each
	/// branch simply overwrites.
	/// </summary>
	private static GuildMember Read(GuildMember value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							// Any field number other than 1 to 4 is stored as extension data on
							// the object, not discarded. That is why the object has to exist
							// before AppendExtensionData is called.
							if (value == null)
							{
								// NoteObject registers the newly built instance with the reader
								// straight after construction and before any field is assigned.
								// Every construction in these Read methods follows this same
								// pattern.
								value = new GuildMember();
								ProtoBuf.ProtoReader.NoteObject(value, reader);
							}
							reader.AppendExtensionData(value);
						}
						else
						{
							if (value == null)
							{
								value = new GuildMember();
								ProtoBuf.ProtoReader.NoteObject(value, reader);
							}
							value.job = reader.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							value = new GuildMember();
							ProtoBuf.ProtoReader.NoteObject(value, reader);
						}
						value.all_buildpoint = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						value = new GuildMember();
						ProtoBuf.ProtoReader.NoteObject(value, reader);
					}
					value.buildpoint = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					value = new GuildMember();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				GuildMember guildMember = value;
				// The current player is handed to the nested Read so that a repeated field 1
				// merges into the existing Friend instead of replacing it. The result is assigned
				// back only when it is non-null.
				Friend friend = value.player;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
				Friend friend2 = net_proto_serializer_9.Read(friend, reader);
				ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (friend2 != null)
				{
					guildMember.player = friend2;
				}
			}
		}
		// An empty message still produces an object, so this method never returns null, even when
		// no field at all was present.
		if (value == null)
		{
			value = new GuildMember();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes the guild's scalar fields, its optional leader card, three repeated message lists and
	/// one repeated int list, in field-number order. Nulls, empty strings, zeros and false are
	/// skipped.
	/// </summary>
	private static void Write(Guild value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(Guild))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Guild), value.GetType());
		}
		int guildid = value.guildid;
		if (guildid != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(guildid, writer);
		}
		string name = value.name;
		// Null and empty strings both count as absent. When reading, a missing field 2 leaves the
		// target's existing name untouched.
		if (name != null && name != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		int level = value.level;
		if (level != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(level, writer);
		}
		int admire_time = value.admire_time;
		if (admire_time != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(admire_time, writer);
		}
		int exp = value.exp;
		if (exp != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(exp, writer);
		}
		string notice = value.notice;
		if (notice != null && notice != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(notice, writer);
		}
		CardWeapon leader_card = value.leader_card;
		if (leader_card != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(leader_card, writer);
			net_proto_serializer_9.Write(leader_card, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		// Each list element is written as its own field-8 record rather than as one block. A list
		// of three members produces three length-delimited entries, and an empty list writes
		// nothing.
		List<GuildMember> members = value.members;
		if (members != null)
		{
			using (List<GuildMember>.Enumerator enumerator = members.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GuildMember value2 = enumerator.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(value2, writer);
					net_proto_serializer_9.Write(value2, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
				}
			}
		}
		// Applicants use the same GuildMember layout as members but sit under field 9, so the two
		// lists stay separate on the wire.
		List<GuildMember> applys = value.applys;
		if (applys != null)
		{
			using (List<GuildMember>.Enumerator enumerator2 = applys.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					GuildMember value3 = enumerator2.Current;
					ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(value3, writer);
					net_proto_serializer_9.Write(value3, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
				}
			}
		}
		List<GuildLog> logs = value.logs;
		if (logs != null)
		{
			// foreach over a List uses the same enumerator as the explicit using blocks above.
			// Adding to or removing from logs while this runs would throw
			// InvalidOperationException.
			foreach (GuildLog value4 in logs)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(value4, writer);
				net_proto_serializer_9.Write(value4, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
			}
		}
		bool is_free_join = value.is_free_join;
		// A boolean is written only when true, as a single varint. false is the default and costs
		// no bytes.
		if (is_free_join)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(is_free_join, writer);
		}
		float admire_percent = value.admire_percent;
		// Field 12 uses a fixed 32-bit encoding, which takes four bytes whatever the value.
		// Because -0f compares equal to 0f, negative zero is omitted and reads back as positive
		// zero.
		if (admire_percent != 0f)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(admire_percent, writer);
		}
		bool boss_is_open = value.boss_is_open;
		if (boss_is_open)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(boss_is_open, writer);
		}
		string donate_notice = value.donate_notice;
		if (donate_notice != null && donate_notice != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(donate_notice, writer);
		}
		int donate_player_id = value.donate_player_id;
		if (donate_player_id != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(donate_player_id, writer);
		}
		int member_count = value.member_count;
		if (member_count != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(member_count, writer);
		}
		bool war_is_open = value.war_is_open;
		if (war_is_open)
		{
			// Field 18 is written directly after 16; this method writes nothing under field number
			// 17.
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(war_is_open, writer);
		}
		int activity = value.activity;
		if (activity != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(activity, writer);
		}
		// These integers are written unpacked, each with its own field-20 header. For entries 5, 7
		// and 9 that means three header-value pairs of two bytes each.
		List<int> taken_activity_box_entries = value.taken_activity_box_entries;
		if (taken_activity_box_entries != null)
		{
			foreach (int num in taken_activity_box_entries)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Dispatches on field number through a nested chain and creates the Guild lazily, as the other
	/// Read methods do. Scalars and strings are overwritten by later occurrences, and the leader
	/// card is merged. Each occurrence of a repeated field is read into a list obtained from the
	/// Guild or newly created.
	/// </summary>
	private static Guild Read(Guild value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (num != 10)
												{
													if (num != 11)
													{
														if (num != 12)
														{
															if (num != 13)
															{
																if (num != 14)
																{
																	if (num != 15)
																	{
																		if (num != 16)
																		{
																			if (num != 18)
																			{
																				if (num != 19)
																				{
																					// Field 17 has no branch here. Like any other
																					// unrecognised number, it falls through to extension
																					// data and is written back by the next Write.
																					if (num != 20)
																					{
																						if (value == null)
																						{
																							value = new Guild();
																							ProtoBuf.ProtoReader.NoteObject(value, reader);
																						}
																						reader.AppendExtensionData(value);
																					}
																					else
																					{
																						if (value == null)
																						{
																							value = new Guild();
																							ProtoBuf.ProtoReader.NoteObject(value, reader);
																						}
																						List<int> list = value.taken_activity_box_entries;
																						if (list == null)
																						{
																							list = new List<int>();
																						}
																						// Field 20 is accepted in both encodings. A header
																						// that is not length-delimited means unpacked
																						// values: the code reads one, then keeps reading
																						// while the next header is also field 20. So the
																						// unpacked entries 5, 7 and 9 are consumed in one
																						// pass, and TryReadFieldHeader leaves any other
																						// header for the outer loop.
																						if (reader.WireType != ProtoBuf.WireType.String)
																						{
																							int num2 = reader.FieldNumber;
																							do
																							{
																								list.Add(reader.ReadInt32());
																							}
																							while (reader.TryReadFieldHeader(num2));
																						}
																						else
																						{
																							// A length-delimited header means a packed block.
																							// Every varint inside the sub-item is read until
																							// HasSubValue reports the block's end, and then
																							// EndSubItem returns the reader to the enclosing
																							// Guild message.
																							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
																							while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
																							{
																								list.Add(reader.ReadInt32());
																							}
																							ProtoBuf.ProtoReader.EndSubItem(token, reader);
																						}
																					}
																				}
																				else
																				{
																					if (value == null)
																					{
																						value = new Guild();
																						ProtoBuf.ProtoReader.NoteObject(value, reader);
																					}
																					value.activity = reader.ReadInt32();
																				}
																			}
																			else
																			{
																				if (value == null)
																				{
																					value = new Guild();
																					ProtoBuf.ProtoReader.NoteObject(value, reader);
																				}
																				value.war_is_open = reader.ReadBoolean();
																			}
																		}
																		else
																		{
																			if (value == null)
																			{
																				value = new Guild();
																				ProtoBuf.ProtoReader.NoteObject(value, reader);
																			}
																			value.member_count = reader.ReadInt32();
																		}
																	}
																	else
																	{
																		if (value == null)
																		{
																			value = new Guild();
																			ProtoBuf.ProtoReader.NoteObject(value, reader);
																		}
																		value.donate_player_id = reader.ReadInt32();
																	}
																}
																else
																{
																	if (value == null)
																	{
																		value = new Guild();
																		ProtoBuf.ProtoReader.NoteObject(value, reader);
																	}
																	Guild guild = value;
																	// The string is assigned only when ReadString gives
																	// a non-null result; otherwise the existing
																	// donate_notice is kept.
																	string text = reader.ReadString();
																	if (text != null)
																	{
																		guild.donate_notice = text;
																	}
																}
															}
															else
															{
																if (value == null)
																{
																	value = new Guild();
																	ProtoBuf.ProtoReader.NoteObject(value, reader);
																}
																value.boss_is_open = reader.ReadBoolean();
															}
														}
														else
														{
															if (value == null)
															{
																value = new Guild();
																ProtoBuf.ProtoReader.NoteObject(value, reader);
															}
															value.admire_percent = reader.ReadSingle();
														}
													}
													else
													{
														if (value == null)
														{
															value = new Guild();
															ProtoBuf.ProtoReader.NoteObject(value, reader);
														}
														value.is_free_join = reader.ReadBoolean();
													}
												}
												else
												{
													if (value == null)
													{
														value = new Guild();
														ProtoBuf.ProtoReader.NoteObject(value, reader);
													}
													List<GuildLog> list2 = value.logs;
													if (list2 == null)
													{
														list2 = new List<GuildLog>();
													}
													// The field number is captured before the loop so
													// that TryReadFieldHeader can gather consecutive
													// field-10 records in one go. A field-10 record
													// arriving later, after some other field, re-enters
													// this branch.
													int num3 = reader.FieldNumber;
													do
													{
														ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
														// Passing null makes the nested Read build a new
														// GuildLog for every record, so incoming entries are
														// never merged into existing ones.
														GuildLog guildLog = net_proto_serializer_9.Read((GuildLog)null, reader);
														ProtoBuf.ProtoReader.EndSubItem(token2, reader);
														list2.Add(guildLog);
													}
													while (reader.TryReadFieldHeader(num3));
												}
											}
											else
											{
												if (value == null)
												{
													value = new Guild();
													ProtoBuf.ProtoReader.NoteObject(value, reader);
												}
												List<GuildMember> list3 = value.applys;
												if (list3 == null)
												{
													list3 = new List<GuildMember>();
												}
												// Applicants are gathered with the same loop shape:
												// each consecutive field-9 record becomes a fresh
												// GuildMember, added in stream order.
												int num4 = reader.FieldNumber;
												do
												{
													ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
													GuildMember guildMember = net_proto_serializer_9.Read((GuildMember)null, reader);
													ProtoBuf.ProtoReader.EndSubItem(token3, reader);
													list3.Add(guildMember);
												}
												while (reader.TryReadFieldHeader(num4));
											}
										}
										else
										{
											if (value == null)
											{
												value = new Guild();
												ProtoBuf.ProtoReader.NoteObject(value, reader);
											}
											List<GuildMember> list4 = value.members;
											if (list4 == null)
											{
												list4 = new List<GuildMember>();
											}
											// Members follow the same pattern under field 8, with
											// a fresh GuildMember per record, so member order on
											// the wire is the order they are added.
											int num5 = reader.FieldNumber;
											do
											{
												ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
												GuildMember guildMember2 = net_proto_serializer_9.Read((GuildMember)null, reader);
												ProtoBuf.ProtoReader.EndSubItem(token4, reader);
												list4.Add(guildMember2);
											}
											while (reader.TryReadFieldHeader(num5));
										}
									}
									else
									{
										if (value == null)
										{
											value = new Guild();
											ProtoBuf.ProtoReader.NoteObject(value, reader);
										}
										// The existing leader card is passed in for merging,
										// following the protobuf rule that a repeated singular
										// message field merges rather than replaces.
										CardWeapon cardWeapon = value.leader_card;
										ProtoBuf.SubItemToken token5 = ProtoBuf.ProtoReader.StartSubItem(reader);
										CardWeapon cardWeapon2 = net_proto_serializer_9.Read(cardWeapon, reader);
										ProtoBuf.ProtoReader.EndSubItem(token5, reader);
										if (cardWeapon2 != null)
										{
											value.leader_card = cardWeapon2;
										}
									}
								}
								else
								{
									if (value == null)
									{
										value = new Guild();
										ProtoBuf.ProtoReader.NoteObject(value, reader);
									}
									Guild guild2 = value;
									string text2 = reader.ReadString();
									if (text2 != null)
									{
										guild2.notice = text2;
									}
								}
							}
							else
							{
								if (value == null)
								{
									value = new Guild();
									ProtoBuf.ProtoReader.NoteObject(value, reader);
								}
								value.exp = reader.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								value = new Guild();
								ProtoBuf.ProtoReader.NoteObject(value, reader);
							}
							value.admire_time = reader.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							value = new Guild();
							ProtoBuf.ProtoReader.NoteObject(value, reader);
						}
						value.level = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						value = new Guild();
						ProtoBuf.ProtoReader.NoteObject(value, reader);
					}
					string text3 = reader.ReadString();
					if (text3 != null)
					{
						value.name = text3;
					}
				}
			}
			else
			{
				if (value == null)
				{
					value = new Guild();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				value.guildid = reader.ReadInt32();
			}
		}
		// This guarantees a non-null Guild even for a zero-length payload.
		if (value == null)
		{
			value = new Guild();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Unlike GuildMember and Guild, both fields here are written unconditionally. An item with
	/// entry 0 and count 0 still emits two one-byte headers and two one-byte values, four bytes in
	/// all, and a negative value takes a ten-byte varint.
	/// </summary>
	private static void Write(ShopItem value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(ShopItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ShopItem), value.GetType());
		}
		int entry = value.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(entry, writer);
		int count = value.count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(count, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Mirrors the writer: field 1 sets entry, field 2 sets count, and any other number goes to
	/// extension data.
	/// </summary>
	private static ShopItem Read(ShopItem value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (value == null)
					{
						value = new ShopItem();
						ProtoBuf.ProtoReader.NoteObject(value, reader);
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						value = new ShopItem();
						ProtoBuf.ProtoReader.NoteObject(value, reader);
					}
					value.count = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					value = new ShopItem();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				value.entry = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			value = new ShopItem();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Writes all four fields even when they are zero or false. Each header fits in one byte, each
	/// bool in one byte and the entry in at least one, so every QuestBox takes at least eight
	/// bytes.
	/// </summary>
	private static void Write(QuestBox value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(QuestBox))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(QuestBox), value.GetType());
		}
		int location_entry = value.location_entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(location_entry, writer);
		// The local named state holds state1. The three flags map to fields 2, 3 and 4 in that
		// order.
		bool state = value.state1;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(state, writer);
		bool state2 = value.state2;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(state2, writer);
		bool state3 = value.state3;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(state3, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// A stream from the matching Write always carries all four fields, so it sets every member. A
	/// stream that omits a field leaves that member as it was on the passed-in object, or at its
	/// constructor value on a new one.
	/// </summary>
	private static QuestBox Read(QuestBox value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (value == null)
							{
								value = new QuestBox();
								ProtoBuf.ProtoReader.NoteObject(value, reader);
							}
							reader.AppendExtensionData(value);
						}
						else
						{
							if (value == null)
							{
								value = new QuestBox();
								ProtoBuf.ProtoReader.NoteObject(value, reader);
							}
							value.state3 = reader.ReadBoolean();
						}
					}
					else
					{
						if (value == null)
						{
							value = new QuestBox();
							ProtoBuf.ProtoReader.NoteObject(value, reader);
						}
						value.state2 = reader.ReadBoolean();
					}
				}
				else
				{
					if (value == null)
					{
						value = new QuestBox();
						ProtoBuf.ProtoReader.NoteObject(value, reader);
					}
					value.state1 = reader.ReadBoolean();
				}
			}
			else
			{
				if (value == null)
				{
					value = new QuestBox();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				value.location_entry = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			value = new QuestBox();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Carries up to four nested messages, each in its own length-delimited field, plus a varint
	/// add_item. Each nested value that is present is written independently, so this code does not
	/// limit a shop card to one kind of content.
	/// </summary>
	private static void Write(ShopCard value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(ShopCard))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(ShopCard), value.GetType());
		}
		CardFull card = value.card;
		if (card != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
			net_proto_serializer_9.Write(card, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		FullWeapon weapon = value.weapon;
		if (weapon != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(weapon, writer);
			net_proto_serializer_9.Write(weapon, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		Item item = value.item;
		if (item != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
			net_proto_serializer_9.Write(item, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
		}
		Equipment equipment = value.equipment;
		if (equipment != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoWriter.StartSubItem(equipment, writer);
			net_proto_serializer_9.Write(equipment, writer);
			ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
		}
		// add_item is skipped when zero, unlike the always-written scalars of ShopItem and
		// MallItem.
		int add_item = value.add_item;
		if (add_item != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(add_item, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// Each nested field merges into the object the ShopCard already holds, if any. The reference
	/// is replaced only when the nested Read returns non-null, and add_item is overwritten by its
	/// last occurrence.
	/// </summary>
	private static ShopCard Read(ShopCard value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (value == null)
								{
									value = new ShopCard();
									ProtoBuf.ProtoReader.NoteObject(value, reader);
								}
								reader.AppendExtensionData(value);
							}
							else
							{
								if (value == null)
								{
									value = new ShopCard();
									ProtoBuf.ProtoReader.NoteObject(value, reader);
								}
								value.add_item = reader.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								value = new ShopCard();
								ProtoBuf.ProtoReader.NoteObject(value, reader);
							}
							ShopCard shopCard = value;
							Equipment equipment = value.equipment;
							// The sub-item token scopes the nested Read to the equipment record's
							// bytes, so its inner loop stops at that record's end and not at the
							// end of the ShopCard.
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
							Equipment equipment2 = net_proto_serializer_9.Read(equipment, reader);
							ProtoBuf.ProtoReader.EndSubItem(token, reader);
							if (equipment2 != null)
							{
								shopCard.equipment = equipment2;
							}
						}
					}
					else
					{
						if (value == null)
						{
							value = new ShopCard();
							ProtoBuf.ProtoReader.NoteObject(value, reader);
						}
						ShopCard shopCard2 = value;
						Item item = value.item;
						ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
						Item item2 = net_proto_serializer_9.Read(item, reader);
						ProtoBuf.ProtoReader.EndSubItem(token2, reader);
						if (item2 != null)
						{
							shopCard2.item = item2;
						}
					}
				}
				else
				{
					if (value == null)
					{
						value = new ShopCard();
						ProtoBuf.ProtoReader.NoteObject(value, reader);
					}
					ShopCard shopCard3 = value;
					FullWeapon weapon = value.weapon;
					ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
					FullWeapon fullWeapon = net_proto_serializer_9.Read(weapon, reader);
					ProtoBuf.ProtoReader.EndSubItem(token3, reader);
					if (fullWeapon != null)
					{
						shopCard3.weapon = fullWeapon;
					}
				}
			}
			else
			{
				if (value == null)
				{
					value = new ShopCard();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				ShopCard shopCard4 = value;
				CardFull card = value.card;
				ProtoBuf.SubItemToken token4 = ProtoBuf.ProtoReader.StartSubItem(reader);
				CardFull cardFull = net_proto_serializer_9.Read(card, reader);
				ProtoBuf.ProtoReader.EndSubItem(token4, reader);
				if (cardFull != null)
				{
					shopCard4.card = cardFull;
				}
			}
		}
		if (value == null)
		{
			value = new ShopCard();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}

	/// <summary>
	/// Same two-field, always-written shape as ShopItem, with mall_entry as field 1 and
	/// item_sell_count as field 2.
	/// </summary>
	private static void Write(MallItem value, ProtoBuf.ProtoWriter writer)
	{
		if (value.GetType() != typeof(MallItem))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(MallItem), value.GetType());
		}
		int mall_entry = value.mall_entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(mall_entry, writer);
		int item_sell_count = value.item_sell_count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(item_sell_count, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
	}

	/// <summary>
	/// A later duplicate of either field overwrites the earlier value. For example, two field-2
	/// records carrying 3 and then 5 leave item_sell_count at 5.
	/// </summary>
	private static MallItem Read(MallItem value, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (value == null)
					{
						value = new MallItem();
						ProtoBuf.ProtoReader.NoteObject(value, reader);
					}
					reader.AppendExtensionData(value);
				}
				else
				{
					if (value == null)
					{
						value = new MallItem();
						ProtoBuf.ProtoReader.NoteObject(value, reader);
					}
					value.item_sell_count = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					value = new MallItem();
					ProtoBuf.ProtoReader.NoteObject(value, reader);
				}
				value.mall_entry = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			value = new MallItem();
			ProtoBuf.ProtoReader.NoteObject(value, reader);
		}
		return value;
	}
}
