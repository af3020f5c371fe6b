/*
 * Builds and tracks the game's scene objects. Players, monsters, breakable boxes, treasure chests
 * and triggers are made from prefabs, parented under EffManager's transform, placed with a yaw
 * about the up axis and given their components. Characters go into a private list that the query
 * methods read. Players popped into a stage and in-game monsters also join the public stageObjects
 * list, which DestroyStageObject and CleanStageObjects empty. Setup must run before any creation
 * call, since it makes the character list and loads the shadow, HP bar and foot effect prefabs
 * that the helper methods instantiate.
 */
using UnityEngine;
using System;
using Cfg;
using System.Collections.Generic;

/// <summary>
/// Reached through the Singleton base as CharacterManager.I, which is also how its own methods call
/// back into it.
/// </summary>
public class CharacterManager : Singleton<CharacterManager> {
    /// <summary>
    /// Holds every player and monster built by CreatePlayer and CreateMonster, including UI and
    /// out-of-game players. It stays null until Setup runs, so creating or querying characters
    /// before then throws.
    /// </summary>
    List<Character> characters;
    /// <summary>
    /// Only stage players (PopPlayer, PopSummonPlayer) and in-game enemies are added here;
    /// DestroyStageObject removes entries one by one and CleanStageObjects removes them all.
    /// </summary>
    public List<StageObject> stageObjects = new List<StageObject>();
    private UnityEngine.Object shadowPrefab;
    private UnityEngine.Object hpBarPrefab;
    private UnityEngine.Object footEffectPrefab;
    /// <summary>
    /// Filled on first access by looking the shader up by name. A null result is not cached as
    /// found, so the lookup repeats on the next access.
    /// </summary>
    private static Shader _characterShader;
    public static Shader characterShader
    {
        get
        {
            if (_characterShader == null)
            {
                _characterShader = Shader.Find("Custom/Behind");
            }
            return _characterShader;
        }
    }
    private static Shader _characterUnlitShader;
    public static Shader characterUnlitShader
    {
        get
        {
            if (_characterUnlitShader == null)
            {
                _characterUnlitShader = Shader.Find("Custom/Unlit/Texture Colored");
            }
            return _characterUnlitShader;
        }
    }
    private static Shader _characterBeHurtShader;
    public static Shader characterBeHurtShader
    {
        get
        {
            if (_characterBeHurtShader == null)
            {
                _characterBeHurtShader = Shader.Find("Custom/Behurt");
            }
            return _characterBeHurtShader;
        }
    }
    private static Shader _characterDiffuseShader;
    public static Shader characterDiffuseShader
    {
        get
        {
            if (_characterDiffuseShader == null)
            {
                _characterDiffuseShader = Shader.Find("Diffuse");
            }
            return _characterDiffuseShader;
        }
    }
  

    /// <summary>
    /// Calling this again replaces the character list without destroying the characters already in
    /// it.
    /// </summary>
    public void Setup() {
        characters = new List<Character>();

        shadowPrefab = ResourceManager.I.LoadMiscPrefab("Shadow");
        hpBarPrefab = ResourceManager.I.LoadUIPrefab("HpBar");
        footEffectPrefab = ResourceManager.I.LoadMiscPrefab("TX_Foot");
    }

    public void CleanStageObjects() {
        // Works on a copy because DestroyStageObject removes each entry from stageObjects, and
        // removing from a list while iterating over it directly would break the loop.
        List<StageObject> list = new List<StageObject>();

        for (int i = 0; i < stageObjects.Count; i++) {
            list.Add(stageObjects[i]);
        }

        foreach (var go in list){
            Singleton<CharacterManager>.I.DestroyStageObject(go);
        }

        // Destroys the GameObject of any entry still left in the list before the list is cleared.
        for (int i = 0; i < stageObjects.Count; i++) {
            if (stageObjects[i] != null) {
                GameObject.Destroy(stageObjects[i].gameObject);
            }
        }

        stageObjects.Clear();
    }

    /// <summary>
    /// Suffix for trigger names. It is static, so it keeps counting across every trigger made, for
    /// as long as the program runs.
    /// </summary>
    private static int trigger_ic = 0;
    /// <summary>
    /// Looks up the trigger config by entry, instantiates its model prefab and adds a TriggerObject
    /// on the Trigger layer. Returns null when either the config or the prefab is missing.
    /// </summary>
    public TriggerObject createTriggerObject( int triggerEntry, Vector3 position, float rotation){
        
        var cfg = ConfigManager.I.getByEntry<Cfg.Trigger>(triggerEntry);
        
        if ( cfg == null) {
            Debug.LogWarning("Trigger can't find entry:" + triggerEntry); 
            return null;
        }
        
        var obj = ResourceManager.I.LoadTriggerPrefab(cfg.modelId);
        
        if (obj == null) {
            Debug.LogError("Trigger model can't find at: Resources/Breakable/"  + cfg.modelId);
            return null;
        }
        
        GameObject newObj = Instantiate(obj) as GameObject;
        newObj.name = Util.GetWithoutClone(newObj.name);
        newObj.transform.parent = EffManager.I.myTransform;
        newObj.transform.position = position;
        // The rotation argument is a yaw in degrees about world up; for example, 90 turns the
        // object's forward from +Z to +X.
        newObj.transform.rotation = Quaternion.AngleAxis(rotation, Vector3.up);

        var triggerObject = newObj.AddComponent<TriggerObject>();
        // Setting a component's name renames its GameObject, so the prefab-based name set above is
        // replaced with TriggerObject0, TriggerObject1 and so on.
        triggerObject.name = "TriggerObject" + trigger_ic;
        trigger_ic++;

        newObj.layer = LayerManager.Trigger;
        return triggerObject;
    }
    
    /// <summary>
    /// Same flow as createTriggerObject, but it adds a BreakBox and a shadow at scale 1.2 and puts
    /// the object on the Monster layer.
    /// </summary>
    public BreakBox createBreakBox(int breakableEntry, Vector3 position, float rotation) {
        var cfg = ConfigManager.I.getByEntry<Cfg.Breakable>(breakableEntry);

        if (cfg == null) {
            Debug.LogWarning("Breakable can't find entry:" + breakableEntry); 
            return null;
        }

        var obj = ResourceManager.I.LoadBreakablePrefab(cfg.modelId);

        if (obj == null) {
            Debug.LogError("Breakable model can't find at: Resources/Breakable/" + cfg.modelId);
            return null;
        }

        GameObject newObj = Instantiate(obj) as GameObject;
        newObj.name = Util.GetWithoutClone(newObj.name);
        newObj.transform.parent = EffManager.I.myTransform;
        newObj.transform.position = position;
        newObj.transform.rotation = Quaternion.AngleAxis(rotation, Vector3.up);

        var breakbox = newObj.AddComponent<BreakBox>();
        SetupPlayerShadow(breakbox.gameObject, 1.2f);

        newObj.layer = LayerManager.Monster;
        return breakbox;
    }

    /// <summary>
    /// The chest always uses the Chests model prefab; no config entry is read.
    /// </summary>
    public Treasure createTreasure(Vector3 position, float rotation) {

        var obj = ResourceManager.I.LoadModelPrefab("Chests");

        if (obj == null) {
            Debug.LogError("[Character model can't find at: Chests]");
            return null;
        }

        GameObject newObj = Instantiate(obj) as GameObject;
        newObj.name = Util.GetWithoutClone(newObj.name);
        newObj.transform.parent = EffManager.I.myTransform;
        newObj.transform.position = position;
        newObj.transform.rotation = Quaternion.AngleAxis(rotation, Vector3.up);

        var box = newObj.AddComponent<Treasure>();
        SetupPlayerShadow(box.gameObject, 1f);

        newObj.layer = LayerManager.Monster;

        return box;
    }
	 /// <summary>
	 /// Destroys every tracked character's GameObject and empties the list. Unlike
	 /// DestroyStageObject it does not call OnRemove, and it leaves stageObjects as it is.
	 /// </summary>
	 public void CleanAllCharacters() {
        foreach(Character chara in characters) {
            GameObject.Destroy(chara.gameObject);
        }
        
        characters.Clear();
    }
	

    /// <summary>
    /// Town NPC: card.Setup(true) runs before creation, the player goes on the Default layer and a
    /// TownCitizenController drives it. It is not added to stageObjects.
    /// </summary>
    public Player PopTownCitizenPlayer(CardModel card, Vector3 position, float rotation) {
        card.Setup(true);
        Player player = CreatePlayer(card, StageObject.StageType.OutPlayer, card.getCardEvol(), position, rotation);
        LayerManager.SetLayerRecursively(player.gameObject, LayerManager.Default);
        player.PlayMotionIdle();

        var ai = player.gameObject.AddComponent<TownCitizenController>();
        player.controller = ai;
        return player;
    }

    /// <summary>
    /// Display-only player: its CharacterController is destroyed and the reference is nulled, and
    /// the unlit shader replaces the default one that CreatePlayer applied.
    /// </summary>
    public Player PopOutGamePlayer(CardModel card, Vector3 position, float rotation = 0) {
        Player player = CreatePlayer(card, StageObject.StageType.OutPlayer, card.getCardEvol(), position, rotation);
        LayerManager.SetLayerRecursively(player.gameObject, LayerManager.Player);
        GameObject.Destroy(player.characterController);
        player.characterController = null;
        player.PlayMotionIdle();
        player.SetupUnlitShader();
        return player;
    }

    /// <summary>
    /// Builds through CreatePlayerByEntry directly, so unlike CreatePlayer it gets no default
    /// shader, shadow, HP bar or foot effect and is not tracked in characters. Passing loadWeapon
    /// false gives Setup the FakeNoWeaponPlayer type instead of FakePlayer.
    /// </summary>
    public Player PopFakePlayer(CardModel card, bool loadWeapon=true) {
        var cfgCard = ConfigManager.I.getByEntry<Cfg.Card>(card.CardEntry);
        if (cfgCard == null) {
            Debug.LogError("[Character Config can't find entry at:]" + card.CardEntry);
            return null;
        }

        Player player = CreatePlayerByEntry(card.CfgCard, card.getCardEvol(), Vector3.zero, 0);
        StageObject.StageType eType = StageObject.StageType.FakePlayer;
        if (!loadWeapon) {
            eType = StageObject.StageType.FakeNoWeaponPlayer;
        }
        player.Setup(card, eType);
        
        player.PlayMotionIdle();
        
        LayerManager.SetLayerRecursively(player.gameObject, LayerManager.Player);
        GameObject.Destroy(player.characterController);
        player.characterController = null;
        
        player.SetupUnlitShader();
        return player;
    }

    /// <summary>
    /// Takes a PopOutGamePlayer result, puts it under a UI root at its origin, moves it onto the
    /// GUI layer and scales it evenly by _Scale.
    /// </summary>
    public Player CreatePlayerOnUI(Transform _root, CardModel _card, float _Scale) {
        Player _player = CharacterManager.I.PopOutGamePlayer(_card, Vector3.zero, 0);
        _player.myTransform.parent = _root;
        LayerManager.SetLayerRecursively(_player.gameObject, LayerManager.GUI);
        _player.myTransform.localPosition = Vector3.zero;
        _player.myTransform.localScale = new Vector3(_Scale, _Scale, _Scale);
        _player.myTransform.localRotation = new Quaternion(0, 180, 0, 0);
        return _player;
    }

    /// <summary>
    /// Uses the spawn point's position and Y rotation, with the player under user control.
    /// </summary>
    public Player PopUserControlPlayer(CardModel unit, SpawnData spawn) {
        return PopPlayer(unit, spawn.position, spawn.rotationY, Player.ControllerMode.UserController);
    }

    public Player PopPlayer(CardModel unit, Vector3 position, float rotation) {
        return PopPlayer(unit, position, rotation, Player.ControllerMode.NoneController);
    }

    /// <summary>
    /// Stage player: it is created as StageType.Player on the Player layer, then gets its
    /// controller mode, buff status, auto skills and sensor area, and is registered in
    /// stageObjects.
    /// </summary>
    public Player PopPlayer(CardModel unit, Vector3 position, float rotation, Player.ControllerMode controllerMode) {
        Player player = CreatePlayer(unit, StageObject.StageType.Player, unit.getCardEvol(), position, rotation);
        LayerManager.SetLayerRecursively(player.gameObject, LayerManager.Player);

        player.SetControllerMode(controllerMode);
        player.SetupBuffStatus();
        player.SetupAutoSkills();
        player.SetupSensorArea();
        stageObjects.Add(player);

        return player;
    }
    
    /// <summary>
    /// Summoned ally on the Friend layer. A SummonAIController loaded from the summon_ai path
    /// drives it, targeting the front enemy. It starts idle and joins stageObjects.
    /// </summary>
    public Player PopSummonPlayer(CardModel unit, Vector3 position, float rotation) {
        Player player = CreatePlayer(unit, StageObject.StageType.Friend, unit.getCardEvol(), position, rotation);
        LayerManager.SetLayerRecursively(player.gameObject, LayerManager.Friend);
        var ai = player.gameObject.AddComponent<SummonAIController>();
        player.controller = ai;
        ai.SetupAIController("AISystem/Player/summon_ai", ControllerBase.TargetMode.FrontEnemy);
        player.SetupSensorArea();
        player.SetupBuffStatus();
        player.SetupAutoSkills();
        player.Idle(false);
        stageObjects.Add(player);
        return player;
    }

    /// <summary>
    /// Shared builder for most players. It instantiates the model, runs Setup with the stage type
    /// and applies the default shader. It then adds a shadow only when the CharInfo asks for one,
    /// plus an HP bar at the card height and a foot effect, before tracking the player in
    /// characters. Returns null when the card has no config.
    /// </summary>
    public Player CreatePlayer(CardModel cm, StageObject.StageType _type, Cfg.CardEvol cardEvol, Vector3 position, float rotation) {

        Cfg.Card cardInfo = cm.CfgCard ; 
        if (cardInfo == null) { 
            Debug.LogError("[cardentry is null]"); 
            return null; 
        }

        Player player = CreatePlayerByEntry(cardInfo, cardEvol, position, rotation);
        player.Setup(cm, _type);
        player.SetupDefaultShader();
        if (player.characterInfo.hasShadow) {
            SetupPlayerShadow(player.gameObject, cardInfo.radius);
        }
        SetupPlayerHpBar(player, cardInfo.height);
        SetupPlayerFootEffect(player);
        characters.Add(player);
        return player;
    }

    /// <summary>
    /// Picks the evolution's model when the evolution exists and has a non-empty modelId;
    /// otherwise, for example with a null evolution or an empty modelId, it keeps cardInfo.modelId.
    /// </summary>
    private Player CreatePlayerByEntry(Cfg.Card cardInfo, Cfg.CardEvol cardEvol, Vector3 position, float rotation) {
        string modelId = cardInfo.modelId;
        if (cardEvol != null && !string.IsNullOrEmpty(cardEvol.modelId)) {
            modelId = cardEvol.modelId;
        }
        var obj = ResourceManager.I.LoadPlayerPrefab(modelId);
        
        if (obj == null) {
            Debug.LogError("[Character model can't find at:]" + cardInfo.modelId);
            return null;
        }

        GameObject newObj = Instantiate(obj) as GameObject;
        newObj.name = Util.GetWithoutClone(newObj.name);
        newObj.transform.parent = EffManager.I.myTransform;
        newObj.transform.position = position;
        newObj.transform.rotation = Quaternion.AngleAxis(rotation, Vector3.up);

        var player = newObj.AddComponent<Player>();
        player.TargetRotate = newObj.transform.rotation;
        player.IsTargetable = true;
        // Uses a CharInfo already on the prefab when there is one, and otherwise adds a fresh one.
        player.characterInfo = newObj.GetComponent<CharInfo>();
        if (player.characterInfo == null) {
            player.characterInfo = newObj.AddComponent<CharInfo>();
        }
        player.AttachPlayeranimation(cardInfo);

        // Attach points must exist before CreatePlayer builds the HP bar and foot effect, since
        // those hang off the head and foot mounts.
        SetupAttachPoint(player, cardInfo.height, cardInfo.radius);
        return player;
    }

    /// <summary>
    /// Applies the layer chosen by the caller, then sets up data, sensors, buffs and an HP bar.
    /// Particles are rescaled only for model scales above 1. The controller set by SetupMonsterAI
    /// then sets up its path, and the monster is registered in stageObjects.
    /// </summary>
    public Monster PopInGameEnemy(MonsterModel monsterInfo, Vector3 position, float rotation, int layer) {
        Monster m = CreateMonster(monsterInfo, position, rotation);
		if (m == null) {
			return null;
		}
        LayerManager.SetLayerRecursively(m.gameObject, layer);
        m.Setup(monsterInfo);
        m.SetupSensorArea();
        m.SetupBuffStatus();
        SetupPlayerHpBar(m, monsterInfo.cfgMonster.height);
        if ( monsterInfo.cfgMonster.modelScale > 1f) {
            m.SetParticleScale(monsterInfo.cfgMonster.modelScale);
        }
        m.controller.onAIPathSetup();
        stageObjects.Add(m);
        return m;
    }

    /// <summary>
    /// Per-manager counter, post-incremented, so the first monster gets id 0 and the next gets 1.
    /// The same id becomes monsterId and a suffix on the GameObject name.
    /// </summary>
    private int _debugMonsterId = 0;
    public Monster CreateMonster(MonsterModel monsterInfo, Vector3 position, float rotation) {
        GameObject newObj = null;
        // Falls back to an empty GameObject when the config has no modelId or the prefab fails to
        // load, so a monster is still created without a model.
        if (!string.IsNullOrEmpty(monsterInfo.cfgMonster.modelId)) {
            var obj = ResourceManager.I.LoadPlayerPrefab(monsterInfo.cfgMonster.modelId);
            if (obj != null) {
                newObj = Instantiate(obj) as GameObject;
            }
        }
        
        if (newObj == null) {
            newObj = new GameObject();
        }
        
        int _id = _debugMonsterId++;
        newObj.name = Util.GetWithoutClone(newObj.name) + _id;
        newObj.transform.parent = EffManager.I.myTransform;
        newObj.transform.position = position;
        newObj.transform.rotation = Quaternion.AngleAxis(rotation, Vector3.up);

        // Monster and its AI controller are added first, because the lines below set fields on the
        // returned component.
        Monster monster = SetupMonsterAI(newObj, monsterInfo);
        monster.TargetRotate = Quaternion.AngleAxis(rotation, Vector3.up);
        monster.IsTargetable = monsterInfo.cfgMonster.targetEnable;
        monster.monsterId = _id;
        monster.characterInfo = newObj.GetComponent<CharInfo>();
        if (monster.characterInfo == null) {
            monster.characterInfo = newObj.AddComponent<CharInfo>();
        }
        SetupAttachPoint(monster, monsterInfo.cfgMonster.height, monsterInfo.cfgMonster.radius);
        if (monster.characterInfo.hasShadow) {
            SetupPlayerShadow(newObj, monsterInfo.cfgMonster.radius);
        }
        // A weapon entry of 0 means no weapon. CreateWeaponModel fills up to two models: slot 0
        // goes to the Rhand bone and slot 1 to Lhand, and an empty slot is skipped.
        if (monsterInfo.cfgMonster.weaponEntry != 0) {
            Cfg.Weapon cfgWeapon = ConfigManager.I.getByEntry<Cfg.Weapon>(monsterInfo.cfgMonster.weaponEntry);
            if (cfgWeapon != null) {
                GameObject[] weaponModels = new GameObject[2];
                Weapon.CreateWeaponModel(cfgWeapon, out weaponModels[0], out weaponModels[1]);
                Transform[] weaponPoints = new Transform[2] {
                    Util.FindChildTransformByName(monster.myTransform, "Rhand", true),
                    Util.FindChildTransformByName(monster.myTransform, "Lhand", true)
                };

                for (int i = 0; i < 2; i++) {
                    if (weaponModels[i]!=null) {
                        monster.SetWeaponModel(weaponModels[i], weaponPoints[i],1);
                    }
                }
            }
        }

        characters.Add(monster);
        
        return monster;
    }

    /// <summary>
    /// Head and Center reuse existing child bones when present. Otherwise they become new empty
    /// children at height and height/2 above the root, so height 2 puts Head at y 2 and Center at y
    /// 1.
    /// </summary>
    void SetupAttachPoint(Character character, float height, float radius) {
        character.HeadPoint = Util.FindChildTransformByName(character.myTransform, "Head", false);
        if (character.HeadPoint == null) {
            character.HeadPoint = new GameObject("Head").transform;
            character.HeadPoint.parent = character.gameObject.transform;
            character.HeadPoint.localScale = Vector3.one;
            character.HeadPoint.localRotation = Quaternion.identity;
            character.HeadPoint.localPosition = new Vector3(0, height, 0); 
        }

        character.CenterPoint = Util.FindChildTransformByName(character.myTransform, "Center", false);
        if (character.CenterPoint == null) {
            character.CenterPoint = new GameObject("Center").transform;
            character.CenterPoint.parent = character.gameObject.transform;
            character.CenterPoint.localScale = Vector3.one;
            character.CenterPoint.localRotation = Quaternion.identity;
            character.CenterPoint.localPosition = new Vector3(0, height/2, 0);
        }

        // The foot point is always a new child at the root's origin, whatever bones the model has.
        character.FootPoint = new GameObject("Foot").transform;
        character.FootPoint.parent = character.gameObject.transform;
        character.FootPoint.localScale = Vector3.one;
        character.FootPoint.localRotation = Quaternion.identity;
        character.FootPoint.localPosition = Vector3.zero;

        character.WeaponFirePoint = Util.FindChildTransformByName(character.myTransform, "fire", true);
        
        character.LhandPoint = Util.FindChildTransformByName(character.myTransform, "Lhand", true);
        character.RhandPoint = Util.FindChildTransformByName(character.myTransform, "Rhand", true);

        // Hand points fall back to the Bip001 bone names when the Lhand or Rhand bones are not
        // found.
        if (character.LhandPoint == null) {
            character.LhandPoint = Util.FindChildTransformByName(character.myTransform, "Bip001 L Hand", false);
        }
        if (character.RhandPoint == null) {
            character.RhandPoint = Util.FindChildTransformByName(character.myTransform, "Bip001 R Hand", false);
        }
    }

    /// <summary>
    /// Parents the effect to the character's foot mount and keeps its particle system so it can be
    /// toggled; it starts hidden.
    /// </summary>
    void SetupPlayerFootEffect(Player character) {
        var effect = Instantiate(footEffectPrefab) as GameObject;
        effect.transform.parent = character.GetMountType(Character.MountType.Foot);
        effect.transform.localPosition = Vector3.zero;
        effect.transform.localRotation = Quaternion.identity;
        character.footEffect = effect.GetComponentInChildren<ParticleSystem>();
        character.ShowFootEffect(false);
    }

    /// <summary>
    /// The HP bar is parented under the UI manager's head-point transform, not the character, and
    /// follows the character's HeadPoint through UIFollowTarget, so HeadPoint must already be set.
    /// It starts hidden and gets the character's team id. The same prefab also supplies the HUDText
    /// for pop-up text.
    /// </summary>
    void SetupPlayerHpBar(Character character, float height) {
        GameObject startTextTr = Instantiate(hpBarPrefab) as GameObject;
        startTextTr.name = Util.GetWithoutClone(startTextTr.name);
        startTextTr.transform.parent = UIManager.I.HeadPointTransform;
        startTextTr.transform.localScale = Vector3.one;
        startTextTr.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, 0));
        startTextTr.transform.localPosition = new Vector3(0, height, 0);
        character.HpBar = startTextTr.GetComponent<HpBar>();
		startTextTr.layer = LayerManager.GUI;
        character.FollowHeadTarget = startTextTr.GetComponent<UIFollowTarget>();
        character.FollowHeadTarget.target = character.HeadPoint;
        character.HpBar.DisplayOff();
        character.HpBar.SetTeamId( character.GetTeamID() );
        character.TopHudText = startTextTr.GetComponent<HUDText>();
    }
    
    /// <summary>
    /// The shadow is a child scaled evenly by radius, rotated -90 degrees about X and raised 0.01
    /// above the parent's origin; radius 0.5 gives a scale of (0.5, 0.5, 0.5).
    /// </summary>
    private void SetupPlayerShadow(GameObject go, float radius) {
        GameObject shadow = Instantiate(shadowPrefab) as GameObject;
        shadow.name = Util.GetWithoutClone(shadow.name);
        shadow.transform.parent = go.transform;
        shadow.transform.localScale = new Vector3(radius, radius, radius);
        shadow.transform.localRotation = Quaternion.Euler(new Vector3(-90f, 0f, 0f));
        shadow.transform.localPosition = new Vector3(0f, 0.01f, 0);
    }

    /// <summary>
    /// Builds the AI resource path from the config's ai value, so ai 12 gives
    /// AISystem/Monster/ai_12, and targets by max hate. Any exception is logged and null is
    /// returned.
    /// </summary>
    Monster SetupMonsterAI(GameObject go, MonsterModel enemyData) {
        try {
            Monster monster = go.AddComponent<Monster>();
            EnemyAIController enemyController = go.AddComponent<EnemyAIController>();
            
            string aiPath = "AISystem/Monster/ai_" + enemyData.cfgMonster.ai;
            enemyController.AI_Id = enemyData.cfgMonster.ai;
            enemyController.SetupAIController(aiPath, ControllerBase.TargetMode.MaxHate);
            monster.controller = enemyController;
    
            return monster;
        } catch (Exception e) { 
            Debug.Log(e); 
            return null; 
        }
    }

    /// <summary>
    /// Null input is ignored. A character gets OnRemove and leaves the characters list, then every
    /// object leaves stageObjects and has its GameObject destroyed.
    /// </summary>
    public void DestroyStageObject(StageObject stageobject){
        if (stageobject == null) {
            return;
        }
        
        var character = stageobject as Character;
        if (character != null) {
            character.OnRemove();
            characters.Remove(character);
        }

        stageObjects.Remove(stageobject);
        
        if (stageobject.gameObject != null) {
            GameObject.Destroy(stageobject.gameObject);
        }
    }

    /// <summary>
    /// Returns the live list itself, so a caller that changes it changes the manager's tracking.
    /// </summary>
    public List<Character> GetCharas() {
        return characters;
    }

    /// <summary>
    /// Fills a new list in creation order, calling the validator once per character.
    /// </summary>
    public List<Character> GetCharas(Func<Character, bool> validater) {
        List<Character> retchars = new List<Character>();
        
        for(int i = 0; i < characters.Count; i++ ) {
            Character chara = characters[i];
            if (validater(chara)) {
                retchars.Add(chara);
            }
        }
        return retchars;
    }

    /// <summary>
    /// Returns the first active monster, in creation order, whose config is flagged as a boss, or
    /// null if there is none.
    /// </summary>
    public Monster GetBossEnemy() {
        for (int i = 0; i < characters.Count; i++) {
            Monster mon = characters[i] as Monster;
            if (mon == null || mon.enemyData == null) {
                continue;
            }
            if (mon.gameObject.activeSelf && mon.enemyData.cfgMonster.isBoss) {
                return mon;
            }
        }

        return null; 
    }

    /// <summary>
    /// Keeps monsters with enemy data that are enemies of the current player, alive and targetable
    /// by config. The list is empty when there is no current player.
    /// </summary>
    public List<Character> GetAliveEnemies() {
        return GetCharas((chara) => {
            if (chara == null || Singleton<PlayerModel>.I.currentPlayer == null) {
                return false;
            }
            if (Singleton<PlayerModel>.I.currentPlayer.GetRelationship(chara) != Character.Relationship.Enemy) {
                return false;
            }
            Monster mon = chara as Monster;
            if (mon == null || mon.enemyData == null) {
                return false;
            }
            if (mon.IsDead()) {
                return false;
            }
            if (!mon.enemyData.cfgMonster.targetEnable) {
                return false;
            }

            return true;
        });
    }

    /// <summary>
    /// Keeps only monsters whose team id matches; other characters are excluded.
    /// </summary>
    public List<Character> GetEnemiesFromGroup(int teamId) {
        return GetCharas((chara) => {
            Monster mon = chara as Monster;
            if (mon == null) {
                return false;
            }
            return mon.GetTeamID() == teamId;
        });
    }

    /// <summary>
    /// Keeps non-null characters that are not dead, of any type or relationship.
    /// </summary>
    public List<Character> GetValidCharas() {
        return GetCharas((chara) => {
            if (chara == null) {
                return false;
            }
            
            if (chara.IsDead()) {
                return false;
            }
            return true;
        });
    }
}
