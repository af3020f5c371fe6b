/*
 * Decodes an S2C_GetTaskList message from a protobuf-net ProtoReader as part of a partial
 * TypeModel serializer. Read walks field headers until ReadFieldHeader returns zero and branches
 * on each field number. Field 1 is a range-checked error code. Fields 2 and 3 are nested TaskInfo
 * messages read through another Read overload in this partial class. Field 4 is an integer point
 * total, and field 5 is a boolean list in packed or unpacked form. The target object is created on
 * first need, so a caller may pass null and still get an instance back.
 */
using System;
using System.Collections.Generic;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using Net;
    public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel
    {
        private static global::Net.S2C_GetTaskList Read(global::Net.S2C_GetTaskList obj, ProtoBuf.ProtoReader reader)
        {
            int fieldNumber;

            // Holds the last decoded error code and starts at the enum's default value.
            global::Net.ErrorCode __errorCode = default(global::Net.ErrorCode);
            // A header of zero marks the end of the current message or sub-item and ends the loop.
            while ((fieldNumber = reader.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {
                            // Every branch creates the object this way before touching it, and
                            // NoteObject registers it with the reader for reference tracking.
                            if (obj == null)
                            {
                                obj = new global::Net.S2C_GetTaskList();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            global::Net.S2C_GetTaskList s2c_GetTaskList = obj;
                            int value = reader.ReadInt32();
                            // Only values -1 through 162 are cast to ErrorCode. For example, 5 is
                            // stored, while 163 or -2 goes to ThrowEnumException instead.
                            if (value < -1 || value > 162)
                            {
                                reader.ThrowEnumException(typeof(global::Net.ErrorCode), value);
                            }
                            else
                            {
                                __errorCode = (global::Net.ErrorCode)value;
                            }
                            s2c_GetTaskList.errorCode = __errorCode;
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                obj = new global::Net.S2C_GetTaskList();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            List<global::Net.TaskInfo> __daily_tasks = obj.daily_tasks;
                            if (__daily_tasks == null)
                            {
                                __daily_tasks = new List<global::Net.TaskInfo>();
                            }
                            // The current field number is saved so the do-while can keep taking
                            // back-to-back entries of that same field. Three adjacent field-2
                            // entries are read in one pass, and if another field comes between
                            // them, this case simply runs again later.
                            int fieldNumber2 = reader.FieldNumber;
                            do
                            {
                                List<global::Net.TaskInfo> list = __daily_tasks;
                                // StartSubItem bounds the nested message's length so the inner
                                // Read stops at its end. EndSubItem must follow to restore the
                                // outer reading position.
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                global::Net.TaskInfo item = Read(default(global::Net.TaskInfo), reader);
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                list.Add(item);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber2));
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                obj = new global::Net.S2C_GetTaskList();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            List<global::Net.TaskInfo> __main_tasks = obj.main_tasks;
                            if (__main_tasks == null)
                            {
                                __main_tasks = new List<global::Net.TaskInfo>();
                            }
                            // This is the same repeated-entry loop as field 2, applied to field 3.
                            int fieldNumber3 = reader.FieldNumber;
                            do
                            {
                                List<global::Net.TaskInfo> list2 = __main_tasks;
                                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                global::Net.TaskInfo item2 = Read(default(global::Net.TaskInfo), reader);
                                ProtoBuf.ProtoReader.EndSubItem(token2, reader);
                                list2.Add(item2);
                            }
                            while (reader.TryReadFieldHeader(fieldNumber3));
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                obj = new global::Net.S2C_GetTaskList();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // A later occurrence of field 4 overwrites an earlier one.
                            obj.task_point = reader.ReadInt32();
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                obj = new global::Net.S2C_GetTaskList();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            List<bool> __task_boxs = obj.task_boxs;
                            if (__task_boxs == null)
                            {
                                __task_boxs = new List<bool>();
                            }
                            // Booleans may arrive unpacked, with one varint per header, or packed
                            // into a single length-delimited block, which the reader reports as
                            // WireType.String.
                            if (reader.WireType != ProtoBuf.WireType.String)
                            {
                                int fieldNumber4 = reader.FieldNumber;
                                do
                                {
                                    __task_boxs.Add(reader.ReadBoolean());
                                }
                                while (reader.TryReadFieldHeader(fieldNumber4));
                            }
                            else
                            {
                                ProtoBuf.SubItemToken token3 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // HasSubValue is true while varints remain inside the packed
                                // block, so an empty block adds nothing.
                                while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                                {
                                    __task_boxs.Add(reader.ReadBoolean());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(token3, reader);
                            }
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                obj = new global::Net.S2C_GetTaskList();
                                ProtoBuf.ProtoReader.NoteObject(obj, reader);
                            }
                            // Unrecognized field numbers are consumed here so the loop can move on
                            // to the next header.
                            reader.SkipField();
                            break;
                        }
                }
            }
            // This is reached with obj still null only when the input held no fields at all. The
            // result is then a fresh instance with default values.
            if (obj == null)
            {
                obj = new global::Net.S2C_GetTaskList();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    }
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
