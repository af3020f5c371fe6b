// Stands in for the missing byte-order helper of the socket framing (SocketMgr, GotyeMonoBehaviour) and the guest
// id hash (GuestSystem). The bool asks for big-endian (network) order, as every call site passes true.
using System;
using System.Security.Cryptography;
using System.Text;

public static class TypeConvertUtil
{
    public static byte[] shortToBytes(short value, bool bigEndian)
    {
        byte[] data = BitConverter.GetBytes(value);
        if (bigEndian == BitConverter.IsLittleEndian)
            Array.Reverse(data);
        return data;
    }

    public static byte[] intToBytes(int value, bool bigEndian)
    {
        byte[] data = BitConverter.GetBytes(value);
        if (bigEndian == BitConverter.IsLittleEndian)
            Array.Reverse(data);
        return data;
    }

    public static short bytesToShort(byte[] data, int offset, bool bigEndian)
    {
        if (bigEndian)
            return (short)((data[offset] << 8) | data[offset + 1]);
        return (short)(data[offset] | (data[offset + 1] << 8));
    }

    public static string getMd5Hash(string input)
    {
        MD5 md5 = MD5.Create();
        byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(input));
        StringBuilder sBuilder = new StringBuilder();
        for (int i = 0; i < data.Length; i++)
        {
            sBuilder.Append(data[i].ToString("x2"));
        }
        return sBuilder.ToString();
    }
}
