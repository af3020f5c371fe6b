/*
 * Shows the reward list for the TomorrowDay login reward next to a rotatable 3D hero spawned under
 * the scene Root object. onStart chooses between the pick button and a tip based on the player's
 * login day. It then builds the reward grid, which also starts the hero spawn coroutine, and
 * subscribes to finger drags; OnClose unsubscribes and destroys the hero. Clicking the hero plays
 * one of two random animations, guarded by Playing, and the pick button sends the reward request.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TomorrowPickPanel : UI_Panel
{
    /// <summary>
    /// Uniform scale applied to the spawned hero.
    /// </summary>
    private const float ScaleParm = 1.5f;
    /// <summary>
    /// Card and weapon used for the displayed hero; CardEntry also supplies the start voice.
    /// </summary>
    private const int CardEntry = 64002;
    private const int WeaponEntry = 601;


    public GameObject TX_xuanzhuan;
    public GameObject TX_Feiwen;
    public GameObject ItemPerfab;

    private Transform SceneRoot;
    private Player scenePlayer;

    /// <summary>
    /// Playing blocks a new hero animation while one is running. CloseThisPanel stops the hero from
    /// spawning once close has been clicked.
    /// </summary>
    private bool Playing = false;
    private bool CloseThisPanel = false;

    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("BtnClose").gameObject).onClick = OnClickClose;
        UIEventListener.Get(transform.FindChild("ClickHero").gameObject).onClick = OnClickHero;

        GameObject BtnPickObj = transform.FindChild("BtnPick").gameObject;
        UIEventListener.Get(BtnPickObj).onClick = OnClickPick;

        SceneRoot = GameObject.Find("Root").transform;

        GameObject Tips = transform.FindChild("Tips").gameObject;

        // The pick button is shown only once the current login day reaches TomorrowDay; before
        // that, the tip is shown instead.
        if (Singleton<PlayerModel>.I.mLoginReward.current_day >= ClientDefine.TomorrowDay)
        {
            BtnPickObj.SetActive(true);
            Tips.SetActive(false);
        }
        else
        {
            Tips.SetActive(true);
            BtnPickObj.SetActive(false);
        }

        InitGetItem();

        // Must be removed in OnClose, as it is there, or the handler would keep being called after
        // the panel closes.
        TouchManager.FingerMove += OnHeroRot;

        base.onStart();
    }

    //关闭
    public override void OnClose()
    {
        TouchManager.FingerMove -= OnHeroRot;
        // scenePlayer stays null if the hero was never spawned.
        if (scenePlayer != null)
        {
            Singleton<CharacterManager>.I.DestroyStageObject(scenePlayer);
        }
        base.OnClose();
    }

    //创建现实角色
    IEnumerator CreatShowHero(int _entry, int _weapon_entry)
    {
        // Spawns the hero at Root's position at maximum evolution. It then plays the stage-in,
        // idle3 and idle2 animations in turn, waiting frame by frame until each one ends, before
        // returning to idle.
        if (SceneRoot != null && CloseThisPanel == false)
        {
            int entry = _entry;


            CardModel card = new CardModel(entry, _weapon_entry);
            card.NetCard.evolevel = CardModel.MaxEvolLevel;
            scenePlayer = Singleton<CharacterManager>.I.PopOutGamePlayer(card, SceneRoot.position, 0);
            scenePlayer.transform.localScale = new Vector3(ScaleParm, ScaleParm, ScaleParm);
            scenePlayer.PlayMotionStageIn();
            while (scenePlayer.IsPlaying(Character.StageInAnim))
            {
                yield return null;
            }
            scenePlayer.CrossFade("idle3");

            while (scenePlayer.IsPlaying("idle3"))
            {
                yield return null;
            }

            scenePlayer.CrossFade("idle2");
            while (scenePlayer.IsPlaying("idle2"))
            {
                yield return null;
            }
            scenePlayer.PlayMotionIdle();
        }
        yield return null;
    }

    //初始化显示礼品列表
    private void InitGetItem()
    {
        // Uses the first LoginRewardDrop row whose day equals TomorrowDay. Without such a row,
        // nothing is built, no hero spawns and no voice plays.
        Cfg.LoginRewardDrop LvData = null;
        foreach (Cfg.LoginRewardDrop data in (ConfigManager.I.getList<Cfg.LoginRewardDrop>()))
        {
            if (data.day == ClientDefine.TomorrowDay)
            {
                LvData = data;
                break;
            }
        }

        if (LvData == null)
        {
            Debug.LogWarning("LoginRewardDrop is null");
            return;
        }

        System.Collections.LiteCollections.LiteList<Cfg.DropTable> list = ConfigManager.I.GetDropTables(LvData.dropTemplate, false);

        Transform Panel = transform.FindChild("PickList/Scroll View/Grid");
        UIGrid Grid = Panel.GetComponent<UIGrid>();

        // Makes sure the hero coroutine starts only once, with the first drop; an empty drop list
        // spawns no hero.
        bool Fisrt = false;
        for (int i = 0; i < list.Count; i++)
        {
            Cfg.DropTable data = list[i];

            GameObject Obj = CommonFunc.I.CreateNewObject(ItemPerfab, Grid.transform);

            UISprite Bg = Obj.transform.FindChild("frame").GetComponent<UISprite>();
            UISprite IconSp = Obj.transform.FindChild("Icon").GetComponent<UISprite>();
            UILabel CountNum = Obj.transform.FindChild("Label").GetComponent<UILabel>();
            GameObject Effect = Obj.transform.FindChild("Effect").gameObject;

            CommonFunc.I.SetDropInfo(IconSp, Bg, null, CountNum, null, data, false);
            CommonFunc.I.SetItemViewInfoByDropTable(Obj, data);

            #region 品质判定

            // The highlight effect is enabled for card fragments and items of rarity 4 or more,
            // and for weapons and equipment fragments of star level 4 or more. Other drop types,
            // or a missing config, leave the effect as the prefab set it.
            if (data.dropType == Cfg.DropType.DROP_CARDFRAGMENT)
            {
                Cfg.Card cardCfg = ConfigManager.I.getByEntry<Cfg.Card>(data.itemEntry);
                if (cardCfg != null)
                {
                    if (cardCfg.rarity >= 4)
                    {
                        Effect.SetActive(true);
                    }
                }
            }
            else if (data.dropType == Cfg.DropType.DROP_ITEM)
            {
                Cfg.Item itemCfg = ConfigManager.I.getByEntry<Cfg.Item>(data.itemEntry);
                if (itemCfg != null)
                {
                    if (itemCfg.rarity >= 4)
                    {
                        Effect.SetActive(true);
                    }
                }
            }
            else if (data.dropType == Cfg.DropType.DROP_WEAPON)
            {
                Cfg.Weapon weaponCfg = ConfigManager.I.getByEntry<Cfg.Weapon>(data.itemEntry);
                if (weaponCfg != null)
                {
                    if (weaponCfg.starLv >= 4)
                    {
                        Effect.SetActive(true);
                    }
                }
            }
            else if (data.dropType == Cfg.DropType.DROP_EQUIPMENT_FRAGEMENT)
            {
                Cfg.Equipment EquipmentCfg = ConfigManager.I.getByEntry<Cfg.Equipment>(data.itemEntry);
                if (EquipmentCfg != null)
                {
                    if (EquipmentCfg.starLv >= 4)
                    {
                        Effect.SetActive(true);
                    }
                }
            }
            #endregion

            //创建现实英雄
            if (Fisrt == false)
            {
                Fisrt = true;
                StartCoroutine(CreatShowHero(CardEntry, WeaponEntry));
            }
        }

        // Plays the start voice whenever CardEntry has a non-empty startVoice, even when there are
        // no drops.
        Cfg.Card Cardcfg = ConfigManager.I.getByEntry<Cfg.Card>(CardEntry);
        if (Cardcfg != null)
        {
            if (string.IsNullOrEmpty(Cardcfg.startVoice) == false)
            {
                Singleton<SoundManager>.I.PlayVoice(Cardcfg.startVoice, false);
            }
        }


        // Tells UIGrid to lay out the newly added children.
        Grid.repositionNow = true;
    }

    /// <summary>
    /// Hides both the pick button and the tip, so neither is shown.
    /// </summary>
    public void UpdateSocket()
    {
        GameObject BtnPickObj = transform.FindChild("BtnPick").gameObject;
        GameObject Tips = transform.FindChild("Tips").gameObject;
        BtnPickObj.SetActive(false);
        Tips.SetActive(false);
    }

    private void OnClickClose(GameObject obj)
    {
        // Set before the transition so that a hero spawn which has not begun yet is skipped.
        CloseThisPanel = true;
        Singleton<TransitionManager>.I.DoBlackTransition(CommonFunc.I.ChangeSceneToTown(), null, 1f);
    }

    private void OnClickPick(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestLogionReward(ClientDefine.TomorrowDay_Entry);
    }

    //英雄点击事件
    private void OnClickHero(GameObject obj)
    {
        // Seed ranges from 0 to 99. Values above 50 (49 of 100) play TX_xuanzhuan with idle3, and
        // the rest (51 of 100) play TX_Feiwen with idle2.
        if (Playing == true)
        {
            return;
        }

        int Seed = Random.Range(0, 100);
        Playing = true;
        StartCoroutine(PlayAnim(Seed));
    }

    //播放英雄自嗨动画
    IEnumerator PlayAnim(int Seed)
    {
        // Waits frame by frame until the chosen animation ends, then clears Playing so the hero
        // can be clicked again and returns it to idle.
        if (Seed > 50)
        {
            CommonFunc.I.PlayGUIEffect(TX_xuanzhuan, transform, 2f, scenePlayer.transform);
            scenePlayer.CrossFade("idle3");
            while (scenePlayer.IsPlaying("idle3"))
            {
                yield return null;
            }
        }
        else
        {
            CommonFunc.I.PlayGUIEffect(TX_Feiwen, transform, 2f, scenePlayer.transform);
            scenePlayer.CrossFade("idle2");
            while (scenePlayer.IsPlaying("idle2"))
            {
                yield return null;
            }
        }
        Playing = false;
        scenePlayer.PlayMotionIdle();

        yield return null;
    }

    /// <summary>
    /// 旋转人物
    /// </summary>
    /// <param name="e"></param>
    private void OnHeroRot(FingerMotionEvent e)
    {
        // A drag of at least 5 units whose vertical part is at most 10 turns the hero 10 degrees
        // per event. A rightward drag lowers the yaw and a leftward drag raises it, and X and Z
        // rotation are reset to 0.
        if (e.Finger.DeltaPosition.magnitude >= 5)
        {
            if (Mathf.Abs(e.Finger.DeltaPosition.y) <= 10)
            {
                if (scenePlayer == null)
                {
                    return;
                }
                float hy = scenePlayer.transform.eulerAngles.y;
                float value = 10;
                if (e.Finger.DeltaPosition.x > 0)
                {
                    hy -= value;
                }
                else
                {
                    hy += value;
                }
                scenePlayer.transform.eulerAngles = new Vector3(0, hy, 0);
            }
        }
    }
}
