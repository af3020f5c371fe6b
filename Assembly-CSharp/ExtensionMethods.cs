using System;
using System.Collections.Generic;
using System.Text;

public static class ExtensionMethods
{
	public static bool IsNotNull<T>(this List<T> list)
	{
		return list != null;
	}

	/// <summary>
	/// A random text of the given length, of letters and digits, or of letters only when
	/// withDigits is false.
	/// </summary>
	public static string NetxtString(this Random random, int length, bool withDigits)
	{
		const string letters = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
		const string digits = "0123456789";
		string chars = withDigits ? letters + digits : letters;
		StringBuilder sb = new StringBuilder(length);
		for (int i = 0; i < length; i++)
		{
			sb.Append(chars[random.Next(chars.Length)]);
		}
		return sb.ToString();
	}
}
