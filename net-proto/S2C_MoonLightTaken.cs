/*
 * Carries the reply to a moonlight take action as a protobuf-net contract. It holds a required
 * error code, an optional Moonlight_Event, and two optional ints, diamond and diamnd_add. Values
 * of 0 and null are left off the wire and read back as 0 and null. setSession does nothing.
 */
namespace Net {
#region Rsp Message:S2C_MoonLightTaken
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="S2C_MoonLightTaken")]
    public class S2C_MoonLightTaken:ISessionable {
        public S2C_MoonLightTaken() {
        }

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private Moonlight_Event _moon_light = null;
        /// <summary>
        /// This field stays null when the server sends only an error code, so readers must check it
        /// first.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"moon_light", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Moonlight_Event moon_light
        {
            get { return _moon_light; }
            set { _moon_light = value; }
        }
        private int _diamond = default(int);
        /// <summary>
        /// diamond and diamnd_add are separate tags, 3 and 4, and nothing in this class ties one to
        /// the other. Either reads as 0 when it is left out.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        private int _diamnd_add = default(int);
        /// <summary>
        /// The wire name and the property both keep the spelling diamnd_add. protobuf-net matches
        /// fields by tag 4, so renaming the property would not change the encoding.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"diamnd_add", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int diamnd_add
        {
            get { return _diamnd_add; }
            set { _diamnd_add = value; }
        }
        public override void setSession(int _playerid,int _sessionkey){}
    }

#endregion
}
