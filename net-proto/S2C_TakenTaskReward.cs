/*
 * Message with an error code, two repeated task lists, a flag, an optional drop reward, a task
 * point count and an optional prompt dot. Daily and main tasks travel under separate tags, 2 and
 * 3, so both lists can be filled in one message. errorCode and is_daily_task are required and
 * always written. The rest are dropped when null, 0 or empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_TakenTaskReward")]
    [global::System.Serializable]
    public  class S2C_TakenTaskReward: ISessionable
    {
        public S2C_TakenTaskReward()
        {
        }

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Like main_tasks, this get-only list starts empty and is filled by protobuf-net through
        /// Add. Decoding the same bytes twice into one instance lists every task twice.
        /// </summary>
        private readonly System.Collections.Generic.List<TaskInfo> _daily_tasks = new System.Collections.Generic.List<TaskInfo>();
        [global::ProtoBuf.ProtoMember(2, Name=@"daily_tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<TaskInfo> daily_tasks
        {
            get { return _daily_tasks; }
        }
  
        private readonly System.Collections.Generic.List<TaskInfo> _main_tasks = new System.Collections.Generic.List<TaskInfo>();
        [global::ProtoBuf.ProtoMember(3, Name=@"main_tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<TaskInfo> main_tasks
        {
            get { return _main_tasks; }
        }
  
        /// <summary>
        /// A bool is sent as a varint 0 or 1. Because it is required, false is still written, as
        /// key 0x20 followed by 0x00.
        /// </summary>
        private bool _is_daily_task;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"is_daily_task", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool is_daily_task
        {
            get { return _is_daily_task; }
            set { _is_daily_task = value; }
        }
        /// <summary>
        /// Null unless assigned, so tag 5 is absent when no reward is attached.
        /// </summary>
        private DropReward _reward = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public DropReward reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        /// <summary>
        /// A task_point of 0 is omitted and decodes as 0, so the receiver cannot tell a sent 0 from
        /// an absent value.
        /// </summary>
        private int _task_point;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"task_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int task_point
        {
            get { return _task_point; }
            set { _task_point = value; }
        }
        private PromptDot _prompt_dot = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
