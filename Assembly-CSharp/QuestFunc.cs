/*
 * A lazily created helper that answers quest-progress questions by joining static config tables
 * (quests, locations, areas, sub-missions) with the player's quest lists held on PlayerModel. The
 * normal and elite categories each map to their own player list, QuestList and HardQuestList; any
 * other category gives an empty list or a zero threshold. Location state comes from the order of
 * the player's list, star counts from per-quest completion flags, and chest availability from
 * those counts measured against per-location thresholds. CanPickBox feeds AreaPickDot, and
 * GetLocationState feeds the area checks.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
/// <summary>
/// Quest func.任务数据相关
/// </summary>
public class QuestFunc
{
    private static QuestFunc instance;
    /// <summary>
    /// The instance is created on first access and reused afterwards; this property is the only way
    /// to get it.
    /// </summary>
    public static QuestFunc I
    {
        get
        {
            if (instance == null)
            {
                instance = new QuestFunc();
            }
            return instance;
        }
    }
    /// <summary>
    /// Gets the type of the quest category.
    /// </summary>
    /// <returns>The quest category.</returns>
    /// <param name="_entry">Entry.</param>
    public Cfg.QuestCategory GetQuestCategory(int _entry)
    {
        // The config row is not null-checked, so an unknown entry fails here instead of returning
        // a default.
        Cfg.Quest _quest = ConfigManager.I.getByEntry<Cfg.Quest>(_entry);
        return _quest.catetory;
    }
    /// <summary>
    /// Gets the myth quest name.
    /// </summary>
    /// <returns>The myth quest name.</returns>
    public string GetMythQuestName()
    {
        // Returns an empty string, with a warning, when the player's current quest has no config
        // row. GetQuestDesc follows the same pattern for the description.
        string _name = string.Empty;
        Cfg.Quest _quest = ConfigManager.I.getByEntry<Cfg.Quest>(Singleton<PlayerModel>.I.mCurQuestEntry);
        if (_quest == null)
        {
            Debug.LogWarning("QuestEntry is Null ,Quest Entry is " + Singleton<PlayerModel>.I.mCurQuestEntry);
        }
        else
        {
            _name = _quest.name;
        }
        return _name;
    }

    public string GetQuestDesc()
    {
        string _name = string.Empty;
        Cfg.Quest _quest = ConfigManager.I.getByEntry<Cfg.Quest>(Singleton<PlayerModel>.I.mCurQuestEntry);
        if (_quest == null)
        {
            Debug.LogWarning("QuestEntry is Null ,Quest Entry is " + Singleton<PlayerModel>.I.mCurQuestEntry);
        }
        else
        {
            _name = _quest.desc;
        }
        return _name;
    }
    /// <summary>
    /// Gets the sub mission.根据任务的Entry，获取子任务的名称赋值给str
    /// </summary>
    /// <param name="_questEntry">Quest entry.</param>
    /// <param name="str1">Str1.</param>
    public void GetSubMission(int _questEntry, out string str1, out string str2, out string str3)
    {
        int subMissionEntry1 = 0;
        int subMissionEntry2 = 0;
        int subMissionEntry3 = 0;
        Cfg.Quest Qcfg = ConfigManager.I.getByEntry<Cfg.Quest>(_questEntry);
        subMissionEntry1 = Qcfg.subMission1Entry;
        subMissionEntry2 = Qcfg.subMission2Entry;
        subMissionEntry3 = Qcfg.subMission3Entry;
        // Neither the quest row nor any of the three sub-mission rows is null-checked. Each output
        // is assigned from its own row's name.
        Cfg.SubMission cfg1 = ConfigManager.I.getByEntry<Cfg.SubMission>(subMissionEntry1);
        Cfg.SubMission cfg2 = ConfigManager.I.getByEntry<Cfg.SubMission>(subMissionEntry2);
        Cfg.SubMission cfg3 = ConfigManager.I.getByEntry<Cfg.SubMission>(subMissionEntry3);
        str1 = cfg1.name;
        str2 = cfg2.name;
        str3 = cfg3.name;
    }
    /// <param name="_SubEntry">_ sub entry.</param>
    public int GetQuestAtkCount(int _SubEntry, Cfg.QuestCategory _type)
    {
        // Any category other than Normal or Elite keeps this empty list, so the method returns 0.
        // Otherwise it returns dayTimes of the first player quest whose entry matches, or 0 when
        // none does.
        List<Net.Quest> _list = new List<Net.Quest>();
        if (_type == Cfg.QuestCategory.Normal)
            _list = Singleton<PlayerModel>.I.QuestInfo.QuestList;
        else if(_type == Cfg.QuestCategory.Elite)
            _list = Singleton<PlayerModel>.I.QuestInfo.HardQuestList;
        foreach (Net.Quest _quest in _list)
        {
            if (_quest.questentry == _SubEntry)
            {
                return _quest.dayTimes;
            }
        }
        return 0;
    }
    /// <summary>
    /// 获取3个子任务是否完成信息
    /// </summary>
    /// <returns>The mission completed.</returns>
    /// <param name="_SubEntry">_ sub entry.</param>
    /// <param name="val1">If set to <c>true</c> val1.</param>
    public void SubMissionCompleted(int _SubEntry, out bool val1, out bool val2, out bool val3, Cfg.QuestCategory _type = Cfg.QuestCategory.Normal)
    {
        val1 = false;
        val2 = false;
        val3 = false;
        if (_type == Cfg.QuestCategory.Normal)
        {
            // The loop does not stop at a match, so if the list held the entry twice, the last one
            // would win. Status must hold at least three flags. With no match, all three outputs
            // stay false.
            foreach (Net.Quest _quest in Singleton<PlayerModel>.I.QuestInfo.QuestList)
            {
                if (_quest.questentry == _SubEntry)
                {
                    val1 = _quest.status[0];
                    val2 = _quest.status[1];
                    val3 = _quest.status[2];
                }
            }
        }
        else if (_type == Cfg.QuestCategory.Elite)
        {
            foreach (Net.Quest _quest in Singleton<PlayerModel>.I.QuestInfo.HardQuestList)
            {
                if (_quest.questentry == _SubEntry)
                {
                    val1 = _quest.status[0];
                    val2 = _quest.status[1];
                    val3 = _quest.status[2];
                }
            }
        }
    }

    /// <summary>
    /// Sets the quest sub misson get diamond.
    /// </summary>
    /// <param name="_entry">Entry.</param>
    /// <param name="Label1">Label1.</param>
    /// <param name="Label2">Label2.</param>
    /// <param name="Label3">Label3.</param>
    public void SetQuestSubMissonGetDiamond(int _entry, UILabel Label1, UILabel Label2, UILabel Label3)
    {
        Cfg.Quest _cfg = ConfigManager.I.getByEntry<Cfg.Quest>(_entry);
        if (_cfg == null)
        {
            Debug.LogWarning("Quest Cfg Is Null!");
            return;
        }
        // Each label shows the diamond amount with an x in front, so 20 becomes x20.
        Label1.text = "x" + _cfg.subMission1Diamond;
        Label2.text = "x" + _cfg.subMission2Diamond;
        Label3.text = "x" + _cfg.subMission3Diamond;
        
    }
    /// <summary>
    /// 获取当前任务的名称，和所在副本的名称（描述前往章节名）
    /// </summary>
    /// <returns>The quest name.</returns>
    /// <param name="_QuestName">Quest name.</param>
    public string GetQuestName(out string _QuestName)
    {
        // Returns the location's name and hands back the quest's name through the out parameter. A
        // missing location row gives an empty return, but the quest name is still set. The quest
        // row itself is not null-checked.
        int _entry = Singleton<PlayerModel>.I.mCurQuestEntry;//Quest Entry
        int _locationEntry = 0;
        _QuestName = string.Empty;
        Cfg.Quest _cfg = ConfigManager.I.getByEntry<Cfg.Quest>(_entry);
        _locationEntry = _cfg.locationEntry;
        _QuestName = _cfg.name;

        Cfg.Location _Lcfg = ConfigManager.I.getByEntry<Cfg.Location>(_locationEntry);
        if (_Lcfg == null)
            return string.Empty;
        return _Lcfg.name; //目标点名称

    }

    /// <summary>
    /// 某个地点是否已经开放.
    /// </summary>
    /// <returns><c>true</c>, if is open was locationed, <c>false</c> otherwise.</returns>
    /// <param name="_LocationEntry">_ location entry.</param>
    public bool LocationIsOpen(int _LocationEntry,Cfg.QuestCategory _type = Cfg.QuestCategory.Normal)
    {
        List<Net.Quest> _list = new List<Net.Quest>();
        if (_type == Cfg.QuestCategory.Normal)
            _list = Singleton<PlayerModel>.I.QuestInfo.QuestList;
        else if (_type == Cfg.QuestCategory.Elite)
            _list = Singleton<PlayerModel>.I.QuestInfo.HardQuestList;
        // A location counts as open when any quest the player has in this category points at it. A
        // quest entry with no config ends the scan with false, even if a later quest would have
        // matched.
        foreach (Net.Quest _quest in _list)
        {
            Cfg.Quest _qt = ConfigManager.I.getByEntry<Cfg.Quest>(_quest.questentry);
            if (_qt == null)
            {
                Debug.LogWarning("CfgQuest Is null  entry is " + _quest.questentry);
                return false;
            }
            if (_qt.locationEntry == _LocationEntry)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Gives the highest quest entry of the category in config, or 0 if the category has none.
    /// GetLocationState compares the player's last quest against it.
    /// </summary>
    int GetQuestLastEntry(Cfg.QuestCategory _type)
    {
        int entry = 0;
        foreach (Cfg.Quest item in ConfigManager.I.getList<Cfg.Quest>())
        {
            if (_type == item.catetory)
            {
                if (item.entry > entry)
                    entry = item.entry;
            }
        }
        return entry;
    }
    /// <summary>
    /// 据某个地点的Entry，返回这个地点的状态
    /// </summary>
    /// <param name="_LocationEntry"></param>
    /// <returns></returns>
    public QuestState GetLocationState(int _LocationEntry, Cfg.QuestCategory _type = Cfg.QuestCategory.Normal)
    {
        QuestState _state = QuestState.Lock;
        List<Net.Quest> _list = new List<Net.Quest>();
        if (_type == Cfg.QuestCategory.Normal)
            _list = Singleton<PlayerModel>.I.QuestInfo.QuestList;
        else if (_type == Cfg.QuestCategory.Elite)
            _list = Singleton<PlayerModel>.I.QuestInfo.HardQuestList;
        Cfg.Quest _qt;
        // Walks the player's list in order. A quest at this location marks it Passing, and the
        // first quest at a higher location entry returns Pass, which relies on location entries
        // growing along the list. Example: if the list sits at locations 1, 1, 2, asking for 1
        // sees Passing and then returns Pass at the third quest; asking for 2 ends at Passing;
        // asking for 3 stays Lock. A missing quest config returns whatever state has been reached
        // so far.
        foreach (Net.Quest _quest in _list)
        {
            _qt = ConfigManager.I.getByEntry<Cfg.Quest>(_quest.questentry);
            if (_qt == null)
            {
                Debug.LogWarning("CfgQuest Is null  entry is " + _quest.questentry);
                return _state;
            }
            if (_qt.locationEntry == _LocationEntry)
            {
                //开启状态
                _state = QuestState.Passing;
            }
            else if (_qt.locationEntry > _LocationEntry)
            {
                return QuestState.Pass;
            }
        }
        int LastQuestEntry = GetQuestLastEntry(_type);//最后一个任务entry
        // When the player's last quest is the category's final quest, every queried location
        // returns Pass, including one that was still marked Passing or Lock.
        if (_list.Count > 0 && _list[_list.Count - 1].questentry == LastQuestEntry)
        {
            return QuestState.Pass;
        }
        return _state;
    }
    /// <summary>
    /// 区域是否正在开放并未全开
    /// </summary>
    /// <returns><c>true</c>, if is passing was arealy, <c>false</c> otherwise.</returns>
    /// <param name="entry">Area entry.</param>
    public bool AreaIsPassing(int entry, Cfg.QuestCategory _type)
    {
        // True when any location in the area is Passing. Pass and Lock locations do not count, and
        // an area with no locations gives false.
        List<Cfg.Location> _list = GetLocationByArea(entry);
        foreach (Cfg.Location cfg in _list)
        {
            QuestState _state = GetLocationState(cfg.entry, _type);
            if (_state == QuestState.Passing)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 区域是否全开
    /// </summary>
    /// <returns><c>true</c>, if is all pass was arealy, <c>false</c> otherwise.</returns>
    /// <param name="AreaEntry">Area entry.</param>
    public bool AreaIsAllPass(int AreaEntry, Cfg.QuestCategory _type)
    {
        // Every location must be Pass. One Passing or Lock location gives false, and an area with
        // no locations gives true.
        List<Cfg.Location> _list = GetLocationByArea(AreaEntry);
        foreach (Cfg.Location cfg in _list)
        {
            QuestState _state = GetLocationState(cfg.entry, _type);
            if (_state == QuestState.Passing || _state == QuestState.Lock)
            {
                return false;
            }
        }
        return true;
    }

    /// <summary>
    /// Gets the quest location star.(3星制)
    /// </summary>
    /// <returns>The quest location star.</returns>
    /// <param name="_locationEntry">_location entry.</param>
    public int GetLocationALlStar(int _locationEntry, Cfg.QuestCategory _type)
    {
        ArrayList _array = new ArrayList();
        _array = ConfigManager.I.getList<Cfg.Quest>();
        int _star = 0;

        // Each quest of the category at the location is worth three stars, one for each of its
        // three sub-missions. Example: four such quests give 12.
        foreach (Cfg.Quest item in _array)
        {
            if (item.locationEntry != _locationEntry)
                continue;
            if (item.catetory != _type)
                continue;
            _star += 3;
        }
        return _star;
    }

    /// <summary>
    /// Gets the quest location star.
    /// </summary>
    /// <returns>The quest location star.</returns>
    /// <param name="_locationEntry">_location entry.</param>
    public int GetLocationStar(int _locationEntry, Cfg.QuestCategory _type)
    {
        ArrayList _array1 = new ArrayList();
        _array1 = ConfigManager.I.getList<Cfg.Quest>();
        int _star = 0;
        // Quests are not filtered by category here. Each quest that is not locked adds one star
        // for every completed flag that SubMissionCompleted finds in the category's player list.
        // Example: two unlocked quests with flags true,true,false and true,false,false add 3.
        foreach (Cfg.Quest _quest in _array1)
        {
            if (_quest.locationEntry != _locationEntry)
                continue;

            QuestState _state = Singleton<PlayerModel>.I.GetQuestState(_quest, _type);
            if (_state == QuestState.Lock)
                continue;
            bool _bit1, _bit2, _bit3;
            I.SubMissionCompleted(_quest.entry, out _bit1, out _bit2, out _bit3, _type);
            if (_bit1)
                _star++;
            if (_bit2)
                _star++;
            if (_bit3)
                _star++;
        }
        return _star;
    }
    /// <summary>
    /// Gets the location by area.
    /// </summary>
    /// <returns>The location by area.</returns>
    /// <param name="_areaEntry">_area entry.</param>
    public List<Cfg.Location> GetLocationByArea(int _areaEntry)
    {
        // Keeps config order. An area with no locations gives an empty list.
        ArrayList _array = ConfigManager.I.getList<Cfg.Location>();
        List<Cfg.Location> _list = new List<Cfg.Location>();

        foreach (Cfg.Location item in _array)
        {
            if (item.areaEntry == _areaEntry)
            {
                _list.Add(item);
            }
        }
        return _list;
    }
    /// <summary>
    /// 剧情左侧宝箱红点是否显示
    /// </summary>
    /// <returns></returns>
    public bool AreaPickDot(Cfg.Area data, Cfg.QuestCategory _type)
    {
        // The dot lights up as soon as any location in the area has a claimable chest.
        List<Cfg.Location> _list = GetLocationByArea(data.entry);
        foreach (Cfg.Location _Lcfg in _list)
        {
            if (CanPickBox(_Lcfg, _type))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 是否有宝箱可领取
    /// </summary>
    /// <param name="_Lcfg"></param>
    /// <returns></returns>
    public bool CanPickBox(Cfg.Location _Lcfg, Cfg.QuestCategory _type)
    {
        if (_Lcfg == null)
            return false;

        // The star count is computed once and compared against all three chest thresholds. The out
        // flags say whether each chest has already been claimed.
        int _cur = I.GetLocationStar(_Lcfg.entry, _type);
        bool _1, _2, _3;
        Singleton<PlayerModel>.I.GetQuestBoxState(_Lcfg.entry, out _1, out _2, out _3, _type);
        bool _b1, _b2, _b3;
        // A claimed chest is never pickable. For an unclaimed chest, the threshold comes from the
        // normal or hard field; any other category leaves it at 0, so the chest counts as
        // pickable.
        if (_1)
        {
            _b1 = false;
        }
        else
        {
            int _s1 = 0;
            if (_type == Cfg.QuestCategory.Normal)
            {
                _s1 = _Lcfg.star1;
            }
            else if (_type == Cfg.QuestCategory.Elite)
            {
                _s1 = _Lcfg.hard_star1;
            }
            
            if (_cur >= _s1)
            {
                _b1 = true;
            }
            else
            {
                _b1 = false;
            }
        }

        if (_2)
        {
            _b2 = false;
            
        }
        else
        {
            int _s2 = 0;
            if (_type == Cfg.QuestCategory.Normal)
            {
                _s2 = _Lcfg.star2;
            }
            else if (_type == Cfg.QuestCategory.Elite)
            {
                _s2 = _Lcfg.hard_star2;
            }
          
            if (_cur >= _s2)
            {
                _b2 = true;
                
            }
            else
            {
                _b2 = false;
            }
        }

        if (_3)
        {
            _b3 = false;

        }
        else
        {
            int _s3 = 0;
            if (_type == Cfg.QuestCategory.Normal)
            {
                _s3 = _Lcfg.star3;
            }
            else if (_type == Cfg.QuestCategory.Elite)
            {
                _s3 = _Lcfg.hard_star3;
            }
            
            if (_cur >= _s3)
            {
                _b3 = true;

            }
            else
            {
                _b3 = false;
            }
        }
        // One claimable chest is enough. Example: 9 stars with thresholds 6, 12 and 18 and chest 1
        // already claimed gives false; with chest 1 unclaimed it gives true.
        if (_b1 || _b2 || _b3)
        {
            return true;
        }
        return false;
    }
}
