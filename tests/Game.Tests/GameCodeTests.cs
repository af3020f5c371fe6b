// The game's own code as the start joins it, below the jobs: its config file layout, its settings file and the
// framing of a request on the game socket.
using System.IO;
using System.Net;
using System.Net.Sockets;
using Net;
using UnityEngine;
using Xunit;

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
			bw.Write(1);
			MemoryStream block = new MemoryStream();
			BinaryWriter blockWriter = new BinaryWriter(block);
			blockWriter.Write("Cfg.Word");
			blockWriter.Write((uint)2);
			foreach (Cfg.Word word in new Cfg.Word[] { Word(7, "seven"), Word(9, "nine") })
			{
				MemoryStream row = new MemoryStream();
				new config_proto_serializer_0().Serialize(row, word);
				blockWriter.Write((int)row.Length);
				blockWriter.Write(row.ToArray());
			}
			bw.Write((int)block.Length);
			bw.Write(block.ToArray());
			File.WriteAllBytes(Path.Combine(folder, "config.bytes"), file.ToArray());
			EngineHost.StreamingAssetsPath = folder;
			ConfigManager.I.LoadFromLocal();
			Assert.Equal("nine", ConfigManager.I.GetWord(9));
			Assert.Equal(7, ConfigManager.I.getByEntry<Cfg.Word>(7).entry);
		}
	}

	static Cfg.Word Word(int entry, string text)
	{
		Cfg.Word word = new Cfg.Word();
		word.entry = entry;
		foreach (System.Reflection.PropertyInfo p in typeof(Cfg.Word).GetProperties())
			if (p.PropertyType == typeof(string)) p.SetValue(word, text);
		return word;
	}

	[Fact]
	public void SettingsFileIsReadThroughJsonInStream()
	{
		using (GameRun run = new GameRun())
		{
			SettingData.LoadVersion();
			Assert.StartsWith("http://127.0.0.1:", SettingData.ServerListURL);
			Assert.Equal("1", SettingData.HostGroupId);
			Assert.False(SettingData.useAssetBundle);
			Assert.Equal("Local build", SettingData.CopyRight);
		}
	}

	[Fact]
	public void RequestAfterLoginIsFramedAndCipheredAndDecodesBack()
	{
		using (GameRun run = new GameRun())
		{
			run.EnterGame();
			int pid = Singleton<SocketMgr>.I.pid;
			int key = run.Server.State.SessionOf(pid).key;
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			Singleton<SocketMgr>.I.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
			Singleton<SocketMgr>.I.RequestGetTaskList();
			System.Threading.Tasks.Task<TcpClient> accepted = listener.AcceptTcpClientAsync();
			run.Until(() => accepted.IsCompleted && accepted.Result.Available > 0);
			byte[] frame = new byte[512];
			int size = accepted.Result.GetStream().Read(frame, 0, frame.Length);
			listener.Stop();
			Assert.Equal(size, TypeConvertUtil.bytesToShort(frame, 0, true));
			Assert.Equal((short)OpcodeType.C2S_GET_TASK_LIST, TypeConvertUtil.bytesToShort(frame, 2, true));
			short count = TypeConvertUtil.bytesToShort(frame, 9, true);
			RC4.Cipher(ref frame, 11, RC4.ComputeRc4Key(key) + count.ToString());
			PacketMgr packets = new PacketMgr();
			C2S_GetTaskList request = (C2S_GetTaskList)packets.GetSerializerProtoLib(typeof(C2S_GetTaskList))
				.Deserialize(new MemoryStream(frame, 11, size - 11), null, typeof(C2S_GetTaskList));
			Assert.Equal(pid, request.pid);
			Assert.Equal(key, request.key);
		}
	}
}
