/*
 * Holds one SubMission record for protobuf-net: nine required members on tags 1 to 9, six ints and
 * three strings. The strings are the parallel name, zh_tw_name and zh_en_name members. Properties
 * are plain field accessors, and getEntry returns the entry value.
 */
using System;
using ProtoBuf;

namespace Cfg
{
    [ProtoContract(Name = @"SubMission")]
    [Serializable]
    public class SubMission : IExtensible
    {
        private int _entry;
        [ProtoMember(1, IsRequired = true, Name = @"entry", DataFormat = DataFormat.TwosComplement)]
        public int entry
        {
            get { return _entry; }
            set { _entry = value; }
        }

        private int _category;
        [ProtoMember(2, IsRequired = true, Name = @"category", DataFormat = DataFormat.TwosComplement)]
        public int category
        {
            get { return _category; }
            set { _category = value; }
        }

        private string _name;
        /// <summary>
        /// Strings use DataFormat.Default, which is length-delimited UTF-8. The key for tag 3 is
        /// 0x1A, then a varint byte count, then the bytes, so a three-character ASCII name takes
        /// five bytes in total.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"name", DataFormat = DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _zh_tw_name;
        [ProtoMember(4, IsRequired = true, Name = @"zh_tw_name", DataFormat = DataFormat.Default)]
        public string zh_tw_name
        {
            get { return _zh_tw_name; }
            set { _zh_tw_name = value; }
        }

        private string _zh_en_name;
        [ProtoMember(5, IsRequired = true, Name = @"zh_en_name", DataFormat = DataFormat.Default)]
        public string zh_en_name
        {
            get { return _zh_en_name; }
            set { _zh_en_name = value; }
        }

        private int _checkVal;
        [ProtoMember(6, IsRequired = true, Name = @"checkVal", DataFormat = DataFormat.TwosComplement)]
        public int checkVal
        {
            get { return _checkVal; }
            set { _checkVal = value; }
        }

        private int _Weaken;
        /// <summary>
        /// The contract Name strings repeat the capitalized property names Weaken and Pandora. The
        /// wire itself uses only tags 7 and 8, so renaming alters schema output but not stored
        /// data.
        /// </summary>
        [ProtoMember(7, IsRequired = true, Name = @"Weaken", DataFormat = DataFormat.TwosComplement)]
        public int Weaken
        {
            get { return _Weaken; }
            set { _Weaken = value; }
        }

        private int _Pandora;
        [ProtoMember(8, IsRequired = true, Name = @"Pandora", DataFormat = DataFormat.TwosComplement)]
        public int Pandora
        {
            get { return _Pandora; }
            set { _Pandora = value; }
        }

        private int _playerLv;
        [ProtoMember(9, IsRequired = true, Name = @"playerLv", DataFormat = DataFormat.TwosComplement)]
        public int playerLv
        {
            get { return _playerLv; }
            set { _playerLv = value; }
        }

        public override int getEntry()
        {
            return _entry;
        }
    }
}
