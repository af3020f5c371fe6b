/*
 * Lists mail kinds as a protobuf enum that is sent as the integer value of each member.
 */
using System;
namespace Net
{
	/// <summary>
	/// 邮件类型
	/// </summary>
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"MailType")]
	public enum MailType
	{
		/// <summary>
		/// 运营发送
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"op_system", Value=0)]
		op_system = 0,
		/// <summary>
		/// 战斗奖励
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"battle_system", Value=1)]
		battle_system = 1,
		/// <summary>
		/// 活动发送
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"activity", Value=2)]
		activity = 2,

		/// <summary>
		/// The numbers are what travel on the wire, so renumbering a member misreads mail already
		/// stored or sent.
		/// </summary>
		[global::ProtoBuf.ProtoEnum(Name=@"arena", Value=3)]
		arena = 3,

		[global::ProtoBuf.ProtoEnum(Name=@"guild", Value=4)]
		guild = 4
	}
}
