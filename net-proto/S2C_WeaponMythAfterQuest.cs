/*
 * Server-to-client reply carrying a result code plus the updated Weapon and MythWeapon. All three
 * members are required with no declared defaults. Unlike the optional pair in S2C_WeaponMyth, the
 * weapon pair here is expected in every message.
 */
using System;
using ProtoBuf;
using Net.Messages;

namespace Net
{
    /// <summary>
    /// S2C_WeaponMythAfterQuest
    /// </summary>
    [Serializable, ProtoContract(Name = "S2C_WeaponMythAfterQuest")]
    public class S2C_WeaponMythAfterQuest : ISessionable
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
        /// Required but has no initializer, so the field stays null until it is assigned.
        /// </summary>
        private Weapon _weapon;
        /// <summary>
        /// 升级成功时返回武器
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"weapon", DataFormat = DataFormat.Default)]
        public Weapon weapon
        {
            get { return _weapon; }
            set { _weapon = value; }
        }

        private MythWeapon _mythWeapon;
        /// <summary>
        /// 升级成功时返回神器
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"mythWeapon", DataFormat = DataFormat.Default)]
        public MythWeapon mythWeapon
        {
            get { return _mythWeapon; }
            set { _mythWeapon = value; }
        }
        

        /// <summary>
        /// Leaves the message as it is.
        /// </summary>
        public override void setSession(int _playerid, int _sessionkey)
        {
            
        }
        
        
        
    }
}
