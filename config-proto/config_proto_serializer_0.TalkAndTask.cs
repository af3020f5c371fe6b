/*
 * Converts three config record types, Cfg.Talk, Cfg.Task and Cfg.TaskExchange, to and from the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each type has a Write
 * overload that emits its fields in ascending field-number order and a Read overload that loops
 * over incoming field headers and assigns each known field onto one instance. Read creates that
 * instance lazily on the first field, or at the end if no field arrives, so it never returns null.
 * The two enums in Cfg.Task are turned into fixed wire integers by explicit switches, and Read
 * must use the same numbers that Write emits for the two to round-trip.
 */
using ProtoBuf.Meta;

public sealed partial class config_proto_serializer_0 : TypeModel {
	/// <summary>
	/// Writes fields 1 to 14 of a Talk. Int and bool fields are emitted unconditionally, even when
	/// zero or false, while string fields are emitted only when non-null. The caller must pass a
	/// non-null obj, since obj.GetType() on null throws a NullReferenceException before anything is
	/// written.
	/// </summary>
	static void Write(Cfg.Talk obj, ProtoBuf.ProtoWriter writer) {
		// Exact-type check: a subclass of Talk is rejected instead of being written as a plain
		// Talk, because only Talk's own fields would reach the stream.
		if (obj.GetType() != typeof(Cfg.Talk)) ThrowUnexpectedSubtype(typeof(Cfg.Talk), obj.GetType());
		int entry = obj.entry;
		// A Variant header for field 1 is the tag byte (1<<3)|0 = 8. For example, entry = 300 is
		// then written as the varint bytes AC 02, the low seven bits first with the continuation
		// bit set.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(entry, writer);
		int seqNo = obj.SeqNo;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(seqNo, writer);
		int talkType = obj.talkType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(talkType, writer);
		bool useLeaderEntry = obj.useLeaderEntry;
		// A bool travels as a varint of 0 or 1 under the same Variant wire type as the ints.
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteBoolean(useLeaderEntry, writer);
		string talkName = obj.talkName;
		// A null string writes nothing, neither header nor value, so the reader leaves that member
		// at whatever the instance already holds. An empty string is not null and is still
		// written, as a zero-length value.
		if (talkName != null) {
			// A String header marks a length-delimited value. For field 5 the tag is (5<<3)|2 =
			// 42, followed by the byte length and the UTF-8 bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(talkName, writer);
		}
		string zhTwTalkName = obj.zh_tw_talkName;
		if (zhTwTalkName != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(zhTwTalkName, writer);
		}
		string zhEnTalkName = obj.zh_en_talkName;
		if (zhEnTalkName != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(zhEnTalkName, writer);
		}
		int cardEntry = obj.cardEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(cardEntry, writer);
		int pos = obj.pos;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(pos, writer);
		string content = obj.content;
		if (content != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(content, writer);
		}
		string zhTwContent = obj.zh_tw_content;
		if (zhTwContent != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(zhTwContent, writer);
		}
		string zhEnContent = obj.zh_en_content;
		if (zhEnContent != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(zhEnContent, writer);
		}
		string emotion = obj.emotion;
		if (emotion != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(emotion, writer);
		}
		string animationClip = obj.animationClip;
		if (animationClip != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(animationClip, writer);
		}
	}

	/// <summary>
	/// Reads a Talk. If obj is non-null, incoming fields are merged into that instance; if it is
	/// null, a new Talk is created at the first field. When the same field number appears twice,
	/// the later value overwrites the earlier one.
	/// </summary>
	static Cfg.Talk Read(Cfg.Talk obj , ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or sub-message, which stops the
		// loop. Each iteration consumes exactly one field.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			// The nested checks test field numbers 1 to 14 in turn. The innermost else-less branch
			// handles any other number.
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (fieldNumber != 4) {
							if (fieldNumber != 5) {
								if (fieldNumber != 6) {
									if (fieldNumber != 7) {
										if (fieldNumber != 8) {
											if (fieldNumber != 9) {
												if (fieldNumber != 10) {
													if (fieldNumber != 11) {
														if (fieldNumber != 12) {
															if (fieldNumber != 13) {
																if (fieldNumber != 14) {
																	// For an unknown field number, the instance is still
																	// created so the method returns a Talk. The field's
																	// value is then skipped, so data with extra fields
																	// still loads.
																	if (obj == null) {
																		Cfg.Talk created = new Cfg.Talk();
																		// Registers the new instance with the reader as soon
																		// as it exists, before any of its members are
																		// filled.
																		ProtoBuf.ProtoReader.NoteObject(created, reader);
																		obj = created;
																	}
																	reader.SkipField();
																} else {
																	if (obj == null) {
																		Cfg.Talk created = new Cfg.Talk();
																		ProtoBuf.ProtoReader.NoteObject(created, reader);
																		obj = created;
																	}
																	Cfg.Talk target = obj;
																	string value = reader.ReadString();
																	// Only a non-null result is stored, so a null from
																	// ReadString never clears a value already present on
																	// a caller-supplied instance.
																	if (value != null) {
																		target.animationClip = value;
																	}
																}
															} else {
																if (obj == null) {
																	Cfg.Talk created = new Cfg.Talk();
																	ProtoBuf.ProtoReader.NoteObject(created, reader);
																	obj = created;
																}
																Cfg.Talk target = obj;
																string value = reader.ReadString();
																if (value != null) {
																	target.emotion = value;
																}
															}
														} else {
															if (obj == null) {
																Cfg.Talk created = new Cfg.Talk();
																ProtoBuf.ProtoReader.NoteObject(created, reader);
																obj = created;
															}
															Cfg.Talk target = obj;
															string value = reader.ReadString();
															if (value != null) {
																target.zh_en_content = value;
															}
														}
													} else {
														if (obj == null) {
															Cfg.Talk created = new Cfg.Talk();
															ProtoBuf.ProtoReader.NoteObject(created, reader);
															obj = created;
														}
														Cfg.Talk target = obj;
														string value = reader.ReadString();
														if (value != null) {
															target.zh_tw_content = value;
														}
													}
												} else {
													if (obj == null) {
														Cfg.Talk created = new Cfg.Talk();
														ProtoBuf.ProtoReader.NoteObject(created, reader);
														obj = created;
													}
													Cfg.Talk target = obj;
													string value = reader.ReadString();
													if (value != null) {
														target.content = value;
													}
												}
											} else {
												if (obj == null) {
													Cfg.Talk created = new Cfg.Talk();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													obj = created;
												}
												// Each numeric branch assigns directly with no null
												// guard, since ReadInt32 yields a value type.
												obj.pos = reader.ReadInt32();
											}
										} else {
											if (obj == null) {
												Cfg.Talk created = new Cfg.Talk();
												ProtoBuf.ProtoReader.NoteObject(created, reader);
												obj = created;
											}
											obj.cardEntry = reader.ReadInt32();
										}
									} else {
										if (obj == null) {
											Cfg.Talk created = new Cfg.Talk();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											obj = created;
										}
										Cfg.Talk target = obj;
										string value = reader.ReadString();
										if (value != null) {
											target.zh_en_talkName = value;
										}
									}
								} else {
									if (obj == null) {
										Cfg.Talk created = new Cfg.Talk();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										obj = created;
									}
									Cfg.Talk target = obj;
									string value = reader.ReadString();
									if (value != null) {
										target.zh_tw_talkName = value;
									}
								}
							} else {
								if (obj == null) {
									Cfg.Talk created = new Cfg.Talk();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									obj = created;
								}
								Cfg.Talk target = obj;
								string value = reader.ReadString();
								if (value != null) {
									target.talkName = value;
								}
							}
						} else {
							if (obj == null) {
								Cfg.Talk created = new Cfg.Talk();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							// ReadBoolean takes the varint written by WriteBoolean: 0 maps to
							// false, and the writer only emits 0 or 1.
							obj.useLeaderEntry = reader.ReadBoolean();
						}
					} else {
						if (obj == null) {
							Cfg.Talk created = new Cfg.Talk();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.talkType = reader.ReadInt32();
					}
				} else {
					if (obj == null) {
						Cfg.Talk created = new Cfg.Talk();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.SeqNo = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					Cfg.Talk created = new Cfg.Talk();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.entry = reader.ReadInt32();
			}
		}
		// Reached when the message had no fields at all, for example an empty buffer. A fresh Talk
		// is returned so callers never receive null.
		if (obj == null) {
			Cfg.Talk created = new Cfg.Talk();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes fields 1 to 16 of a Task. Two enum members, taskGroupType and taskType, are
	/// translated to wire numbers through switches, and the float addExpRate goes last as a fixed
	/// 4-byte value.
	/// </summary>
	static void Write(Cfg.Task obj, ProtoBuf.ProtoWriter writer) {
		// Same exact-type rule as for Talk: subclasses of Task are refused.
		if (obj.GetType() != typeof(Cfg.Task)) ThrowUnexpectedSubtype(typeof(Cfg.Task), obj.GetType());
		int entry = obj.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(entry, writer);
		Cfg.TaskGroupType taskGroupType = obj.taskGroupType;
		// The field header is written before the switch. If the enum value is not one of the
		// listed members, the exception is raised after the header but before any value.
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		// The wire number comes from this switch, not from the enum's underlying C# value: Period
		// writes 0 and Guild writes 1. Any other value, such as an integer cast to TaskGroupType,
		// falls to default and throws.
		switch (taskGroupType) {
		case Cfg.TaskGroupType.Period:
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case Cfg.TaskGroupType.Guild:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, taskGroupType);
			break;
		}
		int playerLevel = obj.playerLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(playerLevel, writer);
		string icon = obj.icon;
		if (icon != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(icon, writer);
		}
		int sortWeight = obj.sortWeight;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(sortWeight, writer);
		Cfg.TaskType taskType = obj.taskType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		// TaskType members map to wire numbers 0 to 30 in the order listed. For example, SevenDays
		// always writes 28, whatever number it has in C#. A member added to TaskType without a
		// case here makes Write throw for that member, and the Read switch needs the matching case
		// for the value to load back.
		switch (taskType) {
		case Cfg.TaskType.Level:
			ProtoBuf.ProtoWriter.WriteInt32(0, writer);
			break;
		case Cfg.TaskType.Gold:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case Cfg.TaskType.Vip:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case Cfg.TaskType.CopyGridComplete:
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case Cfg.TaskType.StrengthenAttribute:
			ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case Cfg.TaskType.StrengthenMount:
			ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case Cfg.TaskType.StrengthenHeroMaster:
			ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case Cfg.TaskType.ElixirPowerPos1:
			ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case Cfg.TaskType.ElixirPowerPos2:
			ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
		case Cfg.TaskType.ElixirPowerPos3:
			ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		case Cfg.TaskType.ElixirPowerPos4:
			ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
		case Cfg.TaskType.ElixirPowerPos5:
			ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			break;
		case Cfg.TaskType.ElixirPowerPos6:
			ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			break;
		case Cfg.TaskType.ElixirGradePos1:
			ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			break;
		case Cfg.TaskType.ElixirGradePos2:
			ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			break;
		case Cfg.TaskType.ElixirGradePos3:
			ProtoBuf.ProtoWriter.WriteInt32(15, writer);
			break;
		case Cfg.TaskType.ElixirGradePos4:
			ProtoBuf.ProtoWriter.WriteInt32(16, writer);
			break;
		case Cfg.TaskType.ElixirGradePos5:
			ProtoBuf.ProtoWriter.WriteInt32(17, writer);
			break;
		case Cfg.TaskType.ElixirGradePos6:
			ProtoBuf.ProtoWriter.WriteInt32(18, writer);
			break;
		case Cfg.TaskType.PurchaseGold:
			ProtoBuf.ProtoWriter.WriteInt32(19, writer);
			break;
		case Cfg.TaskType.GuildLevel:
			ProtoBuf.ProtoWriter.WriteInt32(20, writer);
			break;
		case Cfg.TaskType.RuneGradeLevel1:
			ProtoBuf.ProtoWriter.WriteInt32(21, writer);
			break;
		case Cfg.TaskType.RuneGradeLevel2:
			ProtoBuf.ProtoWriter.WriteInt32(22, writer);
			break;
		case Cfg.TaskType.RuneGradeLevel3:
			ProtoBuf.ProtoWriter.WriteInt32(23, writer);
			break;
		case Cfg.TaskType.RuneGradeLevel4:
			ProtoBuf.ProtoWriter.WriteInt32(24, writer);
			break;
		case Cfg.TaskType.RuneGradeLevel5:
			ProtoBuf.ProtoWriter.WriteInt32(25, writer);
			break;
		case Cfg.TaskType.RuneGradeLevel6:
			ProtoBuf.ProtoWriter.WriteInt32(26, writer);
			break;
		case Cfg.TaskType.LandmarkLevel:
			ProtoBuf.ProtoWriter.WriteInt32(27, writer);
			break;
		case Cfg.TaskType.SevenDays:
			ProtoBuf.ProtoWriter.WriteInt32(28, writer);
			break;
		case Cfg.TaskType.LandmarkRankingPower:
			ProtoBuf.ProtoWriter.WriteInt32(29, writer);
			break;
		case Cfg.TaskType.LandmarkStrengthenRecord:
			ProtoBuf.ProtoWriter.WriteInt32(30, writer);
			break;
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, taskType);
			break;
		}
		// The member name conditonEntry is used as it stands. It is written unconditionally like
		// the other ints.
		int conditonEntry = obj.conditonEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(conditonEntry, writer);
		int needCount = obj.needCount;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(needCount, writer);
		int nextEntry = obj.nextEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(nextEntry, writer);
		int prevEntry = obj.prevEntry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(prevEntry, writer);
		int dropTemplate = obj.dropTemplate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(dropTemplate, writer);
		int taskPoint = obj.taskPoint;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(taskPoint, writer);
		// The three description strings, fields 13 to 15, follow the same rule as Talk's strings:
		// each one is omitted when null.
		string dropDescription = obj.dropDescription;
		if (dropDescription != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(dropDescription, writer);
		}
		string zhTwDropDescription = obj.zh_tw_dropDescription;
		if (zhTwDropDescription != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(zhTwDropDescription, writer);
		}
		string zhEnDropDescription = obj.zh_en_dropDescription;
		if (zhEnDropDescription != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(zhEnDropDescription, writer);
		}
		// addExpRate is a float written as Fixed32: four little-endian IEEE 754 single-precision
		// bytes.
		float addExpRate = obj.addExpRate;
		// Field 16 with wire type 5 gives tag (16<<3)|5 = 133. This no longer fits in one varint
		// byte, so it is written as 85 01.
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Fixed32, writer);
		ProtoBuf.ProtoWriter.WriteSingle(addExpRate, writer);
	}

	/// <summary>
	/// Reads a Task, merging into obj when it is supplied or creating one lazily when it is null.
	/// It handles fields 1 to 16 and skips others, with enum values checked against the same
	/// numbers Write uses.
	/// </summary>
	static Cfg.Task Read(Cfg.Task obj , ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		// Loops until ReadFieldHeader returns 0. Fields may arrive in any order; each one is
		// dispatched by number alone.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (fieldNumber != 4) {
							if (fieldNumber != 5) {
								if (fieldNumber != 6) {
									if (fieldNumber != 7) {
										if (fieldNumber != 8) {
											if (fieldNumber != 9) {
												if (fieldNumber != 10) {
													if (fieldNumber != 11) {
														if (fieldNumber != 12) {
															if (fieldNumber != 13) {
																if (fieldNumber != 14) {
																	if (fieldNumber != 15) {
																		if (fieldNumber != 16) {
																			if (obj == null) {
																				Cfg.Task created = new Cfg.Task();
																				ProtoBuf.ProtoReader.NoteObject(created, reader);
																				obj = created;
																			}
																			// An unknown field number is skipped after ensuring
																			// an instance exists, as in the Talk reader.
																			reader.SkipField();
																		} else {
																			if (obj == null) {
																				Cfg.Task created = new Cfg.Task();
																				ProtoBuf.ProtoReader.NoteObject(created, reader);
																				obj = created;
																			}
																			// ReadSingle consumes the Fixed32 value that Write
																			// produced for field 16.
																			obj.addExpRate = reader.ReadSingle();
																		}
																	} else {
																		if (obj == null) {
																			Cfg.Task created = new Cfg.Task();
																			ProtoBuf.ProtoReader.NoteObject(created, reader);
																			obj = created;
																		}
																		// For field 15, only a non-null string replaces the
																		// current zh_en_dropDescription.
																		Cfg.Task target = obj;
																		string value = reader.ReadString();
																		if (value != null) {
																			target.zh_en_dropDescription = value;
																		}
																	}
																} else {
																	if (obj == null) {
																		Cfg.Task created = new Cfg.Task();
																		ProtoBuf.ProtoReader.NoteObject(created, reader);
																		obj = created;
																	}
																	Cfg.Task target = obj;
																	string value = reader.ReadString();
																	if (value != null) {
																		target.zh_tw_dropDescription = value;
																	}
																}
															} else {
																if (obj == null) {
																	Cfg.Task created = new Cfg.Task();
																	ProtoBuf.ProtoReader.NoteObject(created, reader);
																	obj = created;
																}
																Cfg.Task target = obj;
																string value = reader.ReadString();
																if (value != null) {
																	target.dropDescription = value;
																}
															}
														} else {
															if (obj == null) {
																Cfg.Task created = new Cfg.Task();
																ProtoBuf.ProtoReader.NoteObject(created, reader);
																obj = created;
															}
															obj.taskPoint = reader.ReadInt32();
														}
													} else {
														if (obj == null) {
															Cfg.Task created = new Cfg.Task();
															ProtoBuf.ProtoReader.NoteObject(created, reader);
															obj = created;
														}
														obj.dropTemplate = reader.ReadInt32();
													}
												} else {
													if (obj == null) {
														Cfg.Task created = new Cfg.Task();
														ProtoBuf.ProtoReader.NoteObject(created, reader);
														obj = created;
													}
													obj.prevEntry = reader.ReadInt32();
												}
											} else {
												if (obj == null) {
													Cfg.Task created = new Cfg.Task();
													ProtoBuf.ProtoReader.NoteObject(created, reader);
													obj = created;
												}
												obj.nextEntry = reader.ReadInt32();
											}
										} else {
											if (obj == null) {
												Cfg.Task created = new Cfg.Task();
												ProtoBuf.ProtoReader.NoteObject(created, reader);
												obj = created;
											}
											obj.needCount = reader.ReadInt32();
										}
									} else {
										if (obj == null) {
											Cfg.Task created = new Cfg.Task();
											ProtoBuf.ProtoReader.NoteObject(created, reader);
											obj = created;
										}
										obj.conditonEntry = reader.ReadInt32();
									}
								} else {
									if (obj == null) {
										Cfg.Task created = new Cfg.Task();
										ProtoBuf.ProtoReader.NoteObject(created, reader);
										obj = created;
									}
									Cfg.Task target = obj;
									// The raw varint is read as an int first and only then
									// converted. An out-of-range number is detected here instead
									// of being stored as an undefined TaskType.
									int value = reader.ReadInt32();
									Cfg.TaskType taskType;
									// Reverse of the Write mapping: each wire number 0 to 30
									// yields one TaskType. For example, reading 19 gives
									// PurchaseGold and reading 28 gives SevenDays. The two
									// switches must stay in step for data to round-trip.
									switch (value) {
									case 0:
										taskType = Cfg.TaskType.Level;
										break;
									case 1:
										taskType = Cfg.TaskType.Gold;
										break;
									case 2:
										taskType = Cfg.TaskType.Vip;
										break;
									case 3:
										taskType = Cfg.TaskType.CopyGridComplete;
										break;
									case 4:
										taskType = Cfg.TaskType.StrengthenAttribute;
										break;
									case 5:
										taskType = Cfg.TaskType.StrengthenMount;
										break;
									case 6:
										taskType = Cfg.TaskType.StrengthenHeroMaster;
										break;
									case 7:
										taskType = Cfg.TaskType.ElixirPowerPos1;
										break;
									case 8:
										taskType = Cfg.TaskType.ElixirPowerPos2;
										break;
									case 9:
										taskType = Cfg.TaskType.ElixirPowerPos3;
										break;
									case 10:
										taskType = Cfg.TaskType.ElixirPowerPos4;
										break;
									case 11:
										taskType = Cfg.TaskType.ElixirPowerPos5;
										break;
									case 12:
										taskType = Cfg.TaskType.ElixirPowerPos6;
										break;
									case 13:
										taskType = Cfg.TaskType.ElixirGradePos1;
										break;
									case 14:
										taskType = Cfg.TaskType.ElixirGradePos2;
										break;
									case 15:
										taskType = Cfg.TaskType.ElixirGradePos3;
										break;
									case 16:
										taskType = Cfg.TaskType.ElixirGradePos4;
										break;
									case 17:
										taskType = Cfg.TaskType.ElixirGradePos5;
										break;
									case 18:
										taskType = Cfg.TaskType.ElixirGradePos6;
										break;
									case 19:
										taskType = Cfg.TaskType.PurchaseGold;
										break;
									case 20:
										taskType = Cfg.TaskType.GuildLevel;
										break;
									case 21:
										taskType = Cfg.TaskType.RuneGradeLevel1;
										break;
									case 22:
										taskType = Cfg.TaskType.RuneGradeLevel2;
										break;
									case 23:
										taskType = Cfg.TaskType.RuneGradeLevel3;
										break;
									case 24:
										taskType = Cfg.TaskType.RuneGradeLevel4;
										break;
									case 25:
										taskType = Cfg.TaskType.RuneGradeLevel5;
										break;
									case 26:
										taskType = Cfg.TaskType.RuneGradeLevel6;
										break;
									case 27:
										taskType = Cfg.TaskType.LandmarkLevel;
										break;
									case 28:
										taskType = Cfg.TaskType.SevenDays;
										break;
									case 29:
										taskType = Cfg.TaskType.LandmarkRankingPower;
										break;
									case 30:
										taskType = Cfg.TaskType.LandmarkStrengthenRecord;
										break;
									default:
										// Any number outside 0 to 30 throws through the reader.
										// The assignment after it exists because C# requires
										// taskType to be definitely assigned on every path before
										// its use below.
										reader.ThrowEnumException(typeof(Cfg.TaskType), value);
										taskType = default(Cfg.TaskType);
										break;
									}
									// The target is updated only after the conversion has
									// succeeded, so an invalid enum number never changes the
									// instance's current taskType.
									target.taskType = taskType;
								}
							} else {
								if (obj == null) {
									Cfg.Task created = new Cfg.Task();
									ProtoBuf.ProtoReader.NoteObject(created, reader);
									obj = created;
								}
								// sortWeight, like the other ints, is taken as written, with no
								// range check.
								obj.sortWeight = reader.ReadInt32();
							}
						} else {
							if (obj == null) {
								Cfg.Task created = new Cfg.Task();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							Cfg.Task target = obj;
							string value = reader.ReadString();
							if (value != null) {
								// A non-null icon string replaces the current one; a null result
								// leaves it unchanged.
								target.icon = value;
							}
						}
					} else {
						if (obj == null) {
							Cfg.Task created = new Cfg.Task();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						obj.playerLevel = reader.ReadInt32();
					}
				} else {
					if (obj == null) {
						Cfg.Task created = new Cfg.Task();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					Cfg.Task target = obj;
					int value = reader.ReadInt32();
					Cfg.TaskGroupType taskGroupType;
					// Reverse of the TaskGroupType mapping: 0 gives Period and 1 gives Guild. Any
					// other number throws, and default(TaskGroupType) is assigned only to satisfy
					// definite assignment.
					switch (value) {
					case 0:
						taskGroupType = Cfg.TaskGroupType.Period;
						break;
					case 1:
						taskGroupType = Cfg.TaskGroupType.Guild;
						break;
					default:
						reader.ThrowEnumException(typeof(Cfg.TaskGroupType), value);
						taskGroupType = default(Cfg.TaskGroupType);
						break;
					}
					// As with taskType, the member is set only after a valid conversion.
					target.taskGroupType = taskGroupType;
				}
			} else {
				if (obj == null) {
					Cfg.Task created = new Cfg.Task();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.entry = reader.ReadInt32();
			}
		}
		// An empty message still yields a new Task, registered with the reader, and never null.
		if (obj == null) {
			Cfg.Task created = new Cfg.Task();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes the four TaskExchange fields in order. The ints entry, dropTemplate and taskPoint are
	/// always emitted, and icon only when non-null.
	/// </summary>
	static void Write(Cfg.TaskExchange obj, ProtoBuf.ProtoWriter writer) {
		// Exact-type check: subclasses of TaskExchange are rejected before anything is written.
		if (obj.GetType() != typeof(Cfg.TaskExchange)) ThrowUnexpectedSubtype(typeof(Cfg.TaskExchange), obj.GetType());
		int entry = obj.entry;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(entry, writer);
		int dropTemplate = obj.dropTemplate;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(dropTemplate, writer);
		string icon = obj.icon;
		if (icon != null) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(icon, writer);
		}
		int taskPoint = obj.taskPoint;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(taskPoint, writer);
	}

	/// <summary>
	/// Reads a TaskExchange with the same lazy-creation and merge rules as the other readers,
	/// handling fields 1 to 4 and skipping all other numbers.
	/// </summary>
	static Cfg.TaskExchange Read(Cfg.TaskExchange obj , ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if (fieldNumber != 1) {
				if (fieldNumber != 2) {
					if (fieldNumber != 3) {
						if (fieldNumber != 4) {
							// The fallback branch for any field number above 4 or otherwise
							// unknown: it creates the instance if needed, then skips the value.
							if (obj == null) {
								Cfg.TaskExchange created = new Cfg.TaskExchange();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							reader.SkipField();
						} else {
							if (obj == null) {
								Cfg.TaskExchange created = new Cfg.TaskExchange();
								ProtoBuf.ProtoReader.NoteObject(created, reader);
								obj = created;
							}
							obj.taskPoint = reader.ReadInt32();
						}
					} else {
						if (obj == null) {
							Cfg.TaskExchange created = new Cfg.TaskExchange();
							ProtoBuf.ProtoReader.NoteObject(created, reader);
							obj = created;
						}
						Cfg.TaskExchange target = obj;
						string value = reader.ReadString();
						if (value != null) {
							// Only a non-null icon overwrites the existing one.
							target.icon = value;
						}
					}
				} else {
					if (obj == null) {
						Cfg.TaskExchange created = new Cfg.TaskExchange();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					obj.dropTemplate = reader.ReadInt32();
				}
			} else {
				if (obj == null) {
					Cfg.TaskExchange created = new Cfg.TaskExchange();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				obj.entry = reader.ReadInt32();
			}
		}
		// Covers a message with no fields, so the method returns a registered, default-constructed
		// TaskExchange rather than null.
		if (obj == null) {
			Cfg.TaskExchange created = new Cfg.TaskExchange();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
