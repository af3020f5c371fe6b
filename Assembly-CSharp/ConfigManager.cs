/*
 * Loads the game's configuration tables from one binary blob into two views per row type (a list
 * in file order and a map keyed by each row's entry id), then serves typed lookups over them and
 * over the string-keyed indexes of configCache. LoadFromServer compares the bundled Version.txt
 * and config.bytes with the copy in persistent storage and refreshes that copy when needed. It
 * then downloads and inflates a newer blob when HomePage reports a higher build, and parses the
 * result in frame-sized steps through LoadConfigAsync; LoadFromLocal parses the bundled blob in
 * one go. Both parsers finish by linking previous entries, applying language text and calling
 * configCache.Setup, which the cache-backed getters rely on. The rest covers drop rolls,
 * stage-chain walks, mask-word filtering of user input and the choice of display language.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.LiteCollections;
using System.Collections.Generic;
using UnityEngine;
using Cfg;
using ICSharpCode.SharpZipLib.Zip.Compression;
using LitJson;
/// <summary>
/// Shared through the lazily created instance I; nearly all state lives in the fields below, so
/// every caller sees the same loaded tables.
/// </summary>
public class ConfigManager
{
    /// <summary>
    /// Filled from the "Tag" field of the bundled Version.txt by loadAssetData; it stays empty when
    /// that file cannot be parsed.
    /// </summary>
    public string Tag = string.Empty;
    /// <summary>
    /// The raw blob last read by LoadFromLocal, kept after parsing.
    /// </summary>
    private byte[] loadedBytes;
    /// <summary>
    /// Per row type, all rows in file order; when a type name appears in more than one block, its
    /// later rows are appended to the same list.
    /// </summary>
    public LiteMap<Type, ArrayList> _configDataList = new LiteMap<Type, ArrayList>();
    /// <summary>
    /// Per row type, rows keyed by getEntry(). When two rows share an entry, the first one read
    /// stays in the map while both stay in the list.
    /// </summary>
    public LiteMap<Type, LiteMap<int, IExtensible>> _configDataMap = new LiteMap<Type, LiteMap<int, IExtensible>>();
    /// <summary>
    /// String-keyed secondary indexes; they are built by Setup at the end of a load, so the get_...
    /// lookups see nothing before that.
    /// </summary>
    public ConfigCache configCache = new ConfigCache();

    private static ConfigManager _instance = null;
    /// <summary>
    /// Creates the instance on the first read. The constructor does no loading, so a load method
    /// must run before the getters return data.
    /// </summary>
    public static ConfigManager I
    {
        get
        {
            if (_instance == null)
            {
                _instance = new ConfigManager();
            }
            return _instance;
        }
    }

    /// <summary>
    /// Returns the stored list itself, so changes to it change the loaded table. For a type that
    /// was never loaded it returns a fresh empty list that is not stored.
    /// </summary>
    public ArrayList getList<T>() where T : IExtensible
    {
        Type key = typeof(T);
        ArrayList val = null;
        _configDataList.TryGetValue(key, out val);
        if (val == null)
        {
            return new ArrayList();
        }
        return val;
    }

    /// <summary>
    /// The cache is keyed by strings, so the id is turned into its decimal text (for example 7
    /// becomes "7").
    /// </summary>
    public LiteList<WeaponMyth> getWeaponMyths(int _mythTemplateId)
    {
        return configCache.get_WeaponMyth_mythTemplateId(_mythTemplateId.ToString());
    }

    /// <summary>
    /// Returns an empty string for an unknown id. The Replace turns each literal two-character
    /// backslash-n from the data into a real line break. After FixLang, CN may hold the zh-TW text.
    /// </summary>
    public string GetWord(int id)
    {
        Word node = getByEntry<Word>(id);
        if (node == null)
            return string.Empty;
        return node.CN.Replace("\\n", "\n");
    }

    /// <summary>
    /// Returns an empty string for an unknown id; text is replaced by its zh-TW version when
    /// FixLang switches language.
    /// </summary>
    public string GetError(int id)
    {
        ErrCode node = getByEntry<ErrCode>(id);
        if (node == null)
            return string.Empty;
        return node.text;
    }

    /// <summary>
    /// Returns default(T), which is null for class rows, when the type has no map yet or the id is
    /// absent. Rows are stored under typeof of their own type, so the cast matches.
    /// </summary>
    public T getByEntry<T>(int id) where T : IExtensible
    {
        Type key = typeof(T);
        LiteMap<int, IExtensible> map = null;
        IExtensible val = null;
        if (_configDataMap.TryGetValue(key, out map) && map.TryGetValue(id, out val))
        {
            return (T)val;
        }

        return default(T);
    }

    #region Async Load
    /// <summary>
    /// Coroutine parser for the blob format: an int32 block count, then per block an int32 size
    /// field, a length-prefixed type name, a uint32 row count and that many rows, each an int32
    /// length followed by a protobuf payload. It yields every fifth block and every 500 rows so
    /// loading spreads over frames, and it reports progress through load_callback.
    /// </summary>
    IEnumerator LoadConfigAsync(byte[] bytes)
    {
        // load_callback is assigned by LoadFromServer; this method must run after that assignment
        // or the call throws.
        load_callback(true, SettingData.Extract, 0f);
        using (MemoryStream ms = new MemoryStream(bytes))
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(ms);
            Int32 typeCount = br.ReadInt32();
            int ic = 0;
            for (int i = 0; i < typeCount; i++)
            {
                // Yields when i is 0, 5, 10 and so on, so the first block is also read a frame
                // later.
                if (i % 5 == 0)
                    yield return null;

                Type typeKey = typeof(object);
                string typeName = string.Empty;
                ArrayList itemList = new ArrayList();

                // The size field is only compared with the row count as a sanity check; a failed
                // check logs an error but parsing goes on.
                Int32 bufLen = br.ReadInt32();
                // The suffix turns the stored name into an assembly-qualified name, so
                // Type.GetType looks it up in the config-proto assembly.
                typeName = br.ReadString() + ",config-proto";
                uint size = br.ReadUInt32();
                if (bufLen < size)
                    Debug.LogError("Wrong Format");
                typeKey = System.Type.GetType(typeName);
                // An unknown type ends the whole coroutine here: the rest of the blob, the
                // fix-ups, configCache.Setup and the final 1f progress call are all skipped.
                if (typeKey == null)
                {
                    Debug.LogError("[Config] Load Error at:" + typeName);
                    yield break;
                }
                // Generated protobuf type model that deserializes the rows of the block's type.
                ProtoBuf.Meta.TypeModel s = new config_proto_serializer_0();
                for (int j = 0; j < size; j++)
                {
                    // Each row is read into its own buffer, so the deserializer cannot read past
                    // the row's length into the next one.
                    var len = br.ReadInt32();
                    var itemBuf = br.ReadBytes(len);
                    // The as-cast gives null for an object that is not IExtensible, and that null
                    // is still added to the list.
                    IExtensible item = s.Deserialize(new MemoryStream(itemBuf), null, typeKey) as IExtensible;
                    itemList.Add(item);
                    // ic is tested before it is incremented, so this fires on rows 0, 500, 1000
                    // and so on across all blocks. Progress is ic over 55000, clamped to 1; for
                    // example, at row 27500, ic becomes 27501 and about 0.5 is reported.
                    if (ic++ % 500 == 0)
                    {
                        yield return null;
                        float percent = Mathf.Clamp01(ic / 55000f);
                        load_callback(true, SettingData.Extract, percent);
                    }
                }
                //释放未使用的空间
                itemList.TrimToSize();

                if (itemList != null)
                {
                    // A type that appears again in a later block adds its rows to the list it
                    // already has.
                    if (_configDataList.ContainsKey<Type, ArrayList>(typeKey))
                    {
                        _configDataList[typeKey].AddRange(itemList);
                    }

                    else
                    {
                        _configDataList.Add(typeKey, itemList);
                    }
                }

                // The map is created once per type and then reused, so a repeated block adds its
                // new entries to the existing map.
                if (!_configDataMap.ContainsKey<Type, LiteMap<int, IExtensible>>(typeKey))
                {
                    _configDataMap[typeKey] = new LiteMap<int, IExtensible>();
                }
                // One more frame break before indexing, which walks the whole block again.
                yield return null;
                foreach (IExtensible item in itemList)
                {
                    // A duplicate entry is skipped without a log, keeping the row read first;
                    // LoadConfig logs the same case as a warning.
                    if (!_configDataMap[typeKey].ContainsKey<int, IExtensible>(item.getEntry()))
                    {
                        _configDataMap[typeKey].Add(item.getEntry(), item);
                    }
                }
            }
            br.Close();
        }
        yield return null;
        // The prev-entry links need both views filled for every type, so they run only after all
        // blocks are read. FixLang edits row text before configCache.Setup builds the indexes
        // last.
        FixTaskPrevEntry();
        yield return null;
        FixWeaponPrevEntry();
        yield return null;
        FixTalentPrevEntry();
        yield return null;
        FixLang();
        yield return null;
        configCache.Setup();
        yield return null;

        // Reports full progress for the Extract stage. LoadFromServer then sends the last callback
        // with the first flag false.
        load_callback(true,SettingData.Extract, 1f);
    }
    #endregion

    /// <summary>
    /// Synchronous version of LoadConfigAsync over the same format. Each block is read by
    /// LoadDataFromStream, and the same fix-ups and cache setup follow in the same order.
    /// </summary>
    void LoadConfig(byte[] bytes)
    {
        using (MemoryStream mstream = new MemoryStream(bytes))
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(mstream);
            Int32 typeCount = br.ReadInt32();

            for (int i = 0; i < typeCount; i++)
            {
                Type dataType = typeof(object);
                string typeName = string.Empty;
                // dataType and typeName come back through the ref parameters. The list is null
                // when the type name does not resolve.
                ArrayList itemList = LoadDataFromStream(ref br, ref dataType, ref typeName);
                if (itemList != null)
                {
                    if (_configDataList.ContainsKey<Type, ArrayList>(dataType))
                    {
                        _configDataList[dataType].AddRange(itemList);
                    }

                    else
                    {
                        _configDataList.Add(dataType, itemList);
                    }
                }
                // A fresh map per block, which is then added under the type. Duplicate entries
                // keep the first row and log a warning naming the entry and the type.
                LiteMap<int, IExtensible> map = new LiteMap<int, IExtensible>();
                foreach (IExtensible item in itemList)
                {
                    if (!map.ContainsKey(item.getEntry()))
                    {
                        map.Add(item.getEntry(), item);
                    }
                    else
                    {
                        Debug.LogWarning("Duplicated key:" + item.getEntry() + " at:" + typeName);
                    }
                }
                _configDataMap.Add(dataType, map);
            }
            br.Close();
        }
        
        // Same order as the async path: back-links first, then language text, then the cache,
        // which is built from the final rows.
        FixTaskPrevEntry();
        FixWeaponPrevEntry();
        FixTalentPrevEntry();
        FixLang();
        configCache.Setup();
    }


    /// <summary>
    /// Removes type T from both views. configCache is not rebuilt, so its indexes can still hold
    /// the old rows.
    /// </summary>
    public void ClearDropTable<T>() where T : IExtensible
    {
        Type key = typeof(T);
        if (_configDataList.ContainsKey(key))
            _configDataList.Remove(key);
        if (_configDataMap.ContainsKey(key))
            _configDataMap.Remove(key);
    }

    /// <summary>
    /// Inserts or replaces one row by entry id, creating both views for T if needed. A replaced row
    /// is removed from the list (ArrayList.Remove drops the first Equals match) and from the map.
    /// The new row is appended, so a replaced row moves to the end of the list.
    /// </summary>
    public void AddDropTable<T>(T dt) where T : IExtensible
    {
        Type key = typeof(T);
        if (!_configDataList.ContainsKey(key))
            _configDataList.Add(key, new ArrayList());
        if (!_configDataMap.ContainsKey(key))
            _configDataMap.Add(key, new LiteMap<int, IExtensible>());

        if (_configDataMap[key].ContainsKey(dt.getEntry()))
        {
            IExtensible val = _configDataMap[key][dt.getEntry()];
            _configDataList[key].Remove(val);
            _configDataMap[key].Remove(dt.getEntry());
        }
        _configDataList[key].Add(dt);
        if (!_configDataMap[key].ContainsKey(dt.getEntry()))
            _configDataMap[key].Add(dt.getEntry(), dt);
    }

    /// <summary>
    /// Paths containing "://" are read through WWW, and the busy loop blocks the calling thread
    /// until the request is done. Any other path is read from disk with File.ReadAllBytes.
    /// </summary>
    public static byte[] LoadDataFromAssetsPath(string fileName)
    {
        if (fileName.Contains("://"))
        {
            WWW www = new WWW(fileName);
            while (!www.isDone) { }
            return www.bytes;
        }
        else
        {
            return File.ReadAllBytes(fileName);
        }
    }

    /// <summary>
    /// Text form of LoadDataFromAssetsPath, with the same split between URL-style paths and plain
    /// file paths.
    /// </summary>
    public static string LoadStringFromAssetsPath(string fileName)
    {
        if (fileName.Contains("://"))
        {
            WWW www = new WWW(fileName);
            while (!www.isDone) { }
            return www.text;
        }
        else
        {
            return File.ReadAllText(fileName);
        }
    }

    //离线使用
    public void LoadFromLocal()
    {
        _configDataList = new LiteMap<Type, ArrayList>();
        _configDataMap = new LiteMap<Type, LiteMap<int, IExtensible>>();
        string configPath = Path.Combine(Application.streamingAssetsPath, "config.bytes");
        loadedBytes = LoadDataFromAssetsPath(configPath);
        LoadConfig(loadedBytes);
    }

    /// <summary>
    /// Inflates zlib-wrapped deflate data with SharpZipLib. The default Inflater expects the zlib
    /// header. It returns null when the data stalls (needing more input or a preset dictionary) or
    /// when any exception is thrown.
    /// </summary>
    public static byte[] Uncompress(byte[] input)
    {   
        try
        {
            Inflater decompressor = new Inflater();
            decompressor.SetInput(input);

            // The input length is only a starting capacity; the stream grows as the inflated data
            // exceeds it.
            MemoryStream bos = new MemoryStream(input.Length);
            byte[] buf = new byte[1024];
            int inflated;
            do
            {
                inflated = decompressor.Inflate(buf);
                // Zero bytes out while more input or a dictionary is needed means the stream is
                // cut short; returning null here keeps the loop from spinning forever.
                if (inflated == 0 && !decompressor.IsFinished && (decompressor.IsNeedingInput || decompressor.IsNeedingDictionary))
                    return null;
                bos.Write(buf, 0, inflated);
            }
            while (!decompressor.IsFinished);
            return bos.ToArray();
        }
        catch (Exception ex) 
        {
            Debug.LogWarning(ex.ToString());
            return null;
        }
    }

    /// <summary>
    /// Downloads the blob named after its hash. With url "base/" and md5 "abc" it fetches
    /// "base/config.abc.raw". It stops without persisting if there are no bytes, inflation fails or
    /// the hash of the inflated data differs from md5. In those cases LoadFromServer goes on to
    /// parse the copy already in version_config_raws.
    /// </summary>
    IEnumerator copyFromWeb(int build, string md5, string url)
    {
        load_callback(true, SettingData.Download, 0.1f);
        string config_web_path = string.Format("{0}config.{1}.raw", url, md5);
        WWW www = new WWW(config_web_path);
        // Yields the request itself, so the driver can wait on it; the loop below covers the case
        // where that yield returned before the download finished.
        yield return www;

        while (!www.isDone)
        {
            yield return null;
        }
        load_callback(true, SettingData.Download, 0.2f);
        if (www.bytes == null)
        {
            yield break;
        }

        byte[] raw_datas = Uncompress(www.bytes);
        load_callback(true, SettingData.Download, 0.3f);
        if (raw_datas == null)
        {
            yield break;
        }

        // The check runs on the inflated bytes, so md5 must describe the uncompressed config.
        string newhash = RC4.ComputeHash(raw_datas);
        if (newhash != md5)
        {
            yield break;
        }
        load_callback(true, SettingData.Download, 0.5f);
        // Only data that passed the hash check reaches persistent storage and the in-memory
        // version fields.
        copyToPersistent(build,md5, raw_datas);
        load_callback(true, SettingData.Download, 1f);
    }

    /// <summary>
    /// Writes Version.txt as JSON with Build and md5, then the blob itself. It also updates
    /// version_build, version_md5 and version_config_raws, so later steps in LoadFromServer see the
    /// new copy without reading it again.
    /// </summary>
    void copyToPersistent(int build, string md5, byte[] config_data)
    {

        string version_path = Path.Combine(Application.persistentDataPath, "Version.txt");
        string config_path = Path.Combine(Application.persistentDataPath, "config.bytes");
        JSONOutStream versionConf = new JSONOutStream();
        // Build is written through the float overload of Content, and checkNeedCopyFromAssetStream
        // reads it back into an int.
        versionConf.Content<float>("Build", build)
                            .Content("md5", md5);
        string versionConfStr = versionConf.Serialize();
        File.WriteAllText(version_path, versionConfStr);
        version_build = build;
        version_md5 = md5;

        File.WriteAllBytes(config_path,config_data);
        version_config_raws = config_data;
    }

    /// <summary>
    /// Returns true when the persistent copy should be replaced by the bundled one. That happens
    /// when either file is missing, the JSON has no md5, the blob's hash differs from that md5, or
    /// its build is lower than asset_build. As it goes, it fills version_build, version_md5 and
    /// version_config_raws. asset_build must be set first, by loadAssetData.
    /// </summary>
    bool checkNeedCopyFromAssetStream()
    {
        string version_path = Path.Combine(Application.persistentDataPath, "Version.txt");
        string config_path = Path.Combine(Application.persistentDataPath, "config.bytes");
        if (!File.Exists(version_path))
            return true;
        if(!File.Exists(config_path))
            return true;
        string version_conf = File.ReadAllText(version_path);
        JSONInStream versionConf = new JSONInStream(version_conf);
        if (versionConf == null)
            return true;
        // Reads the persisted Build and md5 into the shared version fields that LoadFromServer
        // compares against later.
        versionConf.Content("Build", out version_build)
                            .Content("md5", out version_md5);
        if (string.IsNullOrEmpty(version_md5))
            return true;


        version_config_raws = File.ReadAllBytes(config_path);
        if (version_config_raws == null)
            return true;

        if (RC4.ComputeHash(version_config_raws) != version_md5)
            return true;
        // A persisted build of 12 with a bundled build of 13 returns true, so the newer bundled
        // data replaces the older persisted copy.
        if (version_build < asset_build)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Reads the bundled Version.txt for build, md5 and Tag, then the bundled blob. If the version
    /// text cannot be parsed, it returns before reading the blob, leaving asset_config_raws unset.
    /// </summary>
    void loadAssetData()
    {
        string version_path = Path.Combine(Application.streamingAssetsPath, "Version.txt");
        string config_path = Path.Combine(Application.streamingAssetsPath, "config.bytes");
        string versionStr = LoadStringFromAssetsPath(version_path);
        JSONInStream versionConf = new JSONInStream(versionStr);
        if (versionConf == null)
            return;
        versionConf.Content("Build", out asset_build)
                            .Content("md5", out asset_md5)
                            .Content("Tag", out Tag);
        asset_config_raws = LoadDataFromAssetsPath(config_path);
    }

    /// <summary>
    /// version_* describe the persistent copy that gets parsed; asset_* describe the bundled copy
    /// and are cleared once LoadFromServer has decided whether to copy it.
    /// </summary>
    private byte[] version_config_raws;
    private int asset_build;
    private byte[] asset_config_raws;
    public int version_build = 0;
    private string version_md5 = string.Empty;
    private string asset_md5 = string.Empty;

    /// <summary>
    /// Progress sink: the first argument stays true while loading and is false in the final call;
    /// the second is a SettingData stage label; the third is a fraction from 0 to 1.
    /// </summary>
    private Action<bool, string, float> load_callback;
    /// <summary>
    /// Coroutine that brings the persistent copy up to date and parses it. It syncs from the
    /// bundled data first, downloads when the remote build is newer, and always ends with
    /// LoadConfigAsync. The callback is stored here because LoadConfigAsync and copyFromWeb report
    /// through the same field.
    /// </summary>
    public IEnumerator LoadFromServer(Action<bool,string, float> callback)
    {
        load_callback = callback;
        load_callback(true, SettingData.Check, 0f);
        loadAssetData();

        IEnumerator iter = null;

        if (checkNeedCopyFromAssetStream())
        {
            // Overwrites the persisted copy and the version_* fields with the bundled build, so
            // the remote comparison below uses the bundled build.
            copyToPersistent(asset_build, asset_md5, asset_config_raws);
            load_callback(true, SettingData.Check, 1f);
        }
        // The bundled blob is no longer needed once the persistent copy is settled.
        asset_config_raws = null;
        asset_build = 0;
        asset_md5 = null;

        // HomePage supplies the remote build, md5 and base url; a remote build equal to or lower
        // than the local one skips the download.
        if (Singleton<HomePage>.I.config_build > version_build)
        {
            load_callback(true, SettingData.Download, 0f);
            iter = copyFromWeb(Singleton<HomePage>.I.config_build, Singleton<HomePage>.I.config_md5, Singleton<HomePage>.I.config_url);
            // Download progress is estimated by step count: each step of the inner iterator adds 1
            // of 100. copyFromWeb also reports its own fixed fractions on the same callback, so
            // the two sets of values interleave.
            int ic = 0;
            int ic_total = 100;
            while (iter.MoveNext())
            {
                float percent = Mathf.Clamp01(ic++ / (float)ic_total);
                load_callback(true, SettingData.Download, percent);
                // Passing the inner Current up lets Unity wait on the yielded WWW request, just as
                // if copyFromWeb ran as its own coroutine.
                yield return iter.Current;
            }
            // Fills the bar to 100 steps after the download ends; for example, after 30 inner
            // steps, 70 more frames pass here, moving from 0.31 to 1.
            while (ic < ic_total)
            {
                ic++;
                float percent = Mathf.Clamp01(ic / (float)ic_total);
                load_callback(true, SettingData.Download, percent);
                yield return iter.Current;
            }
            load_callback(true, SettingData.Download, 1f);
        }

        // Parses whichever copy ended up in version_config_raws, either just downloaded or read
        // from persistent storage. Each inner step becomes one frame.
        iter = LoadConfigAsync(version_config_raws);
        while(iter.MoveNext())
        {
            yield return null;
        }

        // The false flag tells the caller that loading is over; it is sent even when
        // LoadConfigAsync stopped early.
        load_callback(false, SettingData.Extract, 0f);
    }

    /// <summary>
    /// Reads one block for LoadConfig: the size field, the type name, the row count and the
    /// length-prefixed protobuf rows. If the type name does not resolve, it returns null before
    /// reading that block's rows.
    /// </summary>
    private ArrayList LoadDataFromStream(ref BinaryReader br, ref Type dataType, ref string typeName)
    {
        ArrayList itemList = new ArrayList();
        Int32 bufLen = br.ReadInt32();
        // Same assembly-qualified lookup as in LoadConfigAsync.
        typeName = br.ReadString()+",config-proto";
        uint size = br.ReadUInt32();
        if (bufLen < size)
            Debug.LogError("Wrong Format");
        dataType = System.Type.GetType(typeName);
        if(dataType == null)
        {
            Debug.LogError("[Config] Load Error at:" + typeName);
            return null;
        }
        ProtoBuf.Meta.TypeModel s = new config_proto_serializer_0();
        for (int i = 0; i < size; i++)
        {
            var len = br.ReadInt32();
            var itemBuf = br.ReadBytes(len);
            IExtensible item = s.Deserialize(new MemoryStream(itemBuf), null, dataType) as IExtensible;
            itemList.Add(item);
        }
        //释放未使用的空间
        itemList.TrimToSize();
        return itemList;
    }


    /// <summary>
    /// Linear scan over OpenLevel in file order; the first row of the type wins, and 99 is returned
    /// when none matches.
    /// </summary>
    public int GetOpenLevelbyType(OpenLevelType _type)
    {
        foreach (OpenLevel _openLevel in getList<OpenLevel>())
        {
            if (_openLevel.openLevelType == _type)
                return _openLevel.level;
        }

        return 99;
    }

    /// <summary>
    /// Cache lookup keyed by the sequence number's text.
    /// </summary>
    public LiteList<Cfg.Attack> getAttacksBySeqNo(int seqNo)
    {
        return configCache.get_Attack_Seq(seqNo.ToString());
    }

    /// <summary>
    /// Cache lookup keyed by the sequence number's text.
    /// </summary>
    public LiteList<StageMonster> getStageMonsterBySeqNo(int seqNo)
    {
        return configCache.get_StageMonster_seq(seqNo.ToString());
    }

    public VIPRight getVipRightByLevelAndMallEntry(int level, int mall_entry)
    {
        // Composite cache keys join the fields with "_", so level 1 with entry 23 ("1_23") and
        // level 12 with entry 3 ("12_3") stay apart.
        LiteList<VIPRight> notes = configCache.get_VIPRight_level_And_mall_entry(level.ToString() + "_" + mall_entry.ToString());
        // Only the first row stored under the composite key is used; null when the key is absent
        // or its list is empty.
        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    /// <summary>
    /// True when at least one refine row exists for the equipment entry; false for no list or an
    /// empty one.
    /// </summary>
    public bool GetEquipRefine(int equipmentEntry)
    {
        LiteList<EquipRefine> _LiteList = configCache.get_EquipRefine_equipmentEntry(equipmentEntry.ToString());

        if (_LiteList == null)
        {
            return false;
        }

        if (_LiteList.Count > 0)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Enum keys use the member's name from ToString, not its numeric value.
    /// </summary>
    public LiteList<EquipStrengthenCost> GetEquipStrengthenCostByEquipmentType(EquipmentType _type)
    {
        return configCache.get_EquipStrengthenCost_equipmentType(_type.ToString());
    }

    public LiteList<EquipStrengthen> GetEquipStrengthenByEquipmentEntry(int equipmentEntry)
    {
        return configCache.get_EquipStrengthen_equipmentEntry(equipmentEntry.ToString());
    }

    public LiteList<EquipRefineCost> GetEquipRefineCostByEquipmentEntry(int equipmentEntry)
    {
        return configCache.get_EquipRefineCost_equipmentEntry(equipmentEntry.ToString());
    }

    public LiteList<EquipRefine> GetEquipRefineByEquipmentEntry(int equipmentEntry)
    {
        return configCache.get_EquipRefine_equipmentEntry(equipmentEntry.ToString());
    }

    public LiteList<EquipEvolCost> GetEquipEvolCostByEquipmentType(EquipmentType _type)
    {
        return configCache.get_EquipEvolCost_equipmentType(_type.ToString());
    }

    /// <summary>
    /// The key puts the type first, then the level, while the parameters come in the opposite
    /// order.
    /// </summary>
    public EquipStrengthenCost GetEquipStrengthenCost(int _Lev, EquipmentType _type)
    {
        LiteList<EquipStrengthenCost> notes = configCache.get_EquipStrengthenCost_equipmentType_And_level(_type.ToString() + "_" + _Lev.ToString());
        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    /// <summary>
    /// The key is entry then refine level, the reverse of the parameter order.
    /// </summary>
    public EquipRefineCost GetEquipRefineCost(int _Lev, int _equipEntry)
    {
        LiteList<EquipRefineCost> notes = configCache.get_EquipRefineCost_equipmentEntry_And_refineLv(_equipEntry.ToString() + "_" + _Lev.ToString());
        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    /// <summary>
    /// The key is entry then evolution level, the reverse of the parameter order.
    /// </summary>
    public EquipEvol GetEquipEvol(int _evolLev,int _equipEntry)
    {
        LiteList<EquipEvol> notes = configCache.get_EquipEvol_equipmentEntry_And_evolLv(_equipEntry.ToString() + "_" + _evolLev.ToString());
        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    /// <summary>
    /// The key is the type's name followed by the evolution level.
    /// </summary>
    public EquipEvolCost GetEquipEvolCost(EquipmentType _type,int _evoLev)
    {
        LiteList<EquipEvolCost> notes = configCache.get_EquipEvolCost_equipmentType_And_evolLv(_type.ToString() + "_" + _evoLev.ToString());
        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    /// <summary>
    /// The three-part key is entry, evolution level, stage level; for example, entry 5, evolution
    /// 2, stage 1 gives "5_2_1".
    /// </summary>
    public EquipEvolStage GetEquipEvolStage(int _evolLev,int _stageLev,int _equipEntry)
    {
        LiteList<EquipEvolStage> notes = configCache.get_EquipEvolStage_equipmentEntry_And_evolLv_And_stageLevel(_equipEntry.ToString() + "_" + _evolLev.ToString() + "_" + _stageLev.ToString());

        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    /// <summary>
    /// The key is the type's name, evolution level and stage level, joined with "_".
    /// </summary>
    public EquipEvolStageCost GetEquipEvolStageCost(EquipmentType _type,int _evolLev,int _stageLv)
    {
        LiteList<EquipEvolStageCost> notes = configCache.get_EquipEvolStageCost_equipmentType_And_evolLv_And_stageLevel(_type.ToString() + "_" + _evolLev.ToString() + "_" + _stageLv.ToString());

        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    public LiteList<Cfg.Weapon> getWeaponByOriginal(int originalId)
    {
        return configCache.get_Weapon_originalId(originalId.ToString());
    }

    /// <summary>
    /// First weapon row for the original id at the given evolution level, or null.
    /// </summary>
    public Cfg.Weapon getWeaponByOriginalAndEvoLev(int originalId, int EvoLev)
    {
        LiteList<Cfg.Weapon> notes = configCache.get_Weapon_originalId_And_evolLv(originalId.ToString() + "_" + EvoLev.ToString());
        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    public LiteList<WeaponLevel> getWeaponLevels(int weaponEntry)
    {
        return configCache.get_WeaponLevel_weaponEntry(weaponEntry.ToString());
    }

    /// <summary>
    /// First level row for the weapon entry and level, or null.
    /// </summary>
    public WeaponLevel getWeaponLevel(int weaponEntry, int level)
    {
        LiteList<WeaponLevel> notes = configCache.get_WeaponLevel_weaponEntry_And_level(weaponEntry.ToString() + "_" + level.ToString());

        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    /// <summary>
    /// First myth row for the template and level, or null.
    /// </summary>
    public WeaponMyth getWeaponMythByLevel(int templateId, int level)
    {
        LiteList<WeaponMyth> notes = configCache.get_WeaponMyth_mythTemplateId_And_level(templateId.ToString() + "_" + level.ToString());

        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    public LiteList<Talk> getTalkingBySeqNo(int seq)
    {
        return configCache.get_Talk_SeqNo(seq.ToString());
    }


    #region CardGroup
    public LiteList<CardGroup> getCardGroups(int _cardEntry)
    {
        return configCache.get_CardGroup_cardEntry(_cardEntry.ToString());
    }
    #endregion
    /// <summary>
    /// Scans the card's evolution rows in cache order and returns the first one whose auto-skill
    /// slot (1, 2 or 3) holds an entry above zero. Any other index value returns null.
    /// </summary>
    public CardEvol getCardUnLockAutoSkill(int CardEntry, int index)
    {
        LiteList<CardEvol> _cardEntryList;
        _cardEntryList = configCache.get_CardEvol_cardEntry(CardEntry.ToString());
        for (int i = 0; i < _cardEntryList.Count; i++)
        {
            CardEvol cardEvol = _cardEntryList[i];
            if (cardEvol.cardEntry == CardEntry)
            {
                if (index == 1)
                {
                    if (cardEvol.autoSkill1Entry > 0)
                    {
                        return cardEvol;
                    }
                }
                else if (index == 2)
                {
                    if (cardEvol.autoSkill2Entry > 0)
                    {
                        return cardEvol;
                    }
                }
                else if (index == 3)
                {
                    if (cardEvol.autoSkill3Entry > 0)
                    {
                        return cardEvol;
                    }
                }
            }
        }
        return null;
    }

    #region CardEvol
    /// <summary>
    /// First evolution row for the card and level, or null.
    /// </summary>
    public CardEvol getCardEvol(int cardEntry, int evolLevel)
    {
        LiteList<CardEvol> notes = configCache.get_CardEvol_cardEntry_And_evoLevel(cardEntry.ToString() + "_" + evolLevel.ToString());
        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }
    #endregion

    #region JobLevel
    /// <summary>
    /// The four-part key ends with the weapon type's enum name, so level 10, rarity 3, evolution 1
    /// give "10_3_1_" followed by that name.
    /// </summary>
    public JobLevel getJobLevel(int level, int rarity, int evolLevel, WeaponType weaponType)
    {
        LiteList<JobLevel> notes = configCache.get_JobLevel_level_And_rarity_And_evoLevel_And_weaponType(level.ToString() + "_" + rarity.ToString() + "_" + evolLevel.ToString() + "_" + weaponType.ToString());
        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }
    #endregion

    #region SelveVan
    /// <summary>
    /// Checks one requirement: None passes, and each listed type compares needNum with its own
    /// stat. For example, Attack with need 30 and extraAtk 25 fails. A type value not listed here
    /// passes.
    /// </summary>
    private bool selveVanRequiredAvalible(SelveVanAddType type, int needNum, int extraAtk, int extraDef, int extraHit, int extraHp, int extraAgi)
    {
        if (type == SelveVanAddType.SelveVanAddTypeNone)
        {
            return true;
        }

        if (type == SelveVanAddType.SelveVanAddTypeAttack && extraAtk < needNum)
        {
            return false;
        }

        if (type == SelveVanAddType.SelveVanAddTypeDefence && extraDef < needNum)
        {
            return false;
        }

        if (type == SelveVanAddType.SelveVanAddTypeHit && extraHit < needNum)
        {
            return false;
        }

        if (type == SelveVanAddType.SelveVanAddTypeHP && extraHp < needNum)
        {
            return false;
        }

        if (type == SelveVanAddType.SelveVanAddTypeAgility && extraAgi < needNum)
        {
            return false;
        }

        return true;
    }

    public LiteList<SelveVanExtra> getSelveVanByCardEntry(int cardEntry)
    {
        return configCache.get_SelveVanExtra_cardEntry(cardEntry.ToString());
    }

    /// <summary>
    /// Keeps the card's rows whose two requirements are met and whose needLev is at most cardLevel.
    /// Rows with both types None are dropped. An empty list, not null, is returned when the card
    /// has no rows.
    /// </summary>
    public LiteList<SelveVanExtra> getSelveVanExtraList(int cardLevel, int cardEntry, int extraAtk, int extraDef, int extraHit, int extraHp, int extraAgi)
    {
        LiteList<SelveVanExtra> moFunsEffective = new LiteList<SelveVanExtra>();
        LiteList<SelveVanExtra> moFuns = getSelveVanByCardEntry(cardEntry);

        if (moFuns == null)
        {
            return moFunsEffective;
        }

        for (int i = 0; i < moFuns.Count; ++i)
        {
            SelveVanExtra selveVan = moFuns[i];
            if (selveVan.selveVanAddType1 == SelveVanAddType.SelveVanAddTypeNone && selveVan.selveVanAddType2 == SelveVanAddType.SelveVanAddTypeNone)
            {
                continue;
            }

            if (selveVanRequiredAvalible(selveVan.selveVanAddType1, selveVan.needNum1, extraAtk, extraDef, extraHit, extraHp, extraAgi)
                && selveVanRequiredAvalible(selveVan.selveVanAddType2, selveVan.needNum2, extraAtk, extraDef, extraHit, extraHp, extraAgi)
                && selveVan.needLev <= cardLevel)
            {
                moFunsEffective.Add(selveVan);
            }
        }

        return moFunsEffective;
    }

    /// <summary>
    /// First Combo row with the weapon type and level gives the count; 2 is returned when none
    /// matches.
    /// </summary>
    public int getComboNum(WeaponType weaponType, int comboLevel)
    {
        ArrayList combos = getList<Combo>();
        foreach (Combo combo in combos)
        {
            if (combo.weaponType == weaponType && combo.level == comboLevel)
            {
                return combo.comboNum;
            }
        }
        return 2;
    }
    #endregion

    /// <summary>
    /// Scans the full DropTable list instead of the cache and keeps rows of the template flagged
    /// isMustDrop.
    /// </summary>
    public LiteList<DropTable> GetMustDropsBuyTemplate(int template)
    {
        LiteList<Cfg.DropTable> ll = new LiteList<Cfg.DropTable>();
        ArrayList dts = getList<DropTable>();
        foreach (DropTable dt in dts)
        {
            if (dt.template != template)
                continue;
            if (dt.isMustDrop)
            {
                ll.Add(dt);
            }
        }
        return ll;
    }

    /// <summary>
    /// Returns null for an unknown template. With showAll it hands back the cache's own list;
    /// otherwise it returns a new list of the isMustShow rows.
    /// </summary>
    public LiteList<DropTable> GetDropTables(int template, bool showAll = false)
    {
        LiteList<DropTable> dts = configCache.get_DropTable_template(template.ToString());
        if (dts == null)
            return null;
        if (showAll)
            return dts;
        LiteList<DropTable> ret = new LiteList<DropTable>();
        foreach(DropTable dt in dts)
        {
            if (dt.isMustShow)
                ret.Add(dt);
        }
        return ret;
    }

    /// <summary>
    /// Weighted index pick: Random.Range with ints excludes the upper bound, so rand lies in [0,
    /// total). With weights [10,30,60] and rand 25: slot 0 covers 0–9 and slot 1 covers 10–39, so
    /// the result is 1. If no slot matches, the result is 0.
    /// </summary>
    int RandomIndexWight(LiteList<int> weights)
    {
        int weight_count = 0;
        for (int i = 0; i < weights.Count; i++)
        {
            int weight = weights[i];
            weight_count += weight;
        }

        int rand = UnityEngine.Random.Range(0, weight_count);
        int sum_weigth = 0;
        for (int i = 0; i < weights.Count; i++)
        {
            if (weights[i] + sum_weigth > rand)
                return i;
            sum_weigth += weights[i];
        }
        return 0;
    }

    /// <summary>
    /// Returns every must-drop row of the template, plus one row rolled by weight from all of the
    /// template's rows. Must-drop rows also take part in the roll, so one can appear twice. A
    /// template with no rows gives an empty list.
    /// </summary>
    public LiteList<DropTable> getDropsByTemplate(int templateId)
    {
        LiteList<DropTable> notes = new LiteList<DropTable>();
        LiteList<DropTable> notes_weight = new LiteList<DropTable>();
        LiteList<int> weights = new LiteList<int>();
        ArrayList notes_all = getList<DropTable>();
        foreach (DropTable note_s in notes_all)
        {
            if (note_s.template != templateId)
                continue;
            if (note_s.isMustDrop)
                notes.Add(note_s);
            notes_weight.Add(note_s);
            weights.Add(note_s.weight);
        }
        if (weights.Count == 0)
        {
            return notes;
        }
        int index = RandomIndexWight(weights);
        if (index >= 0 && index < notes_all.Count)
        {
            notes.Add(notes_weight[index]);
        }
        return notes;
    }

    /// <summary>
    /// The first result is a must-drop row when the template has one; otherwise it is the weighted
    /// pick. It is null only when the template has no rows.
    /// </summary>
    public DropTable getDropByTemplate(int templateId)
    {
        LiteList<DropTable> dts = getDropsByTemplate(templateId);
        if (dts.Count > 0)
            return dts[0];
        return null;
    }

    /// <summary>
    /// A Weaken row names three chain heads, and each chain is followed through
    /// WeakenStage.nextEntry. It returns the stage's position inside its chain, 0 for the head; for
    /// a chain 101→102→103 and stage 103, the result is 2. It returns -1 when no chain holds the
    /// stage. The position does not say which of the three chains matched.
    /// </summary>
    public int Find_Stage_Sub_Index_ByWeaken(int weaken_entry, int stage_entry)
    {
        var weakenNote = getByEntry<Weaken>(weaken_entry);
        int[] stage_list = { weakenNote.stage1, weakenNote.stage2, weakenNote.stage3 };
        for (int i = 0; i < stage_list.Length; i++)
        {
            int index = -1;

            int sub_index = 0;
            int stage_first = stage_list[i];
            var stageNote = getByEntry<WeakenStage>(stage_first);
            var stageChildNote = getByEntry<WeakenStage>(stageNote.nextEntry);
            if (stageNote.entry == stage_entry)
            {
                index = sub_index;
                return index;
            }
            sub_index++;
            while (stageChildNote != null)
            {
                stageNote = stageChildNote;
                stageChildNote = getByEntry<WeakenStage>(stageNote.nextEntry);
                if (stageNote.entry == stage_entry)
                {
                    index = sub_index;
                    return index;
                }
                sub_index++;
            }
        }
        return -1;
    }

    /// <summary>
    /// Builds back-links that the data only stores forward: each task's next task gets prevEntry
    /// set to that task. It needs the entry map filled. If two tasks name the same next task, the
    /// later one in list order wins.
    /// </summary>
    void FixTaskPrevEntry()
    {
        var tasks = getList<Cfg.Task>();
        foreach (Cfg.Task task in tasks)
        {
            var nextTask = getByEntry<Task>(task.nextEntry);
            if (nextTask != null)
            {
                nextTask.prevEntry = task.entry;
            }
        }
    }

    /// <summary>
    /// Same back-linking for weapons, through evolEntry into evolPrevEntry.
    /// </summary>
    void FixWeaponPrevEntry()
    {
        var weapons = getList<Cfg.Weapon>();
        foreach (Cfg.Weapon weapon in weapons)
        {
            var evolWeapon = getByEntry<Cfg.Weapon>(weapon.evolEntry);
            if (evolWeapon != null)
            {
                evolWeapon.evolPrevEntry = weapon.entry;
            }
        }
    }

    /// <summary>
    /// Same back-linking for talents, through nextEntry into prevEntry.
    /// </summary>
    void FixTalentPrevEntry()
    {
        var nts = getList<Cfg.Talent>();
        foreach (Cfg.Talent nt in nts)
        {
            var nextTalent = getByEntry<Talent>(nt.nextEntry);
            if (nextTalent != null)
            {
                nextTalent.prevEntry = nt.entry;
            }
        }
    }

    /// <summary>
    /// The key is the item entry followed by the drop type's enum name.
    /// </summary>
    public LiteList<ItemGuild> getItemGuides(int _itemEntry,DropType dropType)
    {
        return configCache.get_ItemGuild_itemEntry_And_itemType(_itemEntry.ToString() + "_" + dropType.ToString());
    }

    public LiteList<Cfg.Tutorial> GetTutorials(int template)
    {
        return configCache.get_Tutorial_templateId(template.ToString());
    }

    public LiteList<DuoBao> GetDuobaoByTemplateId(int templateId)
    {
        return configCache.get_DuoBao_templateId(templateId.ToString());
    }

    /// <summary>
    /// Linear scan for the first cost row with both depth and level; null if there is none.
    /// </summary>
    public TalentCost GetTalentCost(int depth, int level)
    {
        foreach (TalentCost _tal in I.getList<TalentCost>())
        {
            if (_tal.depth == depth && _tal.level == level)
                return _tal;
        }
        return null;
    }

    public AutoSkillCost GetAutoSkillEvolCostByEntryAndLevel(int autoEntry, int level)
    {
        LiteList<AutoSkillCost> notes = configCache.get_AutoSkillCost_autoEntry_And_level(autoEntry.ToString() + "_" + level.ToString());

        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    /// <summary>
    /// Two-step lookup: the cost row for the skill and level gives asSkillEntry, which is then
    /// found among the ActionSkill rows. A missing ActionSkill is logged and null is returned.
    /// </summary>
    public ActionSkill GetAutoSkillByEntryAndLevel(int autoEntry, int level)
    {
        LiteList<AutoSkillCost> notes = configCache.get_AutoSkillCost_autoEntry_And_level(autoEntry.ToString() + "_" + level.ToString());

        if (notes != null && notes.Count > 0)
        {
            var skileNote = getByEntry<ActionSkill>(notes[0].asSkillEntry);
            if(skileNote == null)
                Debug.LogError(string.Format("AutoSkillCost Error Can't Find ActionSkill entry:{0} level:{1}", autoEntry, level));
            return skileNote;
        }
            
        return null;
    }

    public GuildCallBoss GetGuildCallBossByGuildLevel(int level)
    {
        LiteList<GuildCallBoss> notes = configCache.get_GuildCallBoss_guildLevel(level.ToString());
        if (notes != null && notes.Count > 0)
            return notes[0];
        return null;
    }

    /// <summary>
    /// First row for the player level and opponent index, or null.
    /// </summary>
    public GroupPvP GetGroupPVPByPlayerLvAndOppoIndex(int level, int oppoIndex)
    {
        LiteList<GroupPvP> notes = configCache.get_GroupPvP_playerLv_And_oppoIndex(level.ToString() + "_" + oppoIndex.ToString());

        if (notes != null && notes.Count > 0)
            return notes[0];

        return null;
    }

    /// <summary>
    /// Mask words from the MaskWord table, built on first use and kept afterwards, so a later
    /// reload of the tables does not refresh them.
    /// </summary>
    LiteList<string> m_maskwords;
    void checkMaskWord()
    {
        if (m_maskwords == null)
        {
            m_maskwords = new LiteList<string>();
            var maskWords = getList<MaskWord>();
            foreach (MaskWord maskWord in maskWords)
            {
                m_maskwords.Add(maskWord.key);
            }
        }
    }

    /// <summary>
    /// Masks the input, drops characters the label's font cannot draw, then tests the forbidden
    /// characters in list order. The first one found is returned through invalidStr with false.
    /// </summary>
    public bool CheckUserNameValid(UIInput input, out string invalidStr)
    {
        invalidStr = string.Empty;
        // Besides symbols, the list bans the space, comma and both quote marks in names.
        char[] invalidChars = { '$','#','@','*','%','^','&',':',';',' ',',','\'','"'};

        string inputStr = GetMaskWord(input);
        if (input.label != null)
        {
            inputStr = trimNotExistChar(input.label.bitmapFont, inputStr);
        }
        for (int i = 0; i < invalidChars.Length; i++)
        {
            int index = inputStr.IndexOf(invalidChars[i]);
            if (index >= 0)
            {
                invalidStr = invalidChars[i].ToString();
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Same pipeline as CheckUserNameValid, but only '*' is rejected.
    /// </summary>
    public bool CheckContentValid(UIInput input, out string invalidStr)
    {
        invalidStr = string.Empty;
        char[] invalidChars = { '*'};

        string inputStr = GetMaskWord(input);
        if (input.label != null)
        {
            inputStr = trimNotExistChar(input.label.bitmapFont, inputStr);
        }
        for (int i = 0; i < invalidChars.Length; i++)
        {
            int index = inputStr.IndexOf(invalidChars[i]);
            if (index >= 0)
            {
                invalidStr = invalidChars[i].ToString();
                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Runs each mask word over the text in table order, each pass working on the result of the one
    /// before.
    /// </summary>
    public string GetMaskWord(string text)
    {
        checkMaskWord();

        string result = text;
        for (int i = 0; i < m_maskwords.Count; i++)
        {
            result = StrFinder.GetOccurences(m_maskwords[i], result);
        }
        return result;
    }

    /// <summary>
    /// Masks input.value, then also removes characters the label's font lacks.
    /// </summary>
    public string GetMaskWord(UIInput input)
    {
        checkMaskWord();

        string result = input.value;
        for (int i = 0; i < m_maskwords.Count; i++)
        {
            result = StrFinder.GetOccurences(m_maskwords[i], result);
        }
        if (input.label != null)
        {
            result = trimNotExistChar(input.label.bitmapFont,result);
        }
        return result;
    }

    /// <summary>
    /// Keeps only characters the font's dynamic font can render; a null font returns the input
    /// unchanged.
    /// </summary>
    public static string trimNotExistChar(UIFont font,string inputStr)
    {
        if (font == null)
            return inputStr;
        StringBuilder result = new StringBuilder();
        foreach (char c in inputStr)
        {
            if (font.dynamicFont.HasCharacter(c))
                result.Append(c);
        }
        return result.ToString();
    }
    static string _lang;
    /// <summary>
    /// Re-reads PlayerPrefs on every get. With no stored value, the editor uses zh-CN and a device
    /// asks a Java helper, turning underscores into hyphens (so "zh_HK" becomes "zh-HK" and then
    /// "zh-TW"). Other Chinese tags map to zh-CN, anything else to "en", and "en" then to "zh-TW".
    /// The computed default is not saved. A stored value is returned as stored, without this
    /// mapping.
    /// </summary>
    public static string lang
    {
        get
        {
            _lang = PlayerPrefs.GetString("lang");
            if (string.IsNullOrEmpty(_lang))
            {
                if (Application.isEditor)
                    _lang = "zh-CN";
                else
                {
                    AndroidJavaClass plugin = new AndroidJavaClass("com.obtaVo.utily.Utility");

                    _lang = plugin.CallStatic<string>("getLang");

                    _lang = _lang.Replace("_", "-");
                }
                if (_lang == "zh-HK")
                {
                    _lang = "zh-TW";
                }
                else if (_lang == "zh-SG")
                {
                    _lang = "zh-CN";
                }
                else if (_lang == "zh-TW" || _lang == "zh-CN" || _lang == "en")
                {

                }
                else if (_lang.Contains("zh"))
                {
                    _lang = "zh-CN";
                }
                else
                {
                    _lang = "en";
                }
                //目前配置文件里没做en过滤
                if (_lang == "en")
                {
                    _lang = "zh-TW";
                }
            }
            return _lang;
        }
        // Saves only a non-null value that differs from the last one read or set.
        set
        {
            if (_lang != value && value != null)
            {
                _lang = value;
                PlayerPrefs.SetString("lang", _lang);
                PlayerPrefs.Save();
            }
        }
    }
    /// <summary>
    /// Applies text for the current language: zh-TW copies the zh_tw_ fields and "en" goes to
    /// fixLang_en. Other values leave the rows as loaded. "en" can arrive here only as a stored
    /// value, since the default path maps it to zh-TW.
    /// </summary>
    void FixLang()
    {
        if (lang == "zh-TW")
        {
            fixLang_zh_TW();
        }
        else if (lang == "en")
        {
            fixLang_en();
        }
    }

    /// <summary>
    /// Overwrites display fields in place with their zh_tw_ versions, table by table. The loaded
    /// text is lost, so returning to the loaded language needs a fresh load. It runs before
    /// configCache.Setup.
    /// </summary>
    void fixLang_zh_TW()
    {
        var ecss = getList<ErrCode>();
        foreach (ErrCode ecs in ecss)
        {
            ecs.text = ecs.zh_tw_text;
        }

        var wds = getList<Word>();
        foreach (Word wd in wds)
        {
            wd.CN = wd.zh_tw_CN;
        }

        // Talent rows swap both name and desc.
        var tals = getList<Talent>();
        foreach (Talent tal in tals)
        {
            tal.name = tal.zh_tw_name;
            tal.desc = tal.zh_tw_desc;
        }

        var tas = getList<TalentGroup>();
        foreach (TalentGroup ta in tas)
        {
            ta.name = ta.zh_tw_name;
        }

        var ars = getList<Area>();
        foreach (Area ar in ars)
        {
            ar.name = ar.zh_tw_name;

        }

        var locs = getList<Location>();
        foreach (Location loc in locs)
        {
            loc.name = loc.zh_tw_name;
        }

        var qs = getList<Quest>();
        foreach (Quest q in qs)
        {
            q.name = q.zh_tw_name;
            q.desc = q.zh_tw_desc;
        }

        var sms = getList<SubMission>();
        foreach (SubMission sm in sms)
        {
            sm.name = sm.zh_tw_name;
        }

        // Talk rows swap the speaker name and the spoken content.
        var tks = getList<Talk>();
        foreach (Talk tk in tks)
        {
            tk.talkName = tk.zh_tw_talkName;
            tk.content = tk.zh_tw_content;
        }

        var ols = getList<OpenLevel>();
        foreach (OpenLevel ol in ols)
        {
            ol.systemName = ol.zh_tw_systemName;
        }

        var asks = getList<ActionSkill>();
        foreach (ActionSkill ask in asks)
        {
            ask.name = ask.zh_tw_name;
            ask.description = ask.zh_tw_description;
        }

        var padsks = getList<PassiveSkill>();
        foreach (PassiveSkill padsk in padsks)
        {
            padsk.name = padsk.zh_tw_name;
            padsk.description = padsk.zh_tw_description;
        }

        var auss = getList<AutoSkill>();
        foreach (AutoSkill aus in auss)
        {
            aus.name = aus.zh_tw_name;
            aus.desc = aus.zh_tw_desc;
        }

        var ts = getList<Task>();
        foreach (Task t in ts)
        {
            t.dropDescription = t.zh_tw_dropDescription;
        }

        // Random-name parts swap surname and middle name, so generated names follow the language.
        var pss = getList<PlayerRandomName>();
        foreach (PlayerRandomName ps in pss)
        {
            ps.surName = ps.zh_tw_surName;
            ps.middleName = ps.zh_tw_middleName;
        }

        var tls = getList<Cfg.Tutorial>();
        foreach (Cfg.Tutorial tl in tls)
        {
            tl.talkText = tl.zh_tw_talkText;
        }

        var ans = getList<ArenaNPC>();
        foreach (ArenaNPC an in ans)
        {
            an.npc_name = an.zh_tw_npc_name;
        }

        var wzs = getList<WenZhang>();
        foreach (WenZhang wz in wzs)
        {
            wz.name = wz.zh_tw_name;
            wz.description = wz.zh_tw_description;
        }

        var tgs = getList<TutorialGroup>();
        foreach (TutorialGroup tg in tgs)
        {
            tg.newName = tg.zh_tw_newName;
            tg.desc = tg.zh_tw_desc;
        }

        //title
        var tis = getList<Title>();
        foreach (Title ti in tis)
        {
            ti.name = ti.zh_tw_name;
            ti.description = ti.zh_tw_description;
        }

        // weapon
        var wes = getList<Cfg.Weapon>();
        // Weapon rows swap their name and description.
        foreach (Cfg.Weapon we in wes)
        {
            we.name = we.zh_tw_name;
            we.description = we.zh_tw_description;
        }

        var its = getList<Item>();
        foreach (Item it in its)
        {
            it.name = it.zh_tw_name;
            it.description = it.zh_tw_description;
        }
        // Card rows carry three text fields, all swapped.
        var cds = getList<Card>();
        foreach (Card cd in cds)
        {
            cd.name = cd.zh_tw_name;
            cd.description = cd.zh_tw_description;
            cd.description2 = cd.zh_tw_description2;
        }

        var ms = getList<Cfg.Monster>();
        foreach (Cfg.Monster m in ms)
        {
            m.name = m.zh_tw_name;
        }

        var css = getList<CardGroup>();
        foreach (CardGroup cs in css)
        {
            cs.name = cs.zh_tw_name;
            cs.description = cs.zh_tw_description;
        }

        var ess = getList<Equipment>();
        foreach (Equipment es in ess)
        {
            es.name = es.zh_tw_name;
            es.description = es.zh_tw_description;
        }

        var gfs = getList<GroupFight>();
        foreach (GroupFight gf in gfs)
        {
            gf.name = gf.zh_tw_name;
            gf.desc = gf.zh_tw_desc;
        }

        // Adventure rows swap only their text field.
        var aes = getList<Adventure>();
        foreach (Adventure ae in aes)
        {
            ae.text = ae.zh_tw_text;
        }
    }

    /// <summary>
    /// Leaves every row as loaded.
    /// </summary>
    void fixLang_en()
    {

    }
}
