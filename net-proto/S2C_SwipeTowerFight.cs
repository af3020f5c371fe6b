/*
 * Message with an error code, a repeated list of swipe rewards, an optional tower rush state, an
 * optional prompt dot and a money amount. The list always exists as an object and may be empty.
 * The two nested messages and money are written only when they differ from null or 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_SwipeTowerFight")]
    [global::System.Serializable]
    public  class S2C_SwipeTowerFight: ISessionable
    {
        public S2C_SwipeTowerFight()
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
        /// One QuestSwipeReward is written per element, each as its own tag-2 entry. Three rewards
        /// produce three tag-2 entries, and decoding appends them in the order they were received.
        /// </summary>
        private readonly System.Collections.Generic.List<QuestSwipeReward> _swipe_rewards = new System.Collections.Generic.List<QuestSwipeReward>();
        [global::ProtoBuf.ProtoMember(2, Name=@"swipe_rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<QuestSwipeReward> swipe_rewards
        {
            get { return _swipe_rewards; }
        }
  
        /// <summary>
        /// Null by default, so the tower rush state is sent only when assigned.
        /// </summary>
        private Tower_Rush _tower_rush = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tower_rush", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Tower_Rush tower_rush
        {
            get { return _tower_rush; }
            set { _tower_rush = value; }
        }
        private PromptDot _prompt_dot = null;
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"prompt_dot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public PromptDot prompt_dot
        {
            get { return _prompt_dot; }
            set { _prompt_dot = value; }
        }
        /// <summary>
        /// Here money is int, while S2C_ShopCard and S2C_TalentUpgrade hold money as long, so this
        /// value cannot exceed int.MaxValue.
        /// </summary>
        private int _money;
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
