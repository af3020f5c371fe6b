/*
 * Shows the first-recharge reward panel: the items from drop table 100001, a hero model drawn into
 * a UITexture, and a button that depends on the player's first-buy state. InitDrop runs before the
 * CardModel is built, so a card or weapon drop in the table replaces the default hero and weapon
 * entries. FixedUpdate counts DTimer ticks to play an extra idle animation at random gaps. OnClose
 * destroys the snapped character.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class FirstRechargePanel : UI_Panel {

    public GameObject PickBtn;
    public GameObject ReChargeBtn;
    public GameObject Picked;
    public GameObject DropPerfab;
    public UITexture FakeChar;

    /// <summary>
    /// This handle is returned by SnapCharacter and used to find the model and later destroy it.
    /// </summary>
    int FakeId;
    Character HeroChar;
    int HeroEntry = 64005;
    int HeroWeaponEntry = 13101;
    bool IsPlayAnim=false;
    /// <summary>
    /// OffsetTime is the number of DTimer ticks between extra idles, and TickAimTime counts ticks
    /// up to it.
    /// </summary>
    int OffsetTime = 3;
    int TickAimTime = 2;

    DeltaTimer DTimer = new DeltaTimer(1f);

    public FirstRechargePanel(){

    }
    
    public override void onStart() {
        UIEventListener.Get(transform.FindChild("BtnClose").gameObject).onClick = OnClickClose;
        InitDrop();
        UpdateBtnState();
        CardModel model = new CardModel(HeroEntry, HeroWeaponEntry);
        // The model is built with evolevel forced to 6.
        model.NetCard.evolevel = 6;
        model.Setup(true);
        FakeId = Singleton<FakeCharacter>.I.SnapCharacter(FakeCharacter.Hash("cardModel", model, "uiTex", FakeChar,"loadWeapon",true,"alphaedge",true, "isMonster", false));
        HeroChar = Singleton<FakeCharacter>.I.FindFakeObjByIndex(FakeId);
        //默认播放待机，有随机待机动作
        OffsetTime = UnityEngine.Random.Range(1, 4);   //  上述提到的随机间隔
        base.onStart();
    }


    void FixedUpdate()
    {
        if (DTimer.Tick(Time.fixedDeltaTime))
        {
            if (HeroChar == null)
            {
                return;
            }
            // For example, with OffsetTime 3, the first tick finds 2 < 3 and counts up to 3. The
            // next tick fires, resets the count to 0 and draws a new gap of 5 to 9 ticks.
            if (TickAimTime >= OffsetTime)
            {
                TickAimTime = 0;
                OffsetTime = UnityEngine.Random.Range(5, 10);

                // IsPlayAnim stays true until idle2 finishes, which keeps a second coroutine from
                // starting on top of the first.
                if (!IsPlayAnim)
                {
                    StartCoroutine("PlayAnim");
                }
            }
            TickAimTime++;
        }
    }


    IEnumerator PlayAnim()
    {
        IsPlayAnim = true;
        HeroChar.CrossFade("idle2");
        // The coroutine waits one frame at a time while idle2 is playing, then goes back to the
        // normal idle motion.
        while (HeroChar.IsPlaying("idle2"))
        {
            yield return null;
        }
        HeroChar.PlayMotionIdle();
        IsPlayAnim = false;
        yield return null;
    }

    
    public override void OnClose() {
        if (FakeId>0)
        {
            Singleton<FakeCharacter>.I.DestroyCharater(FakeId);
        }
        base.OnClose();
    }

    void InitDrop(){
        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        // If the table is missing, no drops are listed and the hero keeps its default entries.
        LiteList<Cfg.DropTable> dropList = ConfigManager.I.GetDropTables(100001, false);
        if (dropList == null)
        {
            return;
        }
        int index = 0;
        for (int i = 0; i < dropList.Count; i++){
            Cfg.DropTable data = dropList[i];
            GameObject obj = CommonFunc.I.CreateNewObject(DropPerfab, grid.transform);
            UISprite icon = obj.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite frame = obj.transform.FindChild("frame").GetComponent<UISprite>();
            GameObject Chip = obj.transform.FindChild("Chip").gameObject;
            UILabel label = obj.transform.FindChild("Label").GetComponent<UILabel>();
            CommonFunc.I.SetDropInfo(icon, frame, null, label, Chip, data, false);
            CommonFunc.I.SetItemViewInfoByDropTable(obj, data);
            if (data.dropType == Cfg.DropType.CARD)
            {
               // Later entries of the same drop type overwrite earlier ones, so the last card and
               // the last weapon in the list are the ones shown.
               HeroEntry = data.itemEntry;
               obj.transform.FindChild("Effect").gameObject.SetActive(true);
            }
            if (data.dropType == Cfg.DropType.WEAPON)
            {
                //默认英雄的武器
                HeroWeaponEntry = data.itemEntry;
            }
            index++;
        }
        grid.repositionNow = true;
    }

    public void UpdateBtnState()
    {
        // A missing FirstBuy record is shown the same way as a claimed reward: only the Picked
        // tag, with no button.
        if (Singleton<PlayerModel>.I.FirstBuy == null)
        {
            Picked.SetActive(true);
            PickBtn.SetActive(false);
            ReChargeBtn.SetActive(false);
        }
        else
        {
            if (Singleton<PlayerModel>.I.FirstBuy.is_item_taken)
            {
                Picked.SetActive(true);
                PickBtn.SetActive(false);
                ReChargeBtn.SetActive(false);
            }
            else
            {
                // Once bought but not yet claimed, the pick button shows. Before buying, only the
                // recharge button shows. Each button's click handler is attached only when that
                // button is shown.
                if (Singleton<PlayerModel>.I.FirstBuy.has_buy)
                {
                    Picked.SetActive(false);
                    PickBtn.SetActive(true);
                    ReChargeBtn.SetActive(false);
                    UIEventListener.Get(PickBtn).onClick = OnClickPick;
                    
                }
                else
                {
                    Picked.SetActive(false);
                    PickBtn.SetActive(false);
                    ReChargeBtn.SetActive(true);
                    UIEventListener.Get(ReChargeBtn).onClick = OnClickRecharge;
                }
            }
        }
    }

    #region 按钮操作
    void OnClickClose(GameObject obj)   
    {
        Singleton<UIManager>.I.ClosePanel<FirstRechargePanel>(); 
    }

    void OnClickRecharge(GameObject obj)
    {
        // The flag is set before the VIP mall list is requested.
        Singleton<PlayerModel>.I.InitShowRechargePanel = true;
        Singleton<SocketMgr>.I.RequestVipMallList();
    }

    void OnClickPick(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestFirstBuyTaken();
    }

    #endregion



}
