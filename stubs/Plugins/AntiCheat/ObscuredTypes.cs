// Stand-in for the Anti-Cheat Toolkit's ObscuredInt and ObscuredBool: the value is kept XOR-masked with a random key
// and given back through the implicit conversions.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	[Serializable]
	public struct ObscuredInt : IEquatable<ObscuredInt>
	{
		static int cryptoKey = new Random().Next(1, int.MaxValue);

		int currentCryptoKey;
		int hiddenValue;

		ObscuredInt(int value)
		{
			currentCryptoKey = cryptoKey;
			hiddenValue = value ^ cryptoKey;
		}

		int GetDecrypted()
		{
			return hiddenValue ^ currentCryptoKey;
		}

		public static implicit operator ObscuredInt(int value)
		{
			return new ObscuredInt(value);
		}

		public static implicit operator int(ObscuredInt value)
		{
			return value.GetDecrypted();
		}

		public bool Equals(ObscuredInt other)
		{
			return GetDecrypted() == other.GetDecrypted();
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredInt && Equals((ObscuredInt)obj);
		}

		public override int GetHashCode()
		{
			return GetDecrypted().GetHashCode();
		}

		public override string ToString()
		{
			return GetDecrypted().ToString();
		}
	}

	/// <summary>
	/// This stub lacks the toolkit's implicit conversion from bool, so an ObscuredBool made in code
	/// keeps its zero default key and reads false.
	/// </summary>
	[Serializable]
	public struct ObscuredBool : IEquatable<ObscuredBool>
	{
		byte currentCryptoKey;
		int hiddenValue;

		bool GetDecrypted()
		{
			return currentCryptoKey != 0 && (hiddenValue ^ currentCryptoKey) == 213;
		}

		public static implicit operator bool(ObscuredBool value)
		{
			return value.GetDecrypted();
		}

		public bool Equals(ObscuredBool other)
		{
			return GetDecrypted() == other.GetDecrypted();
		}

		public override bool Equals(object obj)
		{
			return obj is ObscuredBool && Equals((ObscuredBool)obj);
		}

		public override int GetHashCode()
		{
			return GetDecrypted().GetHashCode();
		}

		public override string ToString()
		{
			return GetDecrypted().ToString();
		}
	}
}
