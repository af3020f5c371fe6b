/*
 * Message with an error code, a repeated list of weapons, a diamond total and a shop weapon time.
 * Every scalar is required and always written. The list writes one nested message per weapon and
 * nothing when it is empty.
 */
using System;
using System.Collections.Generic;

namespace Net
{
    [global::ProtoBuf.ProtoContract(Name=@"S2C_ShopWeapon")]
    [global::System.Serializable]
    public  class S2C_ShopWeapon: ISessionable
    {
        public S2C_ShopWeapon(){}

        private ErrorCode _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ErrorCode errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// The list is get-only and created with the object, so it is never null. protobuf-net adds
        /// decoded weapons to this same list, which must be empty before decoding if only the new
        /// contents are wanted.
        /// </summary>
        private readonly System.Collections.Generic.List<Weapon> _weapons = new System.Collections.Generic.List<Weapon>();
        [global::ProtoBuf.ProtoMember(2, Name=@"weapons", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<Weapon> weapons
        {
            get { return _weapons; }
        }
  
        private int _diamond;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int diamond
        {
            get { return _diamond; }
            set { _diamond = value; }
        }
        /// <summary>
        /// Required like diamond, so a time of 0 is still sent rather than left to the default.
        /// </summary>
        private int _shopweapontime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"shopweapontime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int shopweapontime
        {
            get { return _shopweapontime; }
            set { _shopweapontime = value; }
        }
        public override void setSession(int _playerid, int _sessionkey) {}
    }

}
