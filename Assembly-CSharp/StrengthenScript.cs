/*
 * Drives a six-button upgrade hub: each button shows a letter grade and progress bar for how far
 * the current deck is upgraded in one area, and a click opens that area's upgrade panel for the
 * deck leader. Start wires up the clicks, fills in grades through UpdateProcess and the Get*Val
 * ratio methods, and then builds ObjectList through InitData. It sorts that list by unlock level
 * and hands it to SetBtnPos, which hides locked buttons and packs the rest into the TFPos slots in
 * that order. Click handlers branch on InTownScene: in town they close this panel and open the
 * target directly; elsewhere they end the quest first and open the target in the callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StrengthenScript : MonoBehaviour
{
    /// <summary>
    /// Pairs a button with its area and the level at which the area unlocks; the level is used only
    /// to order the buttons.
    /// </summary>
    struct FuncObject
    {
        public GameObject Obj;
        public SystemType type;
        public int OpenLev;
    }

    /// <summary>
    /// Captured once in Start from the current deck and passed to every target panel, so a leader
    /// change after Start is not seen here.
    /// </summary>
    CardModel LeaderCard;

    enum SystemType
    {
        Gem,
        Equip,
        Skill,
        Weapon,
        Talent,
        Hero,
        Count,
    }

    GameObject GemBtn;
    GameObject EquBtn;
    GameObject SKillBtn;
    GameObject WeaponBtn;
    GameObject HeroBtn;
    GameObject TalentBtn;

    /// <summary>
    /// Grade textures indexed by LevType, so the Inspector order must be S, A, B, C, D.
    /// </summary>
    public Texture[] texLev = new Texture[(int)LevType.Count];
    enum LevType
    {
        S,
        A,
        B,
        C,
        D,
        Count,
    }

    /// <summary>
    /// Layout slots filled in order by visible buttons; six matches the number of buttons.
    /// </summary>
    public Transform[] TFPos = new Transform[6];


    /// <summary>
    /// True when a StrengthenPanel is open in UIManager at Start; it picks between direct panel
    /// opening and ending the quest first.
    /// </summary>
    bool InTownScene = true;

    /// <summary>
    /// Filled only by InitData, once per button, and then sorted by OpenLev.
    /// </summary>
    List<FuncObject> ObjectList = new List<FuncObject>();

    /// <summary>
    /// Child names Btn1 to Btn6 must exist under this transform, or FindChild returns null and the
    /// gameObject access throws.
    /// </summary>
    void Start()
    {
        StrengthenPanel PanelTemp = Singleton<UIManager>.I.GetPanel<StrengthenPanel>();
        if (PanelTemp != null)
        {
            InTownScene = true;
        }
        else
        {
            InTownScene = false;
        }

         LeaderCard = Singleton<PlayerModel>.I.currentDeck.GetLeader();

        GemBtn = transform.FindChild("Btn1").gameObject;
        EquBtn = transform.FindChild("Btn2").gameObject;
        SKillBtn = transform.FindChild("Btn3").gameObject;
        WeaponBtn = transform.FindChild("Btn4").gameObject;
        TalentBtn = transform.FindChild("Btn5").gameObject;
        HeroBtn = transform.FindChild("Btn6").gameObject;

        UIEventListener.Get(GemBtn).onClick = OnClickGem;
        UIEventListener.Get(EquBtn).onClick = OnClickEquip;
        UIEventListener.Get(SKillBtn).onClick = OnClickSkill;
        UIEventListener.Get(WeaponBtn).onClick = OnClickWeapon;
        UIEventListener.Get(TalentBtn).onClick = OnClickTalent;
        UIEventListener.Get(HeroBtn).onClick = OnClickHero;

        // Grades are drawn before layout, so a button hidden later still has its grade set.
        UpdateProcess(GemBtn, SystemType.Gem);
        UpdateProcess(EquBtn, SystemType.Equip);
        UpdateProcess(SKillBtn, SystemType.Skill);
        UpdateProcess(WeaponBtn, SystemType.Weapon);
        UpdateProcess(HeroBtn, SystemType.Hero);

        // Skill has no branch in InitData, so its OpenLev stays 0 and it sorts at or near the
        // front.
        InitData(GemBtn, SystemType.Gem);
        InitData(EquBtn, SystemType.Equip);
        InitData(SKillBtn, SystemType.Skill);
        InitData(WeaponBtn, SystemType.Weapon);
        InitData(HeroBtn, SystemType.Hero);
        InitData(TalentBtn, SystemType.Talent);

        // List.Sort is not stable, so buttons with equal OpenLev can end up in either order.
        ObjectList.Sort(SortData);
        int index = 0;
        foreach (FuncObject value in ObjectList)
        {
            // SetBtnPos returns the next free slot index, which is threaded through the loop so
            // hidden buttons leave no gap: if Gem is sorted first but locked, the next open button
            // takes TFPos[0].
            index = SetBtnPos(value.type, value.Obj, index);
         
        }
    }


    /// <summary>
    /// Ascending comparison by unlock level; subtraction is fine for the small positive levels read
    /// from config.
    /// </summary>
    static int SortData(FuncObject data1,FuncObject data2)
    {
        return data1.OpenLev - data2.OpenLev;
    }

    /// <summary>
    /// Reads the area's unlock level from config; any type without a branch keeps OpenLev 0.
    /// </summary>
    void InitData(GameObject Obj,SystemType _type)
    {
        FuncObject data = new FuncObject();
        data.Obj = Obj;
        data.type = _type;
        int OpenLev = 0;
        if (_type == SystemType.Gem)
        {
            OpenLev = ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.Gem);
        }
        else if (_type == SystemType.Equip)
        {
            OpenLev = ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.EquipStrength);
            
        }
        else if (_type == SystemType.Talent)
        {
            OpenLev = ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.TalentStrength);

        }
        else if (_type == SystemType.Weapon)
        {
            OpenLev = ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.WeaponStrength);

        }
        else if (_type == SystemType.Hero)
        {
            OpenLev = ConfigManager.I.GetOpenLevelbyType(Cfg.OpenLevelType.HeroStrength);
        }

        data.OpenLev = OpenLev;
        ObjectList.Add(data);           
    }

    /// <summary>
    /// Shows and places Obj at TFPos[index] and returns index + 1 when the area is open; otherwise
    /// it hides Obj and returns index unchanged. More than six open buttons would run past TFPos.
    /// </summary>
    int SetBtnPos(SystemType _type,GameObject Obj,int index)
    {
        switch (_type)
        {
            case SystemType.Gem:
                if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.Gem))
                {
                    Obj.SetActive(false);
                    return index;
                }
                else
                {
                    Obj.SetActive(true);
                    Obj.transform.localPosition = TFPos[index].localPosition;
                    return ++index;
                }
            case SystemType.Equip:
                if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.EquipStrength))
                {
                    Obj.SetActive(false);
                    return index;
                }
                else
                {
                    Obj.SetActive(true);
                    Obj.transform.localPosition = TFPos[index].localPosition;
                    return ++index;
                }
            // Skill has no open check and is always shown and given a slot.
            case SystemType.Skill:
                {
                    Obj.SetActive(true);
                    Obj.transform.localPosition = TFPos[index].localPosition;
                    return ++index;
                }
            case SystemType.Talent:
                if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.TalentStrength))
                {
                    Obj.SetActive(false);
                    return index;
                }
                else
                {
                    Obj.SetActive(true);
                    Obj.transform.localPosition = TFPos[index].localPosition;
                    return ++index;
                }
            case SystemType.Weapon:
                if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.WeaponStrength))
                {
                    Obj.SetActive(false);
                    return index;
                }
                else
                {
                    Obj.SetActive(true);
                    Obj.transform.localPosition = TFPos[index].localPosition;
                    return ++index;
                }
            case SystemType.Hero:
                if (!CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.HeroStrength))
                {
                    Obj.SetActive(false);
                    return index;
                }
                else
                {
                    Obj.SetActive(true);
                    Obj.transform.localPosition = TFPos[index].localPosition;
                    return ++index;
                }
        }

        // Reached only for a type with no case, which consumes no slot.
        return index;
    }

    /// <summary>
    /// The button must have children named Lev and Progress Bar; the bar takes the raw ratio, and
    /// the grade texture is picked from it.
    /// </summary>
    void UpdateProcess(GameObject obj,SystemType _type)
    {
        UITexture LevLbl = obj.transform.FindChild("Lev").GetComponent<UITexture>();
        UISlider SlideBar = obj.transform.FindChild("Progress Bar").GetComponent<UISlider>();
        float Value = 0;
        if (_type == SystemType.Gem)
        {
            Value = GetGemVal();
        }
        else if (_type == SystemType.Equip)
        {
            Value = GetEquipVal();
        }
        else if (_type == SystemType.Skill)
        {
            Value = GetSkillVal();
        }
        else if (_type == SystemType.Weapon)
        {
            Value = GetWeaponVal();
        }
        else if (_type == SystemType.Talent)
        {
            
        }
        else if (_type == SystemType.Hero)
        {
            Value = GetHeroVal();
        }

        // Bands of width 0.2 with inclusive upper bounds: 0.2 gives D, 0.5 gives B, exactly 0.8
        // gives A because that branch comes first, and anything above 0.8, including values over
        // 1, gives S. A negative value matches no branch and leaves the texture as it was.
        if (Value >= 0 && Value <= 0.2f)
        {
            LevLbl.mainTexture = texLev[(int)LevType.D];
        }
        else if (Value > 0.2f && Value <= 0.4f)
        {
            LevLbl.mainTexture = texLev[(int)LevType.C];
        }
        else if (Value > 0.4f && Value <= 0.6f)
        {
            LevLbl.mainTexture = texLev[(int)LevType.B];
        }
        else if (Value > 0.6f && Value <= 0.8f)
        {
            LevLbl.mainTexture = texLev[(int)LevType.A];
        }
        else if (Value >= 0.8f)
        {
            LevLbl.mainTexture = texLev[(int)LevType.S];
        }

        // UISlider expects 0 to 1; each Get*Val returns 0 when it has nothing to count.
        SlideBar.value = Value;
    }

    /// <summary>
    /// Ratio of gem levels set to gem capacity across the deck, with each non-null slot counting
    /// 10. For example, 3 cards with 4 slots each give a max of 120; gems totaling level 30 give
    /// 0.25, grade C.
    /// </summary>
    float GetGemVal()
    {
        int EveryLev = 10;
        int CurLev = 0;
        int MaxLev = 0;
        foreach (CardModel INfo in Singleton<PlayerModel>.I.currentDeck.CardList)
        {
            if (INfo == null)
                continue;
            foreach (Net.selveVanSlot slot in INfo.NetSelveVanCard.slots)
            {

                if (slot != null)
                {
                    if (slot.item_entry > 0)
                    {
                        Cfg.Item ItemInfo = ConfigManager.I.getByEntry<Cfg.Item>(slot.item_entry);
                        if (ItemInfo != null)
                        {
                            CurLev += ItemInfo.GemLevel;
                        }
                    }

                    // Capacity counts every non-null slot, filled or not, so empty slots lower the
                    // ratio.
                    MaxLev += EveryLev;
                }
            }
        }

        // Guards division by zero when the deck has no cards or slots.
        if (MaxLev == 0)
            return 0f;


        float Value = (float)CurLev / (float)MaxLev;
        return Value;
    }

    /// <summary>
    /// Each equipped item that resolves adds its level and a cap of twice the player level. At
    /// player level 20, three items at level 10 give 30 / 120 = 0.25.
    /// </summary>
    float GetEquipVal()
    {
        int CurLev = 0;
        int MaxLev = 0;
        foreach (CardModel INfo in Singleton<PlayerModel>.I.currentDeck.CardList)
        {
            if (INfo == null)
                continue;

            foreach (int id in INfo.NetCard.equips_id)
            {
                EquipModel Equip = Singleton<PlayerModel>.I.GetEquipment(id);
                if (Equip != null)
                {
                    CurLev += Equip.NetEquip.level;
                    // The cap follows the player level, so the same gear grades lower as the
                    // player levels up.
                    MaxLev += Singleton<PlayerModel>.I.Level * 2;
                }
            }
        }

        if (MaxLev == 0)
            return 0f;
          
        float Value = (float)CurLev / (float)MaxLev;
        return Value;
    }

    /// <summary>
    /// Sums every auto skill level against a cap of 10 each; two cards with three skills at level 5
    /// give 30 / 60 = 0.5, grade B.
    /// </summary>
    float GetSkillVal()
    {
        int CurLev = 0;
        int MaxLev = 0;
        int EveryLev = 10;
        foreach (CardModel INfo in Singleton<PlayerModel>.I.currentDeck.CardList)
        {
            if (INfo == null)
                continue;
            foreach (int SkillLev in INfo.NetCard.auto_levels)
            {
                CurLev += SkillLev;
                MaxLev += EveryLev;
            }
        }

        if (MaxLev == 0)
            return 0f;

        float Value = (float)CurLev / (float)MaxLev;
        return Value;
    }

    /// <summary>
    /// Cards without a WeaponModel add nothing to either sum.
    /// </summary>
    float GetWeaponVal()
    {
        int CurLev = 0;
        int MaxLev = 0;
        foreach (CardModel INfo in Singleton<PlayerModel>.I.currentDeck.CardList)
        {
            if (INfo == null)
                continue;

            if (INfo.WeaponModel != null)
            {
                CurLev += INfo.WeaponModel.NetWeapon.level;
                // The cap comes from the weapon's config max level, so the ratio reaches 1 only
                // when every weapon is maxed.
                MaxLev += INfo.WeaponModel.CfgWeapon.maxLv;
            }
        }

        if (MaxLev == 0)
            return 0f;

        float Value = (float)CurLev / (float)MaxLev;
        return Value;
    }

    /// <summary>
    /// Card levels against the player level per card; two cards at levels 10 and 20 with player
    /// level 20 give 30 / 40 = 0.75, grade A.
    /// </summary>
    float GetHeroVal()
    {
        int CurLev = 0;
        int MaxLev = 0;
        foreach (CardModel INfo in Singleton<PlayerModel>.I.currentDeck.CardList)
        {
            if (INfo == null)
                continue;

            CurLev += INfo.NetCard.level;
            MaxLev += Singleton<PlayerModel>.I.Level;
        }



        if (MaxLev == 0)
            return 0f;

        float Value = (float)CurLev / (float)MaxLev;
        return Value;
    }

    
    /// <summary>
    /// Closes MissionFailed as well, so the upgrade hub can be reached from that screen and both
    /// are dismissed.
    /// </summary>
    void ClosePanel()
    {
        Singleton<UIManager>.I.ClosePanel<MissionFailed>();
        Singleton<UIManager>.I.ClosePanel<StrengthenPanel>();
    }

    /// <summary>
    /// Two gates: the function must be open, and the leader's own level must reach the system
    /// level; otherwise a formatted tip shows the required level.
    /// </summary>
    void OnClickGem(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.Gem))
            return;
        int SystemLev = CommonFunc.I.GetSystemOpenLevel(Cfg.OpenLevelType.Gem);
        if (LeaderCard.NetCard.level < SystemLev)
        {
            TipsDlg.I.SetText(string.Format(ConfigManager.I.GetWord(10794), SystemLev));
        }
        else
        {
            // Out of town the panel switch is deferred into the EndQuestAsync callback, which
            // first rebuilds MainUI and TownUI so the target panel opens over the town UI.
            if (InTownScene)
            {
                ClosePanel();
                Singleton<UIManager>.I.CreatePanel<HeroGemPanel>().InitPanel(LeaderCard,true);

            }
            else
            {
                // Set before EndQuestAsync so the quest ends into the town scene.
                StageManager.lastSceneType = SceneManager.Scene.TownScene;
                Singleton<StageManager>.I.EndQuestAsync(() =>
                {
                    MainUI mainUI = Singleton<UIManager>.I.CreatePanel<MainUI>();
                    Singleton<UIManager>.I.CreatePanel<TownUI>();
                    mainUI.Setup(MainUI.MainUIFuncType.Town);
                    ClosePanel();
                    Singleton<UIManager>.I.CreatePanel<HeroGemPanel>().InitPanel(LeaderCard,true);

                        
                });


            }
        }
    }

    /// <summary>
    /// Opens strengthening for the first equipment of the leader that resolves in PlayerModel; if
    /// none resolves, a tip shows and nothing else happens.
    /// </summary>
    void OnClickEquip(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.EquipStrength))
            return;
        EquipModel equData = null;

        // Ids that do not resolve to an EquipModel are skipped; the loop stops at the first match.
        foreach (int id in LeaderCard.NetCard.equips_id)
        {
            EquipModel Equip = Singleton<PlayerModel>.I.GetEquipment(id);
            if (Equip != null)
            {
                equData = Equip;
                break;
            }
        }
        if (equData == null)
        {
            TipsDlg.I.SetText(10795);
            return;
        }

        if (InTownScene)
        {
            ClosePanel();
            Singleton<UIManager>.I.CreatePanel<EquipDevelopPanel>().InitPanel(equData, EquipDevelopPanel.PanelType.Strength, null, true);

        }
        else
        {
            StageManager.lastSceneType = SceneManager.Scene.TownScene;
            Singleton<StageManager>.I.EndQuestAsync(() =>
            {
                MainUI mainUI = Singleton<UIManager>.I.CreatePanel<MainUI>();
                Singleton<UIManager>.I.CreatePanel<TownUI>();
                mainUI.Setup(MainUI.MainUIFuncType.Town);
                ClosePanel();
                Singleton<UIManager>.I.CreatePanel<EquipDevelopPanel>().InitPanel(equData, EquipDevelopPanel.PanelType.Strength, null, true);


            });


        }
    }

    /// <summary>
    /// Skill has no open check, matching its always-visible button.
    /// </summary>
    void OnClickSkill(GameObject obj)
    {
        if (InTownScene)
        {
            ClosePanel();
            Singleton<UIManager>.I.CreatePanel<AttributePanel>().InitPanel(false, LeaderCard);
        }
        else
        {
            StageManager.lastSceneType = SceneManager.Scene.TownScene;
            Singleton<StageManager>.I.EndQuestAsync(() =>
            {
                MainUI mainUI = Singleton<UIManager>.I.CreatePanel<MainUI>();
                Singleton<UIManager>.I.CreatePanel<TownUI>();
                mainUI.Setup(MainUI.MainUIFuncType.Town);
                ClosePanel();
                Singleton<UIManager>.I.CreatePanel<AttributePanel>().InitPanel(false, LeaderCard);


            });


        }
    }

    void OnClickWeapon(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.WeaponStrength))
            return;
        // Read before the scene branch so the deferred callback uses the weapon as it was at click
        // time; it may be null if the leader has none.
        WeaponModel wData = LeaderCard.WeaponModel;
        if (InTownScene)
        {
            ClosePanel();
            Singleton<UIManager>.I.CreatePanel<WeaponIntensifyPanel>().InitPanel(wData);
        }
        else
        {
            StageManager.lastSceneType = SceneManager.Scene.TownScene;
            Singleton<StageManager>.I.EndQuestAsync(() =>
            {
                MainUI mainUI = Singleton<UIManager>.I.CreatePanel<MainUI>();
                Singleton<UIManager>.I.CreatePanel<TownUI>();
                mainUI.Setup(MainUI.MainUIFuncType.Town);
                ClosePanel();
                Singleton<UIManager>.I.CreatePanel<WeaponIntensifyPanel>().InitPanel(wData);


            });


        }
    }

    /// <summary>
    /// TalentPanel is created without InitPanel and gets no leader card.
    /// </summary>
    void OnClickTalent(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.TalentStrength))
            return;
        if (InTownScene)
        {
            ClosePanel();
            Singleton<UIManager>.I.CreatePanel<TalentPanel>();
        }
        else
        {
            StageManager.lastSceneType = SceneManager.Scene.TownScene;
            Singleton<StageManager>.I.EndQuestAsync(() =>
            {
                MainUI mainUI = Singleton<UIManager>.I.CreatePanel<MainUI>();
                Singleton<UIManager>.I.CreatePanel<TownUI>();
                mainUI.Setup(MainUI.MainUIFuncType.Town);
                ClosePanel();
                Singleton<UIManager>.I.CreatePanel<TalentPanel>();


            });


        }
    }

    /// <summary>
    /// Opens leveling for LeaderCard, gated only by the function being open.
    /// </summary>
    void OnClickHero(GameObject obj)
    {
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.HeroStrength))
            return;
        if (InTownScene)
        {
            ClosePanel();
            Singleton<UIManager>.I.CreatePanel<HeroLevUpPanel>().InitPanel(LeaderCard);
        }
        else
        {
            StageManager.lastSceneType = SceneManager.Scene.TownScene;
            Singleton<StageManager>.I.EndQuestAsync(() =>
            {
                MainUI mainUI = Singleton<UIManager>.I.CreatePanel<MainUI>();
                Singleton<UIManager>.I.CreatePanel<TownUI>();
                mainUI.Setup(MainUI.MainUIFuncType.Town);
                ClosePanel();
                Singleton<UIManager>.I.CreatePanel<HeroLevUpPanel>().InitPanel(LeaderCard);


            });


        }
    }
}
