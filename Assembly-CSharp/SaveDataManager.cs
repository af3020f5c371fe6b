/*
 * Stores user settings and progress flags in Unity PlayerPrefs through private wrappers. Most keys
 * join the last server id, the user id and a suffix, so each server and account pair keeps its own
 * values. userId, deckNo and ServerId use fixed global keys.
 */
using UnityEngine;

public class SaveDataManager : Singleton<SaveDataManager>
{
    public SaveDataManager()
    {
    }

    /// <summary>
    /// User ID
    /// </summary>
    public string userId
    {
        get { return GetString("userId", string.Empty); }
        set { SetString("userId", value); }
    }

    public bool disableFov
    {
        get
        {
            // Key parts are joined without separators: server 3 and user "abc" give "3abcfov". Any
            // nonzero stored value reads as true.
            return GetInt(DefaultSeverId + userId + "fov", 0) != 0;
        }
        set
        {
            SetInt(DefaultSeverId + userId + "fov", value ? 1 : 0);
        }
    }

    public bool bgmMute
    {
        get
        {
            return GetInt(DefaultSeverId + userId + "bgm", 0) != 0;
        }
        set
        {
            SetInt(DefaultSeverId + userId + "bgm", value ? 1 : 0);
        }
    }

    public bool sfxMute
    {
        get
        {
            return GetInt(DefaultSeverId + userId + "sfx", 0) != 0;
        }
        set
        {
            SetInt(DefaultSeverId + userId + "sfx", value ? 1 : 0);
        }
    }

    public bool effectMute
    {
        get
        {
            return GetInt(DefaultSeverId + userId + "effect", 0) != 0;
        }
       set
        {
            SetInt(DefaultSeverId + userId + "effect", value ? 1 : 0);
        }
    }

    public int deckNo
    {
        // Unlike the settings above, the deck number is not scoped by server or user.
        get { return GetInt("deckNo", 0); }
        set { SetInt("deckNo", value); }
    }

    /// <summary>
    /// 将最后连接的服务器存入
    /// </summary>
    public int DefaultSeverId
    {
        get { return GetInt("ServerId", 0); }
        set { SetInt("ServerId", value); }
    }

    public int getDefaultServerEventId()
    {
        // Falls back to event id 1 when HomePage returns no server for the stored id, for example
        // when ServerId was never saved, reads as 0, and no server has that id.
        GameServer server = HomePage.I.getGameServerById(DefaultSeverId);

        if (server != null) return server.eventid;
        return 1;
    }

    public bool GetQuestIsFailed () 
    {
        // Quest flags count as set only when the stored value is exactly 1. Nothing in this class
        // writes 0 back, so once a flag is set it stays set.
        return GetInt(DefaultSeverId + userId + "qfailed" , 0) == 1;
    }

    public void SetQuestIsFailed ()
    {
        SetInt(DefaultSeverId + userId + "qfailed", 1);
    }

    public bool GetQuestIsFight(int questId)
    {
        // The quest id is appended to the key, so quest 5 ends in "qf5".
        return GetInt(DefaultSeverId + userId + "qf" + questId, 0) == 1;
    }

    public void SetQuestIsFight(int questId)
    {
        SetInt(DefaultSeverId + userId + "qf" + questId, 1);
    }

    public bool GetQuestBeforeTalked(int questId)
    {
        return GetInt(DefaultSeverId + userId + "quest_before" + questId, 0) == 1;
    }

    public void SetQuestBeforeTalked(int questId)
    {
        SetInt(DefaultSeverId + userId + "quest_before" + questId, 1);
    }

    public bool GetQuestAfterTalked(int questId)
    {
        return GetInt(DefaultSeverId + userId + "quest_after" + questId, 0) == 1;
    }

    public void SetQuestAfterTalked(int questId)
    {

        SetInt(DefaultSeverId + userId + "quest_after" + questId, 1);
    }

    public bool GetNewMonsterPop(int entry)
    {
        return GetInt(DefaultSeverId + userId + "new_monster" + entry, 0) == 1;
    }

    public void SetNewMonsterPop(int entry)
    {
        SetInt(DefaultSeverId + userId + "new_monster" + entry, 1);
    }

    /// <summary>
    /// Thin wrappers over PlayerPrefs; a missing key returns the given default.
    /// </summary>
    float GetFloat (string key, float defaultValue)
    {
        return PlayerPrefs.GetFloat(key, defaultValue);
    }
    
    int GetInt (string key, int defaultValue)
    {
        return PlayerPrefs.GetInt(key, defaultValue);
    }
    
    string GetString (string key, string defaultValue)
    {
        return PlayerPrefs.GetString(key, defaultValue);
    }
    
    void SetFloat (string key, float val)
    {
        PlayerPrefs.SetFloat(key, val);
    }
    
    void SetInt (string key, int val)
    {
        PlayerPrefs.SetInt(key, val);
    }
    void SetString (string key, string val)
    {
        PlayerPrefs.SetString(key, val);
    }
}
