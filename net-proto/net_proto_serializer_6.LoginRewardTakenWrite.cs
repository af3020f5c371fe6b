public sealed partial class net_proto_serializer_6 : ProtoBuf.Meta.TypeModel {
		/// <summary>
		/// Writes fields 1 to 4 in order; errorCode is always written, while the other three are
		/// written only when non-null or non-zero.
		/// </summary>
		private static void Write(Net.S2C_LoginRewardTaken message, ProtoBuf.ProtoWriter writer){
			// Only the exact type is accepted; a derived instance throws instead of being written
			// as this type.
			if(message.GetType() != typeof(Net.S2C_LoginRewardTaken)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Net.S2C_LoginRewardTaken), message.GetType());
			}
			Net.ErrorCode errorCode = message.errorCode;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			int code = (int)errorCode;
			// Only enum values from -1 to 162 are written; for example, 163 throws after its field
			// header has already been emitted.
			if(code >= -1 && code <= 162) {
				ProtoBuf.ProtoWriter.WriteInt32(code, writer);
			} else {
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, errorCode);
			}

			Net.loginReward loginReward = message.login_reward;
			if((loginReward != null)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				// The token from StartSubItem is passed to EndSubItem so the nested Write output
				// is framed as the length-delimited body of field 2.
				ProtoBuf.SubItemToken loginRewardToken = ProtoBuf.ProtoWriter.StartSubItem(loginReward, writer);
				Write(loginReward, writer);
				ProtoBuf.ProtoWriter.EndSubItem(loginRewardToken, writer);
			}
			Net.DropReward reward = message.reward;
			if((reward != null)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken rewardToken = ProtoBuf.ProtoWriter.StartSubItem(reward, writer);
				Write(reward, writer);
				ProtoBuf.ProtoWriter.EndSubItem(rewardToken, writer);
			}
			int entry = message.login_reward_entry;
			// Zero is skipped, so a missing field 4 reads back as the default 0.
			if((entry != 0)) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(entry, writer);
			}
		}
	}
