/*
 * Reads Setting.txt from StreamingAssets once, through LoadVersion, into static fields that other
 * code reads, such as the server list URL and host group that HomePage builds its download URLs
 * from. When the path is a URL it is fetched through WWW; otherwise it is read from disk. Label
 * texts are read with a "_" plus language suffix unless the language is "zh-CN", e.g. "LogOut_en"
 * for "en". An "ab" value of exactly "1" turns on useAssetBundle.
 */
using System.IO;
using UnityEngine;

public class SettingData
{
    public static string DisConnect;
    public static string LoginGame;
    public static string EnterGame;
    public static string LogOut;
    public static string BillBoard;
    public static string CopyRight;
    public static string PPUrlName;
    public static string Check;
    public static string Download;
    public static string Extract;
    public static string Market;
    public static string PPUrl;
    public static string Channel;
    public static string ServerListURL;
    public static string HostGroupId;
    public static bool useAssetBundle;
    public static void LoadVersion()
    {
        string txt = string.Empty;
        string path = Path.Combine(Application.streamingAssetsPath, "Setting.txt");
        // A path containing "://" cannot be read with File, so it is downloaded instead.
        if(path.Contains("://"))
        {
            WWW www = new WWW(path);
            while (!www.isDone) ;
            if (string.IsNullOrEmpty(www.error))
            {
                txt = www.text;
            }
        }
        else
        {
            txt = File.ReadAllText(path);
        }

        JSONInStream reader = new JSONInStream(txt);
        string use_ab;
        reader.Content("Channel", out Channel)
              .Content("ServerList", out ServerListURL)
              .Content("HostGroupId", out HostGroupId)
              .Content("Market", out Market)
              .Content("PPUrl", out PPUrl)
              .Content("ab", out use_ab);
		string langTag = string.Empty;
		// The plain key names are used only for "zh-CN"; every other language reads suffixed keys.
		if (ConfigManager.lang != "zh-CN")
			langTag = "_" + ConfigManager.lang;
        reader.Content("LogOut" + langTag, out LogOut)
              .Content("BillBoard" + langTag, out BillBoard)
              .Content("Check" + langTag, out Check)
              .Content("Download" + langTag, out Download)
              .Content("Extract" + langTag, out Extract)
              .Content("DisConnect" + langTag, out DisConnect)
              .Content("LoginGame" + langTag, out LoginGame)
              .Content("EnterGame" + langTag, out EnterGame)
              .Content("PPUrlName" + langTag, out PPUrlName)
              .Content("CopyRight" + langTag, out CopyRight);

        if (use_ab == "1")
            useAssetBundle = true;
        else
            useAssetBundle = false;

        // Turns each literal backslash-r pair from the file into a CRLF line break.
        CopyRight = CopyRight.Replace("\\r", "\r\n");
    }
}
