// The game's own code as the start joins it, below the jobs: its config file layout.
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Writes a config file in the layout ConfigManager.LoadFromLocal reads, then loads it from that
/// folder and checks the lookups. The file is a block count followed by length-prefixed blocks,
/// which WriteBlock builds. Each block holds a type name, a row count and length-prefixed rows
/// serialized by config_proto_serializer_0.
/// </summary>
public class GameCodeTests
{
	[Fact]
	public void ConfigManagerReadsItsLayoutWrittenWithTheSerializer()
	{
		using (GameRun run = new GameRun())
		{
			string folder = Path.Combine(EngineHost.PersistentDataPath, "assets");
			Directory.CreateDirectory(folder);
			MemoryStream file = new MemoryStream();
			BinaryWriter bw = new BinaryWriter(file);
			// The leading 2 is the block count and must match the two WriteBlock calls below.
			bw.Write(2);
			WriteBlock(bw, "Cfg.Word", Word(7, "seven"), Word(9, "nine"));
			WriteBlock(bw, "Cfg.VIPRight", new Cfg.VIPRight { entry = 1, level = 1, mall_entry = 23 },
				new Cfg.VIPRight { entry = 2, level = 12, mall_entry = 3 });
			File.WriteAllBytes(Path.Combine(folder, "config.bytes"), file.ToArray());
			EngineHost.StreamingAssetsPath = folder;
			ConfigManager.I.LoadFromLocal();
			Assert.Equal("nine", ConfigManager.I.GetWord(9));
			Assert.Equal(7, ConfigManager.I.getByEntry<Cfg.Word>(7).entry);
			// The two rows' level and mall_entry pairs, joined as digits, both read 123. These
			// asserts check that each pair still finds its own row.
			Assert.Equal(2, ConfigManager.I.getVipRightByLevelAndMallEntry(12, 3).entry);
			Assert.Equal(1, ConfigManager.I.getVipRightByLevelAndMallEntry(1, 23).entry);
		}
	}

	static void WriteBlock(BinaryWriter bw, string name, params object[] rows)
	{
		MemoryStream block = new MemoryStream();
		BinaryWriter blockWriter = new BinaryWriter(block);
		blockWriter.Write(name);
		blockWriter.Write((uint)rows.Length);
		foreach (object item in rows)
		{
			MemoryStream row = new MemoryStream();
			new config_proto_serializer_0().Serialize(row, item);
			// Each row is written after its byte length, so rows of any size sit back to back.
			blockWriter.Write((int)row.Length);
			blockWriter.Write(row.ToArray());
		}
		// The block is first built in its own stream, because its length is only known once all
		// rows are in.
		bw.Write((int)block.Length);
		bw.Write(block.ToArray());
	}

	static Cfg.Word Word(int entry, string text)
	{
		Cfg.Word word = new Cfg.Word();
		word.entry = entry;
		// Every string property gets the text, so GetWord finds it whichever string field it
		// reads.
		foreach (System.Reflection.PropertyInfo p in typeof(Cfg.Word).GetProperties())
			if (p.PropertyType == typeof(string)) p.SetValue(word, text);
		return word;
	}
}
