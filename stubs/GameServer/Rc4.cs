// Part of the stand-in for the game's server: the server's side of the request body cipher the client uses after
// login (RC4 from byte 11 on, key text = md5hex((S2C_Login.key + 45872) as decimal) + header icount, as RC4.cs and
// SocketMgr.WeaponAndTransport.cs compute it).
using System.Text;

namespace StandInServer
{
	public static class Rc4
	{
		public static string SessionKey(int key)
		{
			return ConfigTables.Md5Hex(Encoding.UTF8.GetBytes((key + 45872).ToString()));
		}

		public static void Cipher(byte[] bytes, int offset, string keyText)
		{
			byte[] key = Encoding.ASCII.GetBytes(keyText);
			byte[] s = new byte[256];
			for (int i = 0; i < 256; i++)
			{
				s[i] = (byte)i;
			}
			int j = 0;
			for (int i = 0; i < 256; i++)
			{
				j = (j + s[i] + key[i % key.Length]) & 0xff;
				byte t = s[i];
				s[i] = s[j];
				s[j] = t;
			}
			int a = 0;
			j = 0;
			for (int i = offset; i < bytes.Length; i++)
			{
				a = (a + 1) & 0xff;
				j = (j + s[a]) & 0xff;
				byte t = s[a];
				s[a] = s[j];
				s[j] = t;
				bytes[i] ^= s[(s[a] + s[j]) & 0xff];
			}
		}
	}
}
