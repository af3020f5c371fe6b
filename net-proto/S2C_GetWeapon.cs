/*
 * Carries a weapon reply: an error code and four lists of full weapons, full cards, items and
 * equipment, under tags 2 to 5.
 */
namespace Net {
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	[Serializable, ProtoContract(Name=@"S2C_GetWeapon")]
	public partial class S2C_GetWeapon : ISessionable
	{
		private ErrorCode _errorCode;
		/// <summary>
		/// Each list is readonly and initialised at construction; the deserializer fills it with
		/// Add, and since there is no setter a caller cannot swap it out, only change its contents.
		/// </summary>
		private readonly List<FullWeapon> _weapons = new List<FullWeapon>();
		private readonly List<CardFull> _cards = new List<CardFull>();
		private readonly List<Item> _items = new List<Item>();
		private readonly List<Equipment> _equips = new List<Equipment>();
		[ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
		public ErrorCode errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[ProtoMember(2, Name=@"weapons", DataFormat = DataFormat.Default)]
		public List<FullWeapon> weapons
		{
			get { return _weapons; }
		}

		[ProtoMember(3, Name=@"cards", DataFormat = DataFormat.Default)]
		public List<CardFull> cards
		{
			get { return _cards; }
		}

		[ProtoMember(4, Name=@"items", DataFormat = DataFormat.Default)]
		public List<Item> items
		{
			get { return _items; }
		}

		[ProtoMember(5, Name=@"equips", DataFormat = DataFormat.Default)]
		public List<Equipment> equips
		{
			get { return _equips; }
		}
		/// <summary>
		/// Does nothing with its arguments.
		/// </summary>
		public override void setSession(int _playerid, int _sessionkey)
		{
		}

	}
	
}
