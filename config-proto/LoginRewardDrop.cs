/*
 * Holds one login reward row that links a day number to a drop template number, with an entry
 * number at tag 1. protobuf-net serializes all three as required varints. No logic runs beyond
 * exposing tag 1 through getEntry.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Cfg
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"LoginRewardDrop")]
    public  class LoginRewardDrop : IExtensible
    {
        private   int _entry;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }
        private   int _day;
        /// <summary>
        /// day is a plain int with no range check. Zero or negative days pass through, and a
        /// negative one costs ten bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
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
