/*
 * Prepares a battle before it starts. OnStart calls owner.Setup and then loads the stage
 * asynchronously: directly for Tower quests, and inside a black transition for all other quests.
 * After loading, PvE spawns the battle deck at the stage's team spawn slots, adds mode buffs,
 * switches to the stage-in state and plays music. PvP spawns both teams' cards, places them as a
 * group or as a single matchup, adds buffs, calls WaitBattle and plays the arena music.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class StageManagerStateSetting : StageManagerStateBase
{
    public bool useEndPositionSwap;

    public StageManagerStateSetting(StageManager sm)
        : base(sm)
    {
    }

    public override int GetID() { return (int)StageManager.State.Setting; }

    public override bool IsInputEnable()
    {
        return false;
    }

    public override void OnStart()
    {
        owner.Setup();
        if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Tower)
        {
            // Tower skips the black transition, and its callback closes every panel before
            // spawning.
            owner.CreateAsyncStageRequest(() =>
            {
                Singleton<UIManager>.I.ClosePanel<WaitingUI>();
                Singleton<UIManager>.I.CloseAllPanel();
                settingPVE();
            });
        }
        else
        {
            Singleton<UIManager>.I.ClosePanel<WaitingUI>();
            Singleton<TransitionManager>.I.DoBlackTransition(transitionCreateScene());
        }
    }

    /// <summary>
    /// Applies a mode buff of at most 1000 to every deck card, for 3600 time units. Group arena
    /// adds both attack and defence, the blood fight its four bought buffs; Weaken and other modes
    /// add none.
    /// </summary>
    void addBattleBuf()
    {
        // add is the attack amount and addTh the defence amount; each loop below runs only when
        // its amount is above zero.
        int add = 0;
        int addTh = 0;
        DeckModel deck = Singleton<PlayerModel>.I.battleDeck;

        if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.Weaken)
        {
        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.GroupArena)
        {
            add = Mathf.Clamp(Singleton<PlayerModel>.I.mGroupPvPBuffAdd, 0, 1000);
            addTh = Mathf.Clamp(Singleton<PlayerModel>.I.mGroupPvPBuffAdd, 0, 1000);
        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.WorldBoss)
        {
            add = Mathf.Clamp(Singleton<PlayerModel>.I.mWorldBoss.attack_buf, 0, 1000);
        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.FamilyBoss)
        {
            add = Mathf.Clamp(Singleton<PlayerModel>.I.guildBossInfo.buff_add, 0, 1000);

        }
        else if (Singleton<PlayerModel>.I.mQuestCategory == Cfg.QuestCategory.QuestCategory_BloodFgiht)
        {
            Net.BloodFight_Event blood = Singleton<PlayerModel>.I.BloodFightEvent;
            add = Mathf.Clamp(blood.attack_add, 0, 1000);
            addTh = Mathf.Clamp(blood.defense_add, 0, 1000);
            foreach (var card in deck.CardList)
            {
                if (card == null) continue;
                // The hit buff is added here, per card, apart from the attack and defence loops
                // below.
                card.AddBuff(BuffEffect.BuffSourceType.GroupPvP, Cfg.BuffType.buff_hit, Mathf.Clamp(blood.hit_add, 0, 1000), 3600);
                // The hp buff raises the most hp; the card starts from the hp its slot keeps (the hp
                // it lost, -1 for none).
                int lost, tired;
                Singleton<PlayerModel>.I.GetBloodCardSlotData(card.NetCard.cardid, out lost, out tired);
                // Example: MaxHp 1000 with hp_add 20 becomes 1000 + 1000 * 20 / 100 = 1200.
                card.MaxHp += card.MaxHp * Mathf.Clamp(blood.hp_add, 0, 1000) / 100;
                // Continuing the example, a lost value of 300 gives Hp 1200 - 300 = 900, and Max
                // turns negative values into 0.
                card.Hp = card.MaxHp - Mathf.Max(lost, 0);
            }
        }

        if (add > 0)
        {
            foreach (var card in deck.CardList)
            {
                if (card == null) continue;
                card.AddBuff(BuffEffect.BuffSourceType.GroupPvP, Cfg.BuffType.Attack, add, 3600);
            }
        }

        if (addTh > 0)
        {
            foreach (var card in deck.CardList)
            {
                if (card == null) continue;
                card.AddBuff(BuffEffect.BuffSourceType.GroupPvP, Cfg.BuffType.Defense, addTh, 3600);
            }
        }
    }

    IEnumerator transitionCreateScene()
    {
        //use wait UI
        bool isSceneLoaded = false;
        owner.CreateAsyncStageRequest(() =>
        {
            isSceneLoaded = true;
        }, true);

        // Polls once per frame until the load callback sets the flag.
        while (!isSceneLoaded)
        {
            yield return null;
        }

        // BlackUI stays open here, unlike the Tower path, which closes every panel.
        Singleton<UIManager>.I.CloseAllPanelExceptPanel<BlackUI>();
        if (owner.isPvE)
        {
            settingPVE();
        }
        else
        {
            settingPVP();
        }
    }

    void settingPVP()
    {
        owner.selfDeck.Reset();
        owner.otherDeck.Reset();

        foreach (var card in owner.selfCardList)
        {
            if (card == null ) continue;
            card.teamId = (int)StageManager.TeamType.SelfTeam;
            // Each card is first spawned at Vector3.zero with rotation 0 and set as a candidate.
            card.player = Singleton<CharacterManager>.I.PopPlayer(card, Vector3.zero, 0);
            card.player.Candidate();
        }

        foreach (var card in owner.otherCardList)
        {
            if (card == null) continue;
            //monster layer
            card.teamId = (int)StageManager.TeamType.OtherTeam;
            card.player = Singleton<CharacterManager>.I.PopPlayer(card, Vector3.zero, 0);
            // Opponent cards are moved to the Monster layer; own cards keep the layer PopPlayer
            // gave them.
            LayerManager.SetLayerRecursively(card.player.gameObject, LayerManager.Monster);
            card.player.Candidate();
        }

        if (Util.Is_Group_PVP_BattleType(owner.arenaType))
        {
            owner.SpawnGorupPlayer(StageManager.TeamType.SelfTeam, owner.selfCardList);
            owner.SpawnGorupPlayer(StageManager.TeamType.OtherTeam, owner.otherCardList);
            owner.ReplaceGroupPlayer(owner.GetAliveCard(StageManager.TeamType.SelfTeam));
        }
        else
        {
            // Single PvP places only the first card of each list, so both lists need a non-null
            // first entry.
            owner.ReplaceSinglePlayer(owner.selfCardList[0], false);
            owner.ReplaceSinglePlayer(owner.otherCardList[0], false);
        }

        // The buffs go to PlayerModel.battleDeck, not to owner.selfDeck.
        addBattleBuf();

        owner.WaitBattle();

        Singleton<SoundManager>.I.PlayMusic("BGM_arena");
    }

    /// <summary>
    /// Static, so it can be called without an instance of this state. slotIndex rises only for
    /// non-null cards, so the cards A, null, B use spawn slots 0 and 1.
    /// </summary>
    public static void loadPvEPlayer(Cfg.Quest quest, StageModel stageModel)
    {
        Singleton<PlayerModel>.I.battleDeck.Reset();
        int slotIndex = 0;
        foreach (var card in Singleton<PlayerModel>.I.battleDeck.CardList)
        {
            if (card == null) continue;

            SpawnData data = stageModel.getSpawnByTeamStartSlot(slotIndex);
            if (Util.Is_Group_PVE_BattleType(quest.catetory, quest))
            {
                // In group PvE the first non-null card is user-controlled and becomes
                // currentPlayer, and later cards are friend-controlled on the Friend layer.
                if (slotIndex == 0)
                {
                    card.player = Singleton<CharacterManager>.I.PopPlayer(card, data.position,
                        data.rotationY, Player.ControllerMode.UserController);
                    LayerManager.SetLayerRecursively(card.player.gameObject, LayerManager.Player);
                    Singleton<PlayerModel>.I.currentPlayer = card.player;
                }
                else
                {
                    card.player = Singleton<CharacterManager>.I.PopPlayer(card, data.position,
                        data.rotationY, Player.ControllerMode.FriendController);
                    LayerManager.SetLayerRecursively(card.player.gameObject, LayerManager.Friend);
                }
                card.player.StepIn(false);
                card.player.CreateArenaTeamEffect(StageManager.TeamType.SelfTeam);
            }
            else
            {
                // Outside group PvE every card is user-controlled and set as a candidate, and
                // currentPlayer is not assigned here.
                card.player = Singleton<CharacterManager>.I.PopPlayer(card, data.position,
                    data.rotationY, Player.ControllerMode.UserController);
                card.player.Candidate();
            }
            slotIndex++;
        }
    }

    void settingPVE()
    {
        loadPvEPlayer(owner.currentQuest, owner.currentStage);

        // Buffs are added after spawning, in the same order as settingPVP.
        addBattleBuf();

        owner.StateContext.SetState(new StageManagerStateStageIn(owner));

        // Uses the quest's own music when it names one, and falls back to the arena track
        // otherwise.
        if (!string.IsNullOrEmpty(owner.currentQuest.music))
        {
            Singleton<SoundManager>.I.PlayMusic(owner.currentQuest.music);
        }
        else
        {
            Singleton<SoundManager>.I.PlayMusic("BGM_arena");
        }
    }
}
