/*
 * Provides MD5 hex hashing and an RC4 stream cipher. ComputeRc4Key adds 45872 to an int, turns the
 * sum into decimal text and hashes that text to 32 lowercase hex characters. Cipher uses those
 * characters' ASCII bytes as an RC4 key and XORs the keystream into the buffer in place, so
 * running it twice with the same key and offset restores the input.
 */
using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// RC4加解密
/// </summary>
public class RC4
{
    public RC4()
    {
    }
    public static string ComputeRc4Key(int key)
    {
        string plainText = Convert.ToString(key + 45872);
        return ComputeHash(plainText);
    }

    public static string ComputeHash(string s)
    {
        // The characters are turned into bytes with the platform default encoding; for decimal
        // digits this gives their ASCII bytes.
        var buf = System.Text.Encoding.Default.GetBytes(s);
        return ComputeHash(buf);
    }
    public static string ComputeHash(byte[] buf)
    {
        MD5 md5 = MD5.Create();

        // Compute the hash.
        byte[] data = md5.ComputeHash(buf);

        // Create a new Stringbuilder to collect the bytes
        // and create a string.
        StringBuilder sBuilder = new StringBuilder();

        // Loop through each byte of the hashed data
        // and format each one as a hexadecimal string.
        for (int i = 0; i < data.Length; i++)
        {
            sBuilder.Append(data[i].ToString("x2"));
        }

        // Return the hexadecimal string.
        return sBuilder.ToString();
    }

    /// <summary>
    /// Bytes before offset are left as they are; the keystream still starts fresh at offset. An
    /// empty key makes the modulo divide by zero and throw.
    /// </summary>
    public static void Cipher( ref byte[] bytes, int offset, string skey)
    { 
        byte[] key = System.Text.Encoding.ASCII.GetBytes(skey);
        byte t;
        byte[] sbox = new byte[256];
        byte[] k = new byte[256];
        for (int i = 0; i < 256; i++)
        {
            sbox[i] = (byte)i;
            k[i] = key[i % key.GetLength(0)];
        }

        int j = 0;
        // The key-scheduling pass permutes sbox using the key bytes repeated to 256 positions.
        for (int i = 0; i < 256; i++)
        {
            j = (j + sbox[i] + k[i]) % 256;
            t = sbox[i];
            sbox[i] = sbox[j];
            sbox[j] = t;
        }

        int a = 0;
        j = 0;
        // Each output byte advances the permutation and XORs in the selected byte, so the result
        // depends on the key and on the distance from offset.
        for (int i = offset; i < bytes.GetLength(0); i++)
        { 
            a = (a + 1) % 256;
            j = (j + sbox[a]) % 256;
            t = sbox[a];
            sbox[a] = sbox[j];
            sbox[j] = t;
            int s = (sbox[a] + sbox[j]) % 256;
            bytes[i] = (byte)(bytes[i] ^ sbox[s]);
        }
    }
}
