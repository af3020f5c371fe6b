/*
 * Tab bar that moves one hero card between the level-up, awake and cube panels. The card is taken
 * from whichever of those panels is open, checked in that order, and cached after the first hit.
 * Start hooks the first three buttons and sets their toggles from CurType. Each click either
 * restores the toggles, when there is no card or the function is not open yet, or closes the other
 * two panels and creates the chosen one with the card.
 */
using UnityEngine;

public class HeroQuickBtn : MonoBehaviour
{
    /// <summary>
    /// Equip has no button in Start and leaves the toggles unchanged in UpdateCheckState.
    /// </summary>
    public enum Type
    {
        LevUp = 0,
        Equip = 1,
        Awake = 2,
        SelveVan = 3,
    }
    private CardModel mData;
    /// <summary>
    /// Once mData is set it is returned without looking at the panels again; it stays null while
    /// none of the three panels is open.
    /// </summary>
    private CardModel Data
    {
        get
        {
            if (null == mData)
            {
                HeroLevUpPanel LvPanel = Singleton<UIManager>.I.GetPanel<HeroLevUpPanel>() as HeroLevUpPanel;
                HeroAwakePanel AkPanel = Singleton<UIManager>.I.GetPanel<HeroAwakePanel>() as HeroAwakePanel;
                HeroCubePanel CbPanel = Singleton<UIManager>.I.GetPanel<HeroCubePanel>() as HeroCubePanel;
                if (null != LvPanel)
                {
                    mData = LvPanel.CardData;
                }
                else if (null != AkPanel)
                {
                    mData = AkPanel.CardData;
                }
                else if (null != CbPanel)
                {
                    mData = CbPanel.CardData;
                }
            }
            return mData;
        }
    }

    /// <summary>
    /// Needs at least three entries: index 0 level-up, 1 awake, 2 cube.
    /// </summary>
    public System.Collections.Generic.List<GameObject> BtnList = new System.Collections.Generic.List<GameObject>();

    public Type CurType = Type.LevUp;
	// Use this for initialization
	void Start () {
        // These use =, replacing any handler already on the buttons.
        UIEventListener.Get(BtnList[0]).onClick = OnClickLevUp;
        UIEventListener.Get(BtnList[1]).onClick = OnClickAwake;
        UIEventListener.Get(BtnList[2]).onClick = OnClickCube;
        UpdateCheckState();
	}
    void CloseHeroPanel()
    {
        Singleton<UIManager>.I.ClosePanel<HeroLevUpPanel>();
        Singleton<UIManager>.I.ClosePanel<HeroAwakePanel>();
        Singleton<UIManager>.I.ClosePanel<HeroCubePanel>();
    }
    void SetBtnState(GameObject obj, Type _type)
    {
        UISprite SpObj = obj.transform.FindChild("Sp").GetComponent<UISprite>();
        switch (_type)
        {
            case Type.LevUp:
                break;
            case Type.Equip:
                break;
            case Type.Awake:
                break;
            case Type.SelveVan:
                break;
        }
        SpObj.MakePixelPerfect();
    }
    /// <summary>
    /// Sets exactly one toggle on for the tab matching CurType; called again after a refused click
    /// so the clicked toggle does not stay selected.
    /// </summary>
    void UpdateCheckState()
    {
        UIToggle LvToggle = BtnList[0].GetComponent<UIToggle>();
        UIToggle AkToggle = BtnList[1].GetComponent<UIToggle>();
        UIToggle MfToggle = BtnList[2].GetComponent<UIToggle>();
        switch (CurType)
        {
            case Type.LevUp:
                LvToggle.value = true;
                AkToggle.value = false;
                MfToggle.value = false;
                break;
            case Type.Equip:
                break;
            case Type.Awake:
                LvToggle.value = false;
                AkToggle.value = true;
                MfToggle.value = false;
                break;
            case Type.SelveVan:
                LvToggle.value = false;
                AkToggle.value = false;
                MfToggle.value = true;
                break;
        }
    }
    /// <summary>
    /// The level-up tab is gated on the HeroEvolution open type; the other tabs check their own
    /// types.
    /// </summary>
    void OnClickLevUp(GameObject obj)
    {
        if (null == Data)
        {
            UpdateCheckState();
            return;
        }
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.HeroEvolution))
        {
            UpdateCheckState();
            return;
        }
        // The other two panels close before this one is created, so only one hero panel remains
        // open.
        Singleton<UIManager>.I.ClosePanel<HeroAwakePanel>();
        Singleton<UIManager>.I.ClosePanel<HeroCubePanel>();
        HeroLevUpPanel Panel = Singleton<UIManager>.I.CreatePanel<HeroLevUpPanel>() as HeroLevUpPanel;
        Panel.InitPanel(Data);
    }
    void OnClickAwake(GameObject obj)
    {
        if (null == Data)
        {
            UpdateCheckState();
            return; 
        }
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.HeroUpgrade))
        {
            UpdateCheckState();
            return;
        }
        Singleton<UIManager>.I.ClosePanel<HeroLevUpPanel>();
        Singleton<UIManager>.I.ClosePanel<HeroCubePanel>();
        (Singleton<UIManager>.I.CreatePanel<HeroAwakePanel>() as HeroAwakePanel).InitPanel(Data, true);
    }
    void OnClickCube(GameObject obj)
    {
        if (null == Data)
        {
            UpdateCheckState();
            return;
        }
        if (!CommonFunc.I.FuncIsOpen(Cfg.OpenLevelType.HeroCarve))
        {
            UpdateCheckState();
            return;
        }
        Singleton<UIManager>.I.ClosePanel<HeroLevUpPanel>();
        Singleton<UIManager>.I.ClosePanel<HeroAwakePanel>();
        (Singleton<UIManager>.I.CreatePanel<HeroCubePanel>() as HeroCubePanel).InitPanel(Data);
    }
}
