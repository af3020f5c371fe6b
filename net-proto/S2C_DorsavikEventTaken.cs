/*
 * Server-to-client reply carrying a required result code, an optional event type and diamond
 * count, and an optional Dorsavik_Event object. The integers are two's complement varints that are
 * skipped when zero, and a null dorsavik is not written.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_DorsavikEventTaken
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_DorsavikEventTaken")]
    public class S2C_DorsavikEventTaken : ISessionable
    {

        /// <summary>
        /// 错误码 0表示成功
        /// </summary>
        private ErrorCode _errorCode;
        [ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// event_type is a plain int, not an enum, so any number the sender puts here decodes
        /// unchanged.
        /// </summary>
        private int _event_type;
        [DefaultValue((int)0)]
        [ProtoMember(2, IsRequired = false, Name = @"event_type", DataFormat = DataFormat.TwosComplement)]
        public int event_type
        {
            get { return _event_type; }
            set { _event_type = value; }
        }

        private int _diamond;
        [DefaultValue(0)]
        [ProtoMember(3, IsRequired = false, Name = @"diamond", DataFormat = DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        
        /// <summary>
        /// Null by default, so a receiver must check for null before reading into it.
        /// </summary>
        private Dorsavik_Event _dorsavik;
        [DefaultValue(null)]
        [ProtoMember(4, IsRequired = false, Name = @"dorsavik", DataFormat = DataFormat.Default)]
        public Dorsavik_Event dorsavik
        {
            get { return _dorsavik; }
            set { _dorsavik = value; }
        }
        

        /// <summary>
        /// Takes no action with its arguments.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
    }
}
