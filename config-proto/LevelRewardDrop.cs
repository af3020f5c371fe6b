/*
 * Holds one level reward row that links a player level to a drop template number, with an entry
 * number at tag 1. protobuf-net writes all three as required varints. The class adds no logic
 * beyond exposing tag 1 through getEntry.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Cfg
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LevelRewardDrop")]
    public  class LevelRewardDrop : IExtensible
    {
        private   int _entry;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private   int _playerLevel;
        /// <summary>
        /// playerLevel is a plain int with no range check, and nothing here stops two rows from
        /// holding the same level.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"playerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerLevel
        {
            get { return _playerLevel; }
            set { _playerLevel = value; }
        }
        private   int _dropTemplate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"dropTemplate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int dropTemplate
        {
            get { return _dropTemplate; }
            set { _dropTemplate = value; }
        }
    
        public override int getEntry()
        {
            return _entry;
        }
    } 
    
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
