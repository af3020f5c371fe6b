/*
 * Carries the reply to a gem-add action as a protobuf-net contract. It holds a required error
 * code, a required CardFull, a list of Items and an optional PromptDot. The decoder sets cardfull
 * and prompt_dot by tag and appends tag 3 entries to the items list. setSession does nothing.
 */
namespace Net {
#region Rsp Message:S2C_SelvevanGemAdd
    /// <summary>
    /// 镶嵌符文
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_SelvevanGemAdd")]
    public class S2C_SelvevanGemAdd:ISessionable {
        public S2C_SelvevanGemAdd() {
        }
		
        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private CardFull _cardfull;
        /// <summary>
        /// This field is marked IsRequired but has no initializer, so a new instance holds null
        /// here until it is decoded or set.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cardfull", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public CardFull cardfull
        {
            get { return _cardfull; }
            set { _cardfull = value; }
        }

        /// <summary>
        /// The list starts empty and gains each decoded Item through Add, so it is never null. An
        /// empty list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Item> _items = new global::System.Collections.Generic.List<Item>();
        [global::ProtoBuf.ProtoMember(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Item> items
        {
            get { return _items; }
        }
  
        private PromptDot _prompt_dot = null;
        /// <summary>
        /// prompt_dot is null unless sent, so readers must check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
