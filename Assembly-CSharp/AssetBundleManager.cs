/*
 * Downloads, verifies and loads the Unity asset bundles listed in ab.txt under StreamingAssets.
 * Setup reads the list and handles each "android" entry in turn. It uses a cached copy from
 * persistent storage if its hash matches the one in the name. Otherwise it downloads the bundle
 * there and checks it again. The raw bytes are buffered in assetBytes, and progress is reported
 * through the callback. LoadAllAssetFromBytes or LoadAssetFromBytes later turn those bytes into
 * AssetBundle objects in assetBundles and drop the bytes, so Setup must run first.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.IO;

public class AssetBundleManager : Singleton<AssetBundleManager> 
{
    private List<string> bundlenames = new List<string>();

    /// <summary>
    /// Holds the download in flight, so Setup can read its progress while it steps downloadBundle;
    /// it is null between downloads.
    /// </summary>
    private WWW downloadWWW = null;
    private Dictionary<string, byte[]> assetBytes = new Dictionary<string, byte[]>();
    public Dictionary<string, AssetBundle> assetBundles = new Dictionary<string, AssetBundle>();
    /// <summary>
    /// Chosen once, on the first download needed, then reused for every later bundle.
    /// </summary>
    private string _real_ab_url = null; //判断使用域名还是IP.

    public void LoadAssetFromBytes(string bundleName)
    {
        if (assetBundles.ContainsKey(bundleName))
        {
            return;
        }
        // The bytes must still be buffered by Setup; the dictionary indexer throws
        // KeyNotFoundException if the name is absent.
        AssetBundle assetBundle = AssetBundle.CreateFromMemoryImmediate(assetBytes[bundleName]);
        assetBundles.Add(bundleName, assetBundle);

        // Dropping the bytes after creation keeps only the AssetBundle in memory.
        assetBytes.Remove(bundleName);
    }

    public IEnumerator LoadAllAssetFromBytes()
    {
        if (!SettingData.useAssetBundle)
        {
            yield break;
        }
        // Keys are removed after the loop because changing assetBytes while enumerating its keys
        // would invalidate the enumerator.
        List<string> needdel = new List<string>();
        foreach (string bundleName in assetBytes.Keys )
        {
            if (ResourceManager.isIgnoreRes(bundleName))
            {
                continue;
            }
            // Ignored names stay in assetBytes for later use.
            AssetBundleCreateRequest abr = AssetBundle.CreateFromMemory(assetBytes[bundleName]);
            yield return abr;
            AssetBundle assetBundle = abr.assetBundle;
            assetBundles.Add(bundleName, assetBundle);
            needdel.Add(bundleName);
        }
        foreach (string bundleName in needdel)
        {
            assetBytes.Remove(bundleName); 
        }
    }
    
    /**<加载要用的所有AB>*/
    private void LoadAllBundles()
    {
        string ab_txt = Path.Combine(Application.streamingAssetsPath, "ab.txt");

        bundlenames.Clear();

        using (StringReader sr = new StringReader(ConfigManager.LoadStringFromAssetsPath(ab_txt)))
        {
            string bundlename = null;
            while ((bundlename = sr.ReadLine()) != null)
            {
                // Only lines with this prefix are kept, so other lines in ab.txt are skipped.
                if (bundlename.StartsWith("android"))
                {
                    bundlenames.Add(bundlename);
                }
            }
        }
    }

    /**
        * 检测bundle是否需要更新(重新下载)
        * @param bundleName abName
        * @param server上的md5
        * @return 要加载的二进制数据 NULL重新下载
        */
    private byte[] needDownLoad(string bundleName, string server_md5)
    {
        //查找本地文件
        string persistentPath = getPersistentPath(bundleName);
        // A missing file or a hash mismatch both return null, which Setup treats as "download
        // again".
        if (!File.Exists(persistentPath))
            return null;

        //读取persitentbundle
        byte[] raws = File.ReadAllBytes(persistentPath);
        if (raws == null)
            return null;

        //需要更新
        if (RC4.ComputeHash(raws) != server_md5)
        {
            return null;
        }
        return raws;
    }

    public string getPersistentPath(string bundleName)
    {
        return Path.Combine(Application.persistentDataPath, bundleName + ".ab");
    }

    private IEnumerator downloadBundle(string ab_url, string bundleName, string server_name)
    {
        //重新下载
        string config_web_path = string.Format("{0}{1}", ab_url, server_name);
        downloadWWW = new WWW(config_web_path);
        
        // Polls once per frame until the request finishes or reports an error; on error nothing is
        // written.
        while (!downloadWWW.isDone && downloadWWW.error == null)
        {
            yield return null;
        }
        if (downloadWWW.error != null)
        {
            downloadWWW.Dispose();
            downloadWWW = null;
            yield break;
        }

        //写入
        string outPath = getPersistentPath(bundleName);
        // The file is written under the bundle name, not the server name, so needDownLoad finds it
        // next pass.
        File.WriteAllBytes(outPath, downloadWWW.bytes);

        //释放
        downloadWWW.Dispose();
        downloadWWW = null;
        yield return null;
    }


    public IEnumerator Setup(System.Action<bool, string, float> callback)
    {
        if (!SettingData.useAssetBundle)
        {
            yield break;
        }
        assetBytes.Clear();
        callback(true, SettingData.Download, 0.0f);
        LoadAllBundles(); //加载所有AB
        float startTime;
        for (int i = 0; i < bundlenames.Count; ++i)
        {
            // For example, "android-hero-1a2b.ab" splits into android, hero, 1a2b and ab, giving
            // name "hero" and hash "1a2b".
            string[] bundle_info = bundlenames[i].Split('-', '.');
            string bundleName = bundle_info[1];
            string server_md5 = bundle_info[2];

            string percent = "(" + (i + 1) + "/" + bundlenames.Count + ")";

            bool needDownload = true;
            // Repeats until the local file matches: after a download, the next pass rereads and
            // rechecks it.
            while (needDownload)
            {
                //查找本地有没有
                byte[] raws = needDownLoad(bundleName, server_md5);
                if (raws != null)//找到了，不需要下载
                {
                    // Bundles starting with "cj_" are still verified or downloaded but never
                    // buffered.
                    if (!bundleName.StartsWith("cj_")) //cj 开头的 剧情分镜的动画资源，暂时不加载
                    {
                        assetBytes.Add(bundleName, raws);
                    }
                    needDownload = false;
                    raws = null;
                    yield return null;  
                }
                else //没找到需要下载
                {
                    if (_real_ab_url == null)
                    { 
                        _real_ab_url = HomePage.I.ab_url;
                        //先判断ab_url能不能访问到,如果不能的话，就重定向到 “真实”的下载地址上面。
                        WWW ab_www = new WWW(_real_ab_url);
                        startTime = 0.0f;
                        // Waits at most about 10 seconds of frame time for any progress; if none
                        // appears, the alternative HomePage.I.ab_url_srouce is used instead.
                        while (!ab_www.isDone && startTime < 10.0f && ab_www.progress == 0)
                        {
                            startTime += Time.deltaTime;
                            yield return null;
                        }

                        if (ab_www.progress == 0)
                        {
                            _real_ab_url = HomePage.I.ab_url_srouce;
                        } 
                    }
                     
                    //如果本地没有，从服务器下载。
                    IEnumerator iter = downloadBundle(_real_ab_url, bundleName, bundlenames[i]);
                    float escapeTimer = 0f; //避免下载进度计算中频繁调用UI显示，计时器控制调用。
                    while (iter.MoveNext())
                    {
                        // Progress text is sent at most about once per second, e.g. "(3/10)[45%]"
                        // with overall fraction 0.3.
                        if (escapeTimer > 1.0f)
                        {
                            escapeTimer = 0f;
                            if (downloadWWW != null)
                            {
                                string progress = "[" + (int)(downloadWWW.progress * 100) + "%]";
                                callback(true, SettingData.Download + percent + progress, ((float)(i + 1) / (float)bundlenames.Count));
                            }
                        }
                        escapeTimer += Time.deltaTime;
                        // Forwarding each yielded value lets Unity drive the nested download
                        // coroutine frame by frame.
                        yield return iter.Current;
                    }
                }
            }
            // Sent after each bundle is ready, whether it came from the cache or a download.
            callback(true, SettingData.Download + percent, ((float)(i + 1) / (float)bundlenames.Count));
        }
    }
    
}
