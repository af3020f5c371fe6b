/*
 * Finds game assets by name. Each category maps to a folder under Unity's Resources, or to a named
 * asset bundle held by AssetBundleManager when SettingData.useAssetBundle is set. Requests in
 * Resources mode go through Load<T>, which keeps every result in resourceCache keyed by path;
 * requests in bundle mode bypass that cache. Characters and spells pick a subfolder or bundle by
 * matching the lowercased model id against fixed prefix lists. isIgnoreRes tests names against the
 * character list, the "spell_" prefix and three fixed bundle names.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class ResourceManager : Singleton<ResourceManager>
{
    public ResourceManager()
    {
    }

    /// <summary>
    /// Holds each Resources.Load result under its full path, including null results for missing
    /// assets, so each path is looked up in Resources only once; nothing here removes entries.
    /// </summary>
    Dictionary<string, UnityEngine.Object> resourceCache = new Dictionary<string, UnityEngine.Object>();

    /// <summary>
    /// Prefixes are tested first to last, so "monster_boss" must stay ahead of "monster" or boss
    /// ids would land in the monster folder.
    /// </summary>
    private static string[] character_prefab_paths = { "monster_boss", "monster", "assassin", "bow", "knight", "mage", "saint", "scene", "swordman" };
    /// <summary>
    /// Same first-match order as the character list; ids that match none of these go to "misc".
    /// </summary>
    private static string[] spell_prefab_paths = { "monster_boss", "monster", "axe", "bow", "dagger", "hammer", "spear", "staff", "sword" };

    public Texture LoadLangTexture(string name)
    {
        // For lang "en" and name "title", this loads "GUI/Local/en/title".
        string spritePath = "GUI/Local/" + ConfigManager.lang + "/" + name;
        return Load<Texture>(spritePath);
    }

    public T Load<T>(string path) where T : UnityEngine.Object
    {
        // Check object cache
        if (!resourceCache.ContainsKey(path))
            resourceCache[path] = Resources.Load<T>(path);
        return (T)resourceCache[path];
    }

    /// <summary>
    /// True when resName equals a character subfolder exactly, starts with "spell_", or is
    /// "Effect", "Voice" or "Talk". These match bundle names the loaders below pass to
    /// AssetBundleManager; "Sound", "Music", "Weapon" and "Animations" are not among them.
    /// </summary>
    public static bool isIgnoreRes(string resName) 
    {
        foreach(string path in character_prefab_paths)
        {
            if(path == resName) return true;
        }

        if(resName.StartsWith("spell_")) return true;
        if(resName == "Effect" || resName == "Voice" || resName == "Talk") return true;

        return false;
    }

    //角色
    string getCharacterPrefabSubPath(string modelId)
    {
        // Returns the first prefix the lowercased id starts with; for example "Knight_01" gives
        // "knight". With no match it returns null.
        for (var i = 0; i < ResourceManager.character_prefab_paths.Length; i++)
        {
            if (modelId.ToLower().StartsWith(character_prefab_paths[i]))
            {
                return character_prefab_paths[i];
            }
        }
        return null;
    }

    public UnityEngine.Object LoadPlayerPrefab(string modelId)
    {
        // subPath serves as the bundle name in bundle mode and as the folder under Character/
        // otherwise.
        var subPath = getCharacterPrefabSubPath(modelId);
        if (SettingData.useAssetBundle)
        {
            // The bundle is loaded before the lookup, which uses the same key; the asset inside
            // the bundle is found by the full modelId.
            AssetBundleManager.I.LoadAssetFromBytes(subPath);
            return AssetBundleManager.I.assetBundles[subPath].Load(modelId, typeof(GameObject));
        }
        else
        {
            // A null subPath concatenates as empty, giving "Character//" followed by the id.
            string prefabPath = "Character/" + subPath + "/" + modelId;
            return Load<UnityEngine.Object>(prefabPath);
        }
    }

    //UI
    public UnityEngine.Object LoadUIPanel(string modelId)
    {
        var prefabPath = "GUI/Panels/" + modelId;
        return Load<UnityEngine.Object>(prefabPath);
    }

    public UnityEngine.Object LoadUIPrefab(string modelId)
    {
        var prefabPath = "GUI/Prefabs/" + modelId;
        return Load<UnityEngine.Object>(prefabPath);
    }

    public UnityEngine.Material LoadUIMaterial(string material)
    {
        var prefabPath = "GUI/Material/" + material;
        return Load<UnityEngine.Material>(prefabPath);
    }

    public UnityEngine.Texture LoadUITexture(string material)
    {
        var prefabPath = "GUI/Texture/" + material;
        return Load<UnityEngine.Texture>(prefabPath);
    }

    string getSpellPrefabSubPath(string modelId)
    {
        // "Sword_Slash" lowercases to "sword_slash" and returns "sword"; an id such as "fireball"
        // matches nothing and returns "misc".
        for (var i = 0; i < ResourceManager.spell_prefab_paths.Length; i++)
        {
            if (modelId.ToLower().StartsWith(spell_prefab_paths[i]))
            {
                return spell_prefab_paths[i];
            }
        }
        return "misc";
    }

    //スペル
    public SpellData LoadSpell(string modelId)
    {
        var subPath = getSpellPrefabSubPath(modelId);
        if (SettingData.useAssetBundle)
        {
            // Spell bundles carry a "spell_" prefix, for example "spell_sword", which is the
            // prefix isIgnoreRes tests for.
            var bundleName = "spell_" + subPath;
            AssetBundleManager.I.LoadAssetFromBytes(bundleName);
            return (SpellData)AssetBundleManager.I.assetBundles[bundleName].Load(modelId, typeof(SpellData));
        }
        else
        {
            // Resources mode uses the bare subfolder, for example "Spell/sword/Sword_Slash".
            string prefabPath = "Spell/" + subPath + "/" + modelId;
            return Load<SpellData>(prefabPath);
        }
    }

    //武器
    public UnityEngine.Object LoadWeaponPrefab(string modelId)
    {
        if (SettingData.useAssetBundle)
        {
            // All weapons share one bundle named "Weapon"; in Resources mode they sit directly
            // under Weapon/.
            AssetBundleManager.I.LoadAssetFromBytes("Weapon");
            return AssetBundleManager.I.assetBundles["Weapon"].Load(modelId, typeof(GameObject));
        }
        else
        {
            string prefabPath = "Weapon/" + modelId;
            return Load<UnityEngine.Object>(prefabPath);
        }
    }

    //モデル
    public UnityEngine.Object LoadModelPrefab(string name)
    {
        var prefabPath = "Model/" + name;
        return Load<UnityEngine.Object>(prefabPath);
    }

    //トラップ
    public UnityEngine.Object LoadBreakablePrefab(string name)
    {
        var prefabPath = "Breakable/" + name;
        return Load<UnityEngine.Object>(prefabPath);
    }

    //トリガー
    public UnityEngine.Object LoadTriggerPrefab(string name)
    {
        return Load<UnityEngine.Object>("Trigger/" + name);
    }

    //雑物
    public UnityEngine.Object LoadMiscPrefab(string name)
    {
        return Load<UnityEngine.Object>("Misc/" + name);
    }

    //カメラアニメ
    public UnityEngine.Object LoadCameraAnimePrefab(string name)
    {
        return Load<UnityEngine.Object>("CameraAnime/" + name);
    }

    //エフェクト
    public UnityEngine.Object LoadEffectPrefab(string name)
    {
        if (SettingData.useAssetBundle)
        {
            AssetBundleManager.I.LoadAssetFromBytes("Effect");
            return AssetBundleManager.I.assetBundles["Effect"].Load(name, typeof(GameObject));
        }
        else
        {
            return Load<UnityEngine.Object>("Effect/" + name);
        }
    }

    //武器効果
    public UnityEngine.Object LoadWeaponEffectPrefab(string name)
    {
        return Load<UnityEngine.Object>("WeaponEffect/" + name);
    }

    public UnityEngine.Object LoadSkyBoxPrefab(string name)
    {
        return Load<UnityEngine.Object>("SkyBox/" + name);
    }

    //效果音
    public AudioClip LoadSoundPrefab(string name)
    {
        if (SettingData.useAssetBundle)
        {
            AssetBundleManager.I.LoadAssetFromBytes("Sound");
            // The object loaded from the bundle is cast to AudioClip; the sound, music, voice and
            // talk loaders differ only in bundle and folder name.
            return (AudioClip)AssetBundleManager.I.assetBundles["Sound"].Load(name, typeof(AudioClip));
        }
        else
        {
            return Load<AudioClip>("Sound/" + name);
        }
    }

    //BGM
    public AudioClip LoadMusicPrefab(string name)
    {
        if (SettingData.useAssetBundle)
        {
            AssetBundleManager.I.LoadAssetFromBytes("Music");
            return (AudioClip)AssetBundleManager.I.assetBundles["Music"].Load(name, typeof(AudioClip));
        }
        else
        {
            return Load<AudioClip>("Music/" + name);
        }
    }

    //音声
    public AudioClip LoadVoicePrefab(string name)
    {
        if (SettingData.useAssetBundle)
        {
            AssetBundleManager.I.LoadAssetFromBytes("Voice");
            return (AudioClip)AssetBundleManager.I.assetBundles["Voice"].Load(name, typeof(AudioClip));
        }
        else
        {
            return Load<AudioClip>("Voice/" + name);
        }
    }

    //談話
    public AudioClip LoadTalkPrefab(string name)
    {
        if (SettingData.useAssetBundle)
        {
            AssetBundleManager.I.LoadAssetFromBytes("Talk");
            return (AudioClip)AssetBundleManager.I.assetBundles["Talk"].Load(name, typeof(AudioClip));
        }
        else
        {
            return Load<AudioClip>("Talk/" + name);
        }
    }

    public UIAtlas LoadUIAtlas(string name)
    {
        var prefabPath = "GUI/Atlas/" + name;
        return Load<UIAtlas>(prefabPath);
    }

    //Texture
    public Texture LoadFakeImg(string name)
    {
        var prefabPath = "GUI/FakeImg/" + name;
        return Load<Texture>(prefabPath);
    }

    public Texture LoadSkillIcon(string name)
    {
        var pngPath = "GUI/Skill/" + name;
        return Load<Texture>(pngPath);
    }

    /// <summary>
    /// Uses the same GUI/Texture/ folder as LoadUITexture, so the two methods share cache entries
    /// for a given name.
    /// </summary>
    public Texture LoadTexture(string name)
    {
        var pngPath = "GUI/Texture/" + name;
        return Load<Texture>(pngPath);
    }

    public AnimationClip LoadCharacterAnimation(string name)
    {
        if (SettingData.useAssetBundle)
        {
            AssetBundleManager.I.LoadAssetFromBytes("Animations");
            return (AnimationClip)AssetBundleManager.I.assetBundles["Animations"].Load(name, typeof(AnimationClip));
        }
        else
        {
            return Load<AnimationClip>("Animations/" + name);
        }
    }
}
