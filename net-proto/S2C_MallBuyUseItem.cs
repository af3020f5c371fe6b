/*
 * Carries the reply to a mall buy-use action as a protobuf-net contract with fourteen tagged
 * fields. Many property names match S2C_MallBuyItem, but several tags differ. This class also adds
 * two AutoGenerateInfo sub-messages and a chest_reward DropReward. Only errorCode is required.
 * Every other scalar is dropped from the wire when 0, and every sub-message when null, so each
 * arrives as 0 or null. The decoder fills properties by tag, and setSession is an empty override,
 * so the object holds only decoded data.
 */
namespace Net {
#region Rsp Message:S2C_MallBuyUseItem
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name="S2C_MallBuyUseItem")]
    public class S2C_MallBuyUseItem:ISessionable {
        public S2C_MallBuyUseItem() {
        }
		
        private ErrorCode _errorCode;
        /// <summary>
        /// Because IsRequired is set, the code is written even when it holds its default value.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private long _money = default(long);
        /// <summary>
        /// money stays a long here, as in S2C_MallBuyItem. A value above the int range fits, and 0
        /// is omitted on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long money
        {
            get { return _money; }
            set { _money = value; }
        }
        private int _diamond = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private int _prestige = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prestige", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int prestige
        {
            get { return _prestige; }
            set { _prestige = value; }
        }
        private int _conquer = default(int);
        /// <summary>
        /// The tags differ from S2C_MallBuyItem. money, diamond and prestige keep 2 to 4, but
        /// conquer is 5 here against 9 there, and mall_entry is 6 against 5. Code copying between
        /// the two replies must go by property, not by tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"conquer", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int conquer
        {
            get { return _conquer; }
            set { _conquer = value; }
        }
        private int _mall_entry = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mall_entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int mall_entry
        {
            get { return _mall_entry; }
            set { _mall_entry = value; }
        }
        private int _buy_count = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"buy_count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int buy_count
        {
            get { return _buy_count; }
            set { _buy_count = value; }
        }

        /// <summary>
        /// This getter-only list receives decoded ShopCard entries through Add. It starts empty, so
        /// it reads as empty rather than null when no tag 8 entries are sent.
        /// </summary>
        private readonly global::System.Collections.Generic.List<ShopCard> _buy_items = new global::System.Collections.Generic.List<ShopCard>();
        [global::ProtoBuf.ProtoMember(8, Name=@"buy_items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<ShopCard> buy_items
        {
            get { return _buy_items; }
        }
  
        private PromptDot _prompt_dot = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        private AutoGenerateInfo _staminainfo = null;
        /// <summary>
        /// staminainfo and energyinfo share the AutoGenerateInfo type but use the distinct tags 10
        /// and 11. Each is decoded into its own property, and either stays null when the server
        /// leaves it out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"staminainfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AutoGenerateInfo staminainfo
        {
            get { return _staminainfo; }
            set { _staminainfo = value; }
        }
        private AutoGenerateInfo _energyinfo = null;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"energyinfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public AutoGenerateInfo energyinfo
        {
            get { return _energyinfo; }
            set { _energyinfo = value; }
        }
        private DropReward _chest_reward = null;
        /// <summary>
        /// This is an optional DropReward that stays null unless the server includes it, so code
        /// reading chest contents must check for null first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"chest_reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public DropReward chest_reward
        {
            get { return _chest_reward; }
            set { _chest_reward = value; }
        }
        private int _duobao = default(int);
        /// <summary>
        /// duobao and lucky use tags 13 and 14 here, but 10 and 11 in S2C_MallBuyItem. Both read as
        /// 0 when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"duobao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int duobao
        {
            get { return _duobao; }
            set { _duobao = value; }
        }
        private int _lucky = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"lucky", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int lucky
        {
            get { return _lucky; }
            set { _lucky = value; }
        }
        /// <summary>
        /// Empty override: the session arguments are ignored.
        /// </summary>
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
