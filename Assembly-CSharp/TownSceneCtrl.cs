/*
 * Drives the town scene. Start hooks touch input, shows feature buildings by unlock level, and
 * spawns the ranking figures, the wandering citizens and the player's own leader character. It
 * also decides whether the intro camera flight may play; when it may, names are held back, and
 * StartSceneAnim later flies the camera along a path, then shows the names, hands the camera to
 * the player and opens TownUI. Taps and presses are raycast onto building colliders to highlight a
 * building or open the matching panel, while FixedUpdate blinks a light effect at random
 * intervals. OnDestroy detaches the touch handlers and removes every character this component
 * spawned.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TownSceneCtrl : MonoBehaviour
{
    public GameObject LightEffectObj;
    /// <summary>
    /// These values index into FuncsObj, and Count sizes that array.
    /// </summary>
    private enum Func
    {
        Arena = 0,
        PVE,
        HeroBag,
        Shop,
        Bag,
        Count,
    };

    public BuildSelect[] sceneBuilding;
    public GameObject CameraObj;
    private Player player;
    private GameObject HeroChipObj;
    public GameObject[] FuncsObj = new GameObject[(int)Func.Count];
    private List<Player> PlayerList = new List<Player>();
    private List<Player> RankPlayerList = new List<Player>();
    /// <summary>
    /// Paces the light blinking in FixedUpdate; each tick it reports advances TimeTick by one.
    /// </summary>
    private DeltaTimer deltaTimer = new DeltaTimer(1f);

    private CameraPathBezierAnimator cameraPath;
    private Vector3 _savedCameraPos;

    public List<GameObject> RankEffectsEx = new List<GameObject>();
    public List<GameObject> RankEffects = new List<GameObject>();

    public GameObject ShowLabel1;
    public GameObject ShowLabel2;
    public GameObject ShowLabel3;

    /// <summary>
    /// TimeTick counts ticks in the current light phase and is compared against ShowTime while the
    /// light is on and HideTime while it is off.
    /// </summary>
    private bool ShowEffectLight = false;
    private int TimeTick = 0;
    private int ShowTime = 10;
    private int HideTime = 30;

    void Start()
    {
        // HeroChipObj must be found before CheckDot below, which toggles it.
        HeroChipObj = FuncsObj[(int)Func.HeroBag].transform.FindChild("Show/Dot").gameObject;

        // These handlers are detached again in OnDestroy.
        TouchManager.Tap += OnClickFunc;
        TouchManager.FingerDown += OnPressDownFunc;
        TouchManager.FingerUp += OnPressUpFunc;

        CheckOpenFunc();
        CheckDot();

        VirtualStick.CreateInstance();
        UpdateTownRank ();

        // When disableFov is set, no wandering citizens are spawned.
        if (!Singleton<SaveDataManager>.I.disableFov)
        {
            CreateTownPlayer();
        }

        createMyPlayer();

        // Without an intro flight, the flight is marked as done and the camera follows the player
        // at once; otherwise the camera is left for StartSceneAnim.
        if (!CanPlayCameraAnim())
        {
            Singleton<PlayerModel>.I.TownCameraPlayed = true;
            Singleton<UIManager>.I.setFollowCameraPlayer(player);
        }

        VirtualStick.I.SetVisible(true);
    }

    /// <summary>
    /// Shows the names held back while the intro flight could play. That covers the player's own
    /// name and title, and each citizen that stored its net_friend in CreatePlayer.
    /// </summary>
    void ShowName()
    {
        if (player != null)
        {
            player.ShowHeadName(Singleton<PlayerModel>.I.UserInfo.mUserInfo.name, true);
            player.HpBar.setTitleName(Singleton<PlayerModel>.I.CurTitleEntry);
        }

        foreach(var p in PlayerList)
        {
            if (p.net_friend != null)
            {
                p.ShowHeadName(p.net_friend.name, false);
                p.HpBar.setTitleName(p.net_friend.title_entry);
            }
        }
    }

    /// <summary>
    /// The flight plays only on the first login of the day, at level 15 or above, and only if it
    /// has not already played. For example, level 20 on the day's first login with TownCameraPlayed
    /// false returns true.
    /// </summary>
    bool CanPlayCameraAnim()
    {
        if (!Singleton<PlayerModel>.I.UserInfo.mUserInfo.is_day_first)
            return false;
        if (Singleton<PlayerModel>.I.Level < 15 || Singleton<PlayerModel>.I.TownCameraPlayed)
            return false;

        return true;
    }

    public void StartSceneAnim()
    {
        if (!Singleton<PlayerModel>.I.TownCameraPlayed)
        {
            // Loads and instantiates the camera path prefab and makes it drive the main camera.
            var cameraObj = Instantiate(Singleton<ResourceManager>.I.LoadMiscPrefab("Town Camera Path")) as GameObject;
            cameraPath = cameraObj.transform.GetComponent<CameraPathBezierAnimator>();
            cameraPath.animationTarget = Camera.main.transform;

            TownCameraPath ();
        }
    }

    /// <summary>
    /// Marks the intro as played and hands the camera to the player.
    /// </summary>
    public void ResetFollowCam()
    {
        Singleton<PlayerModel>.I.TownCameraPlayed = true;
        Singleton<UIManager>.I.setFollowCameraPlayer(player);
    }

    void TownCameraPath()
    {
        float animTime = 1.5f;

        // Tweens a value from 0 to 1 over 1.5 s with a cubic ease, after a 6.6 s delay (1.1 × 6),
        // and seeks the camera path to that fraction on each update.
        iTween.ValueTo(gameObject, iTween.Hash("name", "controllerScale", "from", 0, "to", 1, "time", animTime, "easeType", iTween.EaseType.easeInOutCubic,
         "onupdate", (System.Action<float>)((float nowValue) =>
        {
            cameraPath.Seek(nowValue);
        }),
         "oncomplete", (System.Action)(() =>
        {
            // The deferred names are shown only now. Then the camera follows the player and TownUI
            // opens with its recharge panel.
            ShowName ();

            Singleton<UIManager>.I.setFollowCameraPlayer (player);
            Singleton<UIManager>.I.ShowPanel<TownUI> (true);
            TownUI panel = Singleton<UIManager>.I.GetPanel<TownUI>();
            if(panel != null)
                panel.ShowRechargePanel();//设置充值
            
            Singleton<PlayerModel>.I.TownCameraPlayed = true;
        }),
        "delay", 1.1f * 6.0f));
    }

    public void CreateTownPlayer()
    {
        // The coroutine is started by name so that a running spawn can first be stopped by name;
        // StopCoroutine with a string stops only coroutines started with that string.
        StopCoroutine("CreatePlayer");
        StartCoroutine("CreatePlayer");
    }

    void FixedUpdate()
    {
        // The light logic acts only on ticks reported by deltaTimer.
        if (deltaTimer.Tick(Time.fixedDeltaTime))
        {
            if (LightEffectObj == null)
                return;  
            
            if (ShowEffectLight)
            {
                // While lit, the light stays on until TimeTick exceeds ShowTime. The new ShowTime
                // is an int from 5 to 9, because the integer Random.Range excludes its maximum,
                // and it applies to the next lit phase.
                if (TimeTick > ShowTime)
                {
                    ShowTime = UnityEngine.Random.Range(5, 10);

                    LightEffectObj.SetActive(false);
                    ShowEffectLight = false;
                    TimeTick = 0;
                }
                else
                {
                    TimeTick++;
                }
            }
            else
            {
                // While dark, the light waits until TimeTick exceeds HideTime, which is 31 ticks
                // the first time since HideTime starts at 30. The new HideTime of 30 to 49 applies
                // to the next dark phase.
                if (TimeTick > HideTime)
                {
                    HideTime = UnityEngine.Random.Range(30, 50);

                    LightEffectObj.SetActive(true);
                    ShowEffectLight = true;
                    TimeTick = 0;
                }
                else
                {
                    TimeTick++;
                }
            }
        }
    }

    public void UpdateTownRank()
    {
        StartCoroutine("CreateTownRankPlayer");
    }

    public IEnumerator CreateTownRankPlayer()
    {
        float WaitAnimTime = 0.1f;

        // Clears the figures from an earlier run before spawning new ones.
        DestroyRankPlayer();

        // These are the spawn points for the three podiums, one per ranking.
        var Root1 = GameObject.Find("Func/RankModel/1/Root").gameObject;
        var Root2 = GameObject.Find("Func/RankModel/2/Root").gameObject;
        var Root3 = GameObject.Find("Func/RankModel/3/Root").gameObject;

        Net.Friend ArenaData = Singleton<PlayerModel>.I.TownPlayerData.arena_player;
        Net.Friend BpData = Singleton<PlayerModel>.I.TownPlayerData.bp_player;
        Net.Friend GuildData = Singleton<PlayerModel>.I.TownPlayerData.guild_player;

        bool PlayEffect = false;
        string AnimName = "Victory";

        // Each ranking winner that is present spawns at its podium with its name and title shown,
        // switches on its label and plays Victory. The coroutine waits until that animation stops,
        // so the figures appear one after another.
        if (ArenaData != null)
        {
            var p1 = Singleton<CharacterManager>.I.PopTownCitizenPlayer(new CardModel(ArenaData), Root1.transform.position, 0);
            p1.ShowHeadName(ArenaData.name, false);
            p1.HpBar.setTitleName(ArenaData.title_entry);
            RankPlayerList.Add(p1);

            ShowLabel1.SetActive(true);

            // Podium effects appear only when the intro flight can still play.
            if (CanPlayCameraAnim())
                RankEffects[0].SetActive(true);

            p1.CrossFade (AnimName);
            while (p1.IsPlaying (AnimName)) {
                yield return null;
            }
            p1.PlayMotionIdle ();

            PlayEffect = true;
        }

        if (BpData != null)
        {
            var p3 = Singleton<CharacterManager>.I.PopTownCitizenPlayer(new CardModel(BpData), Root2.transform.position, 0);
            p3.ShowHeadName(BpData.name, false);
            p3.HpBar.setTitleName(BpData.title_entry);
            RankPlayerList.Add(p3);

            ShowLabel2.SetActive(true);

            if (CanPlayCameraAnim())
                RankEffects[1].SetActive(true);

            p3.CrossFade (AnimName);
            while (p3.IsPlaying (AnimName)) {
                yield return null;
            }
            p3.PlayMotionIdle ();

            PlayEffect = true;
        }

        if (GuildData != null)
        {
            var p2 = Singleton<CharacterManager>.I.PopTownCitizenPlayer(new CardModel(GuildData), Root3.transform.position, 0);
            p2.ShowHeadName(GuildData.name, false);
            p2.HpBar.setTitleName(GuildData.title_entry);
            RankPlayerList.Add(p2);

            ShowLabel3.SetActive(true);

            if (CanPlayCameraAnim())
                RankEffects[2].SetActive(true);

            p2.CrossFade (AnimName);
            while (p2.IsPlaying (AnimName)) {
                yield return null;
            }
            p2.PlayMotionIdle ();

            PlayEffect = true;
        }
            
        // Once at least one figure has appeared and the intro may play, all the extra effects
        // switch on. After 0.2 s the main camera is shaken three times, 0.2 s apart.
        if (PlayEffect && CanPlayCameraAnim())
        {
            RankEffectsEx.ForEach(obj => {
                obj.SetActive(true);
            });

            yield return new WaitForSeconds(WaitAnimTime + 0.1f);

            CommonFunc.I.ShakeObject(Camera.main.gameObject, new Vector3(0.3f, 0.3f), 0.1f);
            yield return new WaitForSeconds(0.2f);
            CommonFunc.I.ShakeObject(Camera.main.gameObject, new Vector3(0.3f, 0.3f), 0.1f);
            yield return new WaitForSeconds(0.2f);
            CommonFunc.I.ShakeObject(Camera.main.gameObject, new Vector3(0.3f, 0.3f), 0.1f);
        }

        yield return null;
    }

    IEnumerator CreatePlayer()
    {
        // Nothing is spawned while the town player list is null.
        if (Singleton<PlayerModel>.I.town_players == null)
            yield break;

        // Removes the citizens from an earlier run so that repeated calls do not stack them.
        DestoryAllPlayer();

        // minX and MaxX bound X, while MinY and MaxY are used as Z bounds, both for spawning and
        // as the AI's MinZ and MaxZ.
        float minX = 203, MaxX = 213, MinY = 91, MaxY = 103;
        int index = 0, MaxShowCnt = 5;

        foreach (var data in Singleton<PlayerModel>.I.town_players)
        {
            if (data.card == null)
                continue;

            // At most MaxShowCnt (5) citizens with a card are spawned; later entries are skipped
            // without ending the loop.
            if (index >= MaxShowCnt)
                continue;

            CardModel card = new CardModel(data.card);
            float x = Random.Range(minX, MaxX);
            float z = Random.Range(MinY, MaxY);
            Vector3 pos = new Vector3(x, 12f, z);

            Player p = Singleton<CharacterManager>.I.PopTownCitizenPlayer(card, pos, 0f);
            // While the intro flight can play, the data is stored on the citizen and its name
            // waits for ShowName.
            if (CanPlayCameraAnim())
                p.net_friend = data;
            else
            {
                p.ShowHeadName(data.name, false);
                p.HpBar.setTitleName(data.title_entry);
            }

            // The AI keeps each citizen inside the spawn rectangle, with its height pinned at
            // 11.4.
            p.controller.SetupAIController("AISystem/Town/GuildTownAi", ControllerBase.TargetMode.Ignore);
            p.controller.SetParameter("MinX", minX);
            p.controller.SetParameter("MaxX", MaxX);
            p.controller.SetParameter("MinY", 11.4f);
            p.controller.SetParameter("MaxY", 11.4f);
            p.controller.SetParameter("MinZ", MinY);
            p.controller.SetParameter("MaxZ", MaxY);
            PlayerList.Add(p);

            ++index;

            // Spawns are spread 0.2 s apart.
            yield return new WaitForSeconds(0.2f);
        }
    }

    public void DestoryAllPlayer()
    {
        // Cleanup is skipped when the CharacterManager instance is null; otherwise the list is
        // cleared after each figure is destroyed.
        if (PlayerList == null)
            return;

        if (Singleton<CharacterManager>.I == null)
            return;

        PlayerList.ForEach(obj => {
            Singleton<CharacterManager>.I.DestroyStageObject(obj);
        });

        PlayerList.Clear();
    }

    public void DestroyRankPlayer()
    {
        if (RankPlayerList == null)
            return;

        if (Singleton<CharacterManager>.I == null)
            return;

        RankPlayerList.ForEach(obj => {
            Singleton<CharacterManager>.I.DestroyStageObject(obj);
        });

        RankPlayerList.Clear();
    }

    private void OnDestroy()
    {
        // Detaches the handlers attached in Start so the touch events no longer call into this
        // destroyed component. It then removes the citizens, the ranking figures and the player
        // character.
        TouchManager.Tap -= OnClickFunc;
        TouchManager.FingerDown -= OnPressDownFunc;
        TouchManager.FingerUp -= OnPressUpFunc;

        DestoryAllPlayer();
        DestroyRankPlayer();
        destroyPlayer();
    }

    private void createMyPlayer()
    {
        // Without a leader card, no player is created and player stays null.
        if (Singleton<PlayerModel>.I.currentDeck.GetLeader() == null)
        {
            return;
        }

        // The leader spawns at a fixed town position and is put under user control as a town
        // citizen.
        player = Singleton<CharacterManager>.I.PopTownCitizenPlayer(Singleton<PlayerModel>.I.currentDeck.GetLeader(), new Vector3(207.8564f, 13, 93.50968f), 0f);//角色初始坐标
        player.SetControllerMode(Player.ControllerMode.UserController);
        player.Idle(false);
        player.player_controller.isTownCitizen = true;
        // Name and title are shown now only when no intro flight will defer them to ShowName.
        if (!CanPlayCameraAnim())
        {
            player.ShowHeadName(Singleton<PlayerModel>.I.UserInfo.mUserInfo.name, true);
            player.HpBar.setTitleName(Singleton<PlayerModel>.I.CurTitleEntry);
        }

        // The character is stored on PlayerModel as currentPlayer.
        Singleton<PlayerModel>.I.currentPlayer = player;
    }

    /// <summary>
    /// Reapplies the current title to the player's label; this requires player to exist.
    /// </summary>
    public void UpdateMyTitle()
    {
        player.HpBar.setTitleName(Singleton<PlayerModel>.I.CurTitleEntry);
    }

    private void destroyPlayer()
    {
        if (player != null)
        {
            Singleton<CharacterManager>.I.DestroyStageObject(player);
            player = null;
        }
    }

    public void CheckDot()
    {
        // The HeroBag dot shows when NewCardChipMix reports true.
        if(Singleton<PlayerModel>.I.NewCardChipMix())
        {
            HeroChipObj.SetActive(true);
        }
        else
        {
            HeroChipObj.SetActive(false);
        }
    } 

    /// <summary>
    /// Shows or hides three entries by unlock level: Arena by arena, PVE by mythshop and Shop by
    /// refine. HeroBag and Bag are left as they are.
    /// </summary>
    public void CheckOpenFunc()
    {
        if (CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.arena))
        {
            FuncsObj[(int)Func.Arena].gameObject.SetActive(true);
        }
        else
        {
            FuncsObj[(int)Func.Arena].gameObject.SetActive(false);
        }

        if (CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.mythshop))
        {
            FuncsObj[(int)Func.PVE].gameObject.SetActive(true);
        }
        else
        {
            FuncsObj[(int)Func.PVE].gameObject.SetActive(false);
        }

        if (CommonFunc.I.FuncIsOpenWithLev(Cfg.OpenLevelType.refine))
        {
            FuncsObj[(int)Func.Shop].gameObject.SetActive(true);
        }
        else
        {
            FuncsObj[(int)Func.Shop].gameObject.SetActive(false);
        }
    }

    void UpdateFontAlpha(GameObject obj, float _val)
    {
        // Expects obj to have Show/Label and Show/Sprite children.
        UILabel Txt = obj.transform.FindChild("Show/Label").GetComponent<UILabel>();
        UISprite sprite = obj.transform.FindChild("Show/Sprite").GetComponent<UISprite>();

        Txt.alpha = _val;
        sprite.alpha = _val;
    }

    private string getRayCastColliderName(Vector3 position)
    {
        // Casts from the screen point up to 1000 units against LayerManager.PlayerMask. It returns
        // the hit collider's name, or null on a miss.
        Ray ray = Camera.main.ScreenPointToRay(position);
        RaycastHit hit;
        if (Physics.Raycast(ray, out hit, 1000f, LayerManager.PlayerMask))
        {
            return hit.collider.name;
        }
        return null;
    }

    void OnPressUpFunc(FingerUpEvent gesture)
    {
        // Releasing any finger clears the highlight on every scene building.
        foreach (var obj in sceneBuilding)
            obj.setSelectMode(false);
    }

    void OnPressDownFunc(FingerDownEvent gesture)
    {
        // Presses are ignored while more than two UI panels are open, when the touch is over UI,
        // or when TownUI is missing.
        if (Singleton<UIManager>.I.GetPanelCount() > 2)
            return;

        if (UICamera.isOverUI == true)
            return;

        TownUI ui = Singleton<UIManager>.I.GetPanel<TownUI>();
        if (ui == null)
        {
            return;
        }
        
        var colliderName = getRayCastColliderName(gesture.Position);
        if (string.IsNullOrEmpty(colliderName))
        {
            return;
        }

        // The hit collider's name is looked up under /Scene, and only an object there that has a
        // BuildSelect is highlighted.
        var obj = GameObject.Find("/Scene/"+colliderName);
        if (obj == null) return;
        BuildSelect hit = obj.GetComponent<BuildSelect>();
        if (hit == null) return;

        hit.setSelectMode(true);      
    }

    void OnClickFunc(TapGesture gesture)
    {
        // More than two open panels block the tap, except while a TutorialPanel exists.
        if (Singleton<UIManager>.I.GetPanelFast<TutorialPanel>() == null && Singleton<UIManager>.I.GetPanelCount() > 2)
            return;

        if (CommonFunc.I.CanClickAtBegin() == false)
            return;

        if (UICamera.isOverUI == true)
            return;

        TownUI ui = Singleton<UIManager>.I.GetPanel<TownUI>();
        if (ui == null)
        {
            return;
        }
        
        var colliderName = getRayCastColliderName(gesture.Position);
        // Collider names map to TownUI actions: Equip opens the smithy and PVE opens the activity
        // list. A miss (null) or any other name matches no case.
        switch (colliderName)
        {
            case "Shop":
                ui.OnClickMythShop(null);
                break;
            case "Arena":
                ui.OnClickArena(null);
                break;
            case "Equip":
                ui.OnClickSmithy(null);
                break;
            case "Bag":
                ui.OnClickBag(null);
                break;
            case "HeroBag":
                ui.OnClickHeroBag(null);
                break;
            case "PVE":
                ui.OnClickActivityList();
                break;
        }

        // The tutorial is told about every tap that passes the guards, including a null name from
        // a miss.
        Singleton<TutorialManager>.I.OnClickCollider(colliderName);
    }
}
