/*
 * Keeps a guest id in PlayerPrefs under "guest_system". Login stores a hash of the device
 * identifier plus encryptionKey, user_id and IsLogin read it back, and Logout empties it.
 */
using UnityEngine;

public class GuestSystem
{
	private static string encryptionKey = "e206f9";

	private static string CalculateChecksum()
	{
		string text = null;
		try
		{
			text = SystemInfo.deviceUniqueIdentifier;
		}
		catch (System.Exception) {}	
		// When the device identifier is empty or throws, an 8-length NetxtString value is made
		// once and kept in PlayerPrefs, so the same device gets the same id on every Login.
		if (string.IsNullOrEmpty(text))
		{
			text = PlayerPrefs.GetString("guest_random_account");
			if (string.IsNullOrEmpty(text))
			{
				System.Random random = new System.Random();
				text = random.NetxtString(8, true);
				PlayerPrefs.SetString("guest_random_account", text);
			}
		}

		return TypeConvertUtil.getMd5Hash( text + encryptionKey );
	}

	public static string user_id
	{
		get
		{
			string text = PlayerPrefs.GetString("guest_system");
			return text;
		}
	}

	public static void Login()
	{
		string text = CalculateChecksum();
		PlayerPrefs.SetString("guest_system", text);
	}

	public static bool IsLogin()
	{
		string text = PlayerPrefs.GetString("guest_system");
		if (string.IsNullOrEmpty(text))
		{
			return false;
		}

		return true;
	}

	public static void Logout()
	{
		PlayerPrefs.SetString("guest_system", string.Empty);
	}
}
