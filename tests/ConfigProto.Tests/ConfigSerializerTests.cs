using System;
using System.IO;
using System.Linq;
using ProtoBuf;
using ProtoBuf.Meta;
using Xunit;

// Rows go through the precompiled serializer the way ConfigManager reads them: Deserialize(stream, null, type).
public class ConfigSerializerTests
{
	static byte[] Write(object row)
	{
		var ms = new MemoryStream();
		new config_proto_serializer_0().Serialize(ms, row);
		return ms.ToArray();
	}

	static object Read(byte[] bytes, Type type)
	{
		return new config_proto_serializer_0().Deserialize(new MemoryStream(bytes), null, type);
	}

	// Every settable member gets its own value: ints (negative: the longest varint), strings, floats, bools and
	// the last member of each enum that the table data declares (ProtoEnum), not a joined alias.
	static object Fill(Type type)
	{
		var row = Activator.CreateInstance(type);
		int n = 0;
		foreach (var p in type.GetProperties())
		{
			if (!p.CanWrite) continue;
			n++;
			var t = p.PropertyType;
			if (t == typeof(int)) p.SetValue(row, -(n * 1000 + 7));
			else if (t == typeof(string)) p.SetValue(row, "v" + n);
			else if (t == typeof(float)) p.SetValue(row, n + 0.25f);
			else if (t == typeof(bool)) p.SetValue(row, n % 2 == 1);
			else if (t.IsEnum) p.SetValue(row, t.GetFields().Last(f => f.IsDefined(typeof(ProtoEnumAttribute), false)).GetValue(null));
		}
		return row;
	}

	[Theory]
	[InlineData(typeof(Cfg.Monster))]   // plain table
	[InlineData(typeof(Cfg.Item))]      // enum fields
	[InlineData(typeof(Cfg.Weapon))]    // a table of Cfg.cs
	[InlineData(typeof(Cfg.DropTable))] // Write/Read that were absent
	public void RowKeepsEveryValue(Type type)
	{
		var row = Fill(type);
		var bytes = Write(row);
		var back = Read(bytes, type);
		foreach (var p in type.GetProperties())
			Assert.Equal(p.GetValue(row), p.GetValue(back));
		// the attribute model of the Cfg classes writes the same bytes
		var ms = new MemoryStream();
		RuntimeTypeModel.Create().Serialize(ms, row);
		Assert.Equal(ms.ToArray(), bytes);
	}

	[Fact]
	public void JoinedAliasKeepsItsWireNumber()
	{
		var bytes = Write(new Cfg.PassiveSkill { effect = Cfg.BuffType.ATTACK_UP });
		// field 8 as a varint: tag 0x40, then the wire number 3 that the serializer gives ATTACK_UP
		Assert.Contains("40-03", BitConverter.ToString(bytes));
		var back = (Cfg.PassiveSkill)Read(bytes, typeof(Cfg.PassiveSkill));
		Assert.Equal(3, (int)back.effect);
		Assert.Equal(Cfg.BuffType.ATTACK_UP, back.effect);
	}
}
