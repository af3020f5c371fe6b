/*
 * Holds a StartServerRewardDrop record: three required int members on tags 1 to 3 for entry, day
 * and dropTemplate. Each is exposed through an unchecked property and written by protobuf-net even
 * when zero.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"StartServerRewardDrop")]
    [Serializable]
    public class StartServerRewardDrop : IExtensible
    {
        private int _entry;
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private int _day;
        /// <summary>
        /// day is a bare int; this class does not restrict it, so zero and negative days round-trip
        /// unchanged.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"day", DataFormat = DataFormat.TwosComplement)]
        public int day
        {
            get { return _day; }
            set { _day = value; }
        }

        private int _dropTemplate;
        [ProtoMember(3, IsRequired = true, Name = @"dropTemplate", DataFormat = DataFormat.TwosComplement)]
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
