/*
 * Carries the task list reply: an error code, daily and main task lists, a task point total and a
 * list of flags for task boxes.
 */
namespace Net {
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"S2C_GetTaskList")]
	public partial class S2C_GetTaskList : ISessionable
	{
		private ErrorCode _errorCode;
		private readonly List<TaskInfo> _daily_tasks = new List<TaskInfo>();
		private readonly List<TaskInfo> _main_tasks = new List<TaskInfo>();
		private int _task_point;
		/// <summary>
		/// Each bool is written as its own tag-5 entry rather than packed, since DataFormat.Default
		/// is used without IsPacked.
		/// </summary>
		private readonly List<bool> _task_boxs = new List<bool>();
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[ProtoMember(2, Name=@"daily_tasks", DataFormat = DataFormat.Default)]
		public List<TaskInfo> daily_tasks
		{
			get { return _daily_tasks; }
		}

		[ProtoMember(3, Name=@"main_tasks", DataFormat = DataFormat.Default)]
		public List<TaskInfo> main_tasks
		{
			get { return _main_tasks; }
		}

		/// <summary>
		/// With DefaultValue 0, a zero point total is left out of the output and reads back as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[ProtoMember(4, IsRequired = false, Name=@"task_point", DataFormat = DataFormat.TwosComplement)]
		public int task_point
		{
			get { return _task_point; }
			set { _task_point = value; }
		}
		[ProtoMember(5, Name=@"task_boxs", DataFormat = DataFormat.Default)]
		public List<bool> task_boxs
		{
			get { return _task_boxs; }
		}
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
