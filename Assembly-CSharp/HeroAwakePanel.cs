/*
 * Shows a hero card's current awakening rank beside a preview of the next rank, with the stone and
 * item costs, and sends the awakening request. onStart caches the labels and cost slots. InitPanel
 * fills them for a card and, on its first call, hooks the ChangeCard browser so that picking
 * another card refills the panel. OnClickAwake checks the rank and the HaveEnoughRes flag left by
 * UpdateResCost before asking SocketMgr to evolve. UpdateDataReceiveSocket reloads the card,
 * compares it with CacheCard to find a newly opened skill and runs PlayerEffect, which refreshes
 * the current side and may open the skill popup.
 */
using Item = Cfg.Item;
using UnityEngine;
using System;
using Cfg;
using Net;
using Protocol;
using System.Collections.Generic;

public class HeroAwakePanel : UI_Panel
{
    Transform Root;
    public Transform CharacterRoot
    {
        get
        {
            // The transform is looked up once and cached, and later reads reuse Root.
            if (null == Root)
            {
                Root = transform.FindChild("BK/hero").transform;
            }
            return Root;
        }
    }

    UILabel nameLabel;

    UISprite JobSp;

    GameObject StarRoot;

    GameObject FromObj;

    GameObject ToObj;

    UILabel nameLabel1;

    UILabel nameLabel2;

    GameObject Cost1;

    GameObject Cost2;

    GameObject Cost3;

    GameObject Cost4;

    public GameObject TX_GUI_JuexingXingxing;

    public GameObject TX_GUI_HeroAwakePanel;

    public CardModel CardData
    {
        get { return CurCard; }
    }

    CardModel CurCard;

    GameObject MaxTips;

    UILabel LvTipsLabel;

    /// <summary>
    /// Snapshot of the card before an awakening, taken through GetNewCardData; OpenNewSkill and
    /// PopCardAttributeChange compare the reloaded card against it.
    /// </summary>
    CardModel CacheCard;

    int PopNewSkillEntry;

    /// <summary>
    /// True from UpdateDataReceiveSocket until PlayerEffect ends; while it is set, OnClickCancel
    /// and OnClickAwake return at once.
    /// </summary>
    bool AnimPlaying;

    /// <summary>
    /// Set by UpdateResCost: false when the stone or any shown item falls short.
    /// </summary>
    bool HaveEnoughRes;


    public override void onStart() 
    {

        nameLabel = transform.FindChild("Info/Name/Label").GetComponent<UILabel>();
        StarRoot = transform.FindChild("Info/Star").gameObject;
        JobSp = transform.FindChild("Info/Job/Sprite").GetComponent<UISprite>();

        FromObj = transform.FindChild("Attribute/From").gameObject;
        ToObj = transform.FindChild("Attribute/To").gameObject;
        nameLabel1 = transform.FindChild("Attribute/Label1").GetComponent<UILabel>();
        nameLabel2 = transform.FindChild("Attribute/Label2").GetComponent<UILabel>();

        Cost1 = transform.FindChild("Cost/1").gameObject;
        Cost2 = transform.FindChild("Cost/2").gameObject;
        Cost3 = transform.FindChild("Cost/3").gameObject;
        Cost4 = transform.FindChild("Cost/4").gameObject;

        MaxTips = transform.FindChild("Attribute/MaxTips").gameObject;

        GameObject Lvup = transform.FindChild("ButtonCancel").gameObject;
        GameObject but = transform.FindChild("ButtonLevUp").gameObject;

        LvTipsLabel = transform.FindChild("Attribute/Tips").GetComponent<UILabel>();

        UIEventListener.Get(Lvup).onClick += OnClickCancel;
        UIEventListener.Get(but).onClick += OnClickAwake;

        // Hides the main UI top; OnClickCancel turns it back on only in the town scene.
        CommonFunc.I.ChangeMainUITop(false);
        base.onStart();
    }

    public override void OnClose()
    {
        AttributePanel panel = Singleton<UIManager>.I.GetPanel<AttributePanel>();
        if (panel != null)
        {
            panel.CheckDot();
        }
        base.OnClose();
    }

    /// <summary>
    /// _first is true for the outside call. The ChangeCard callback passes false, so the callback
    /// is not registered again on every browse.
    /// </summary>
    public void InitPanel(CardModel _data, bool _first = true)
    {
        // Item slots are hidden first, and UpdateResCost shows only those whose item entry is
        // above zero, so a card needing fewer items shows no slots left over from the previous
        // card.
        Cost2.SetActive(false);
        Cost3.SetActive(false);
        Cost4.SetActive(false);

        //name job
        nameLabel.text = _data.Name;
        CommonFunc.I.SetLabelNameColor(nameLabel, _data.CfgCard.rarity, ObjectType.Card);
        
        CurCard = _data;

        // The snapshot is taken before any awakening, so the next UpdateDataReceiveSocket can tell
        // what changed.
        CacheCard = CurCard.GetNewCardData();

        //hero 
        UpdatePlayer(_data);

        //from
        UpdateData(FromObj, _data, true);

        // UpdateResCost still runs at max rank, where the Cost group is hidden right after.
        UpdateResCost(_data);

        nameLabel1.text = _data.Name;
        CommonFunc.I.SetLabelNameColor(nameLabel1, _data.CfgCard.rarity, ObjectType.Card);
        // At max rank there is no next-rank preview or cost, and the method returns right after
        // registering the change callback.
        if (CurCard.NetCard.evolevel == ClientDefine.MaxCardEvolev)
        {
            ToObj.SetActive(false);
            MaxTips.SetActive(true);
            LvTipsLabel.text = string.Empty;
            transform.FindChild("Cost").gameObject.SetActive(false);
            if (_first)
            {
                RegisterChangeEvent();
            }
            return;
        }
        else
        {
            ToObj.SetActive(true);
            transform.FindChild("Cost").gameObject.SetActive(true);
            CardEvol cardevol = _data.getCardEvol();
            // The hint turns green once the card's level reaches the rank's evolRequiredLv: level
            // 30 against 30 is green, while 29 is red.
            if (_data.NetCard.level >= cardevol.evolRequiredLv)
            {
                LvTipsLabel.color = ClientDefine.FontGreenColor;
            }
            else
            {
                LvTipsLabel.color = ClientDefine.FontRedColor;
            }

            LvTipsLabel.text = string.Format(ConfigManager.I.GetWord(336), cardevol.evolRequiredLv);

            MaxTips.SetActive(false);
            // The preview comes from the card's FullData through GetNewNetCard with evolevel
            // raised by one, so a rank 2 card previews rank 3. It is linked to Decks[0] when its
            // entry is in a deck, and Setup runs after that link.
            CardFull newcard = CommonFunc.I.GetNewNetCard(CurCard.FullData);
            newcard.card.evolevel += 1;
            CardModel newdata = new CardModel(newcard);
            if (Singleton<PlayerModel>.I.CardIsInDeck(newdata.CfgCard.entry))
            {
                newdata.myDeck = Singleton<PlayerModel>.I.Decks[0];
            }
            newdata.Setup();

            UpdateData(ToObj, newdata);
            nameLabel2.text = newdata.Name;
            CommonFunc.I.SetLabelNameColor(nameLabel2, newdata.CfgCard.rarity, ObjectType.Card);
        }
        if (_first)
        {
            RegisterChangeEvent();
        }
    }

    void RegisterChangeEvent()
    {
        // The callback refills the whole panel for the newly browsed card.
        ChangeCardScript CCS = transform.FindChild("ChangeCard").GetComponent<ChangeCardScript>();
        if (CCS != null)
        {
            CCS.UpdateData(CurCard, (CardModel _newData) => {
                InitPanel(_newData, false);
            });
        }
    }

    //更新角色显示
    void UpdatePlayer(CardModel _data)
    {
        CommonFunc.I.CreateUIHero(_data, CharacterRoot.GetComponent<UITexture>());
    }

    //更新名称信息
    void UpdateNameInfo(GameObject obj, CardModel _data)
    {
        CommonFunc.I.UpdateStar(StarRoot, _data.NetCard.evolevel);
        CommonFunc.I.SetJobName(JobSp, _data.CfgCard.weaponType, null);
    }

    //更新属性信息
    void UpdateData(GameObject obj, CardModel _data, bool _UpdateMainInfo = false)
    {
        // Only the From side passes true, since the name row with stars and job belongs to the
        // current card, not the preview.
        if (_UpdateMainInfo)
        {
            UpdateNameInfo(obj, _data);
        }

        UpdateAttribute(obj, _data);
    }

    void UpdateResCost(CardModel _data)
    {
        // Without an evolution entry nothing is updated, which leaves HaveEnoughRes at its
        // previous value.
        CardEvol cardevol = _data.getCardEvol();
        if (cardevol == null)
        {
            Debug.LogWarning("Job Level Is null!");
            return;
        }

        UILabel MyStone = Cost1.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel CostStone = Cost1.transform.FindChild("Have").GetComponent<UILabel>();

        UILabel label2 = Cost2.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel label3 = Cost3.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel label4 = Cost4.transform.FindChild("Label").GetComponent<UILabel>();

        UISprite Chip2 = Cost2.transform.FindChild("Sprite").GetComponent<UISprite>();
        UISprite Chip3 = Cost3.transform.FindChild("Sprite").GetComponent<UISprite>();
        UISprite Chip4 = Cost4.transform.FindChild("Sprite").GetComponent<UISprite>();


        //stone
        MyStone.text = "/" + cardevol.costStone.ToString();
        CostStone.text = Singleton<PlayerModel>.I.Stone.ToString();
        if (Singleton<PlayerModel>.I.Stone >= cardevol.costStone)
        {
            CostStone.color = ClientDefine.FontGreenColor;
        }
        else
        {
            CostStone.color = ClientDefine.FontRedColor;
        }
        label2.text = string.Empty;
        // Reset here so each refresh starts by assuming enough, and any shortfall below clears it.
        HaveEnoughRes = true;
        if (cardevol.costStone > Singleton<PlayerModel>.I.Stone)
        {
            HaveEnoughRes = false;
        }
        CommonFunc.I.SetItemGetWayInfo(Cost1, ObjectType.Stone, cardevol.costStone);

        //item1
        if (cardevol.item1Entry > 0)
        {
            Cost2.SetActive(true);
            Item _itemcfg = ConfigManager.I.getByEntry<Item>(cardevol.item1Entry);
            CommonFunc.I.SetItemGetWayInfo(Cost2, ObjectType.Item, _itemcfg);
            GameObject chip = Cost2.transform.FindChild("Chip").gameObject;
            CommonFunc.I.SetItemIcon(Chip2, chip, _itemcfg);

            ItemModel _item = Singleton<PlayerModel>.I.GetItemByEntry(_itemcfg.entry);
            if (_item == null)
            {
                HaveEnoughRes = false;
                // In NGUI color markup the count is colored and "[-]" ends the color before the
                // required number, so 3 owned of 5 reads "3/5" with a red 3. Having no stack at
                // all counts as 0.
                label2.text = ClientDefine.FontRedColorStr + "0[-]/" + cardevol.item1Num;
            }
            else if (cardevol.item1Num > _item.NetItem.count)
            {
                HaveEnoughRes = false;
                label2.text = ClientDefine.FontRedColorStr + _item.NetItem.count + "[-]/" + cardevol.item1Num;
            }
            else
            {
                label2.text = ClientDefine.FontGreenColorStr + _item.NetItem.count + "[-]/" + cardevol.item1Num;
            }
        }

        //item2
        if (cardevol.item2Entry > 0)
        {
            Cost3.SetActive(true);
            Item _itemcfg = ConfigManager.I.getByEntry<Item>(cardevol.item2Entry);
            CommonFunc.I.SetItemGetWayInfo(Cost3, ObjectType.Item, _itemcfg);
            GameObject item = Cost3.transform.FindChild("Chip").gameObject;
            CommonFunc.I.SetItemIcon(Chip3, item, _itemcfg);
            ItemModel _item = Singleton<PlayerModel>.I.GetItemByEntry(_itemcfg.entry);
            if (_item == null)
            {
                HaveEnoughRes = false;
                label3.text = ClientDefine.FontRedColorStr + "0[-]/" + cardevol.item2Num;
            }
            else if (cardevol.item2Num > _item.NetItem.count)
            {
                HaveEnoughRes = false;
                label3.text = ClientDefine.FontRedColorStr + _item.NetItem.count + "[-]/" + cardevol.item2Num;
            }
            else
            {
                label3.text = ClientDefine.FontGreenColorStr + _item.NetItem.count + "[-]/" + cardevol.item2Num;
            }
        }

        //item3
        if (cardevol.item3Entry > 0)
        {
            Cost4.SetActive(true);
            Item _itemcfg = ConfigManager.I.getByEntry<Item>(cardevol.item3Entry);
            CommonFunc.I.SetItemGetWayInfo(Cost4, ObjectType.Item, _itemcfg);

            // The third item shows only the required count, as "x" plus the number, and colors the
            // whole label instead of the owned part.
            label4.text = "x" + cardevol.item3Num;
            GameObject item = Cost4.transform.FindChild("Chip").gameObject;
            CommonFunc.I.SetItemIcon(Chip4, item, _itemcfg);
            ItemModel _item = Singleton<PlayerModel>.I.GetItemByEntry(_itemcfg.entry);
            if (_item == null)
            {
                label4.color = Color.red;
                HaveEnoughRes = false;
            }
            else if (cardevol.item3Num > _item.NetItem.count)
            {
                HaveEnoughRes = false;
                label4.color = Color.red;
            }
            else
            {
                label4.color = Color.white;
            }
        }
    }

    //更新属性强度
    void UpdateAttribute(GameObject obj, CardModel _data)
    {

        UILabel atk = obj.transform.FindChild("Atk/Val").GetComponent<UILabel>();
        UILabel def = obj.transform.FindChild("Def/Val").GetComponent<UILabel>();
        UILabel hp = obj.transform.FindChild("Hp/Val").GetComponent<UILabel>();
        UILabel fp = obj.transform.FindChild("Sp/Val").GetComponent<UILabel>();
        UILabel lv = obj.transform.FindChild("Lv/Val").GetComponent<UILabel>();
        UILabel cost = obj.transform.FindChild("Cost/Val").GetComponent<UILabel>();
        GameObject star = obj.transform.FindChild("Star").gameObject;
        CardEvol cardevol = _data.getCardEvol();
        // On a missing evolution entry the method returns here, leaving the level, stars and stats
        // as they were.
        if (cardevol == null)
        {
            Debug.LogWarning("Evol Is Error!!!");
            return;
        }

        UILabel lv1 = obj.transform.FindChild("Lev/Val").GetComponent<UILabel>();
        // A rank whose evolRequiredLv is 0 shows the card's own level on both sides, for example
        // "40/40".
        if (cardevol.evolRequiredLv == 0)
        {
            lv1.text = _data.NetCard.level + "/" + _data.NetCard.level;
        }
        else
        {
            lv1.text = _data.NetCard.level + "/" + cardevol.evolRequiredLv;
        }
        lv.text = cardevol.evolRequiredLv.ToString();
        cost.text = cardevol.cost.ToString();

        CommonFunc.I.UpdateStar(star, _data.NetCard.evolevel);

        CommonFunc.I.SetCardData(_data, atk, def, null, null, hp, fp);
    }

    /// <summary>
    /// Returns the first inactive child under Info/Star, or null when all are active. PlayerEffect
    /// calls it before the From side is refreshed, so it reads the stars of the rank before
    /// awakening.
    /// </summary>
    Transform GetNullStar()
    {
        GameObject star = transform.FindChild("Info/Star").gameObject;
        foreach (Transform tf in star.transform)
        {
            if (!tf.gameObject.activeSelf)
            {
                return tf;
            }
        }
        return null;
    }
    

    /// <summary>
    /// Compares the three auto skill entries of the reloaded card with those of CacheCard and
    /// returns the first entry that differs, taken from the reloaded card, or 0 when all match. It
    /// must run before CacheCard is replaced.
    /// </summary>
    int OpenNewSkill()
    {
        CardEvol cardevol1 = CurCard.getCardEvol();
        CardEvol cardevol2 = CacheCard.getCardEvol();

        if (cardevol1.autoSkill1Entry != cardevol2.autoSkill1Entry)
        {
            return cardevol1.autoSkill1Entry;
        }
        else if (cardevol1.autoSkill2Entry != cardevol2.autoSkill2Entry)
        {
            return cardevol1.autoSkill2Entry;
        }
        else if (cardevol1.autoSkill3Entry != cardevol2.autoSkill3Entry)
        {
            return cardevol1.autoSkill3Entry;
        }
        return 0;
    }

    public void UpdateDataReceiveSocket()
    {
        AnimPlaying = true;
        // CurCard is replaced by the PlayerModel card found by cardid, so the display follows the
        // player's state after the request.
        CurCard = Singleton<PlayerModel>.I.GetCardById(CurCard.NetCard.cardid);

        PopNewSkillEntry = OpenNewSkill();

        // Order matters here: the skill check and the attribute popup both need the old CacheCard,
        // which is only then replaced by a snapshot of the new state.
        CommonFunc.I.PopCardAttributeChange(CurCard, CacheCard);
        CacheCard = CurCard.GetNewCardData();

        //upload job name
        nameLabel1.text = CurCard.Name;
        CommonFunc.I.SetLabelNameColor(nameLabel1, CurCard.CfgCard.rarity, ObjectType.Card);

        StartCoroutine(PlayerEffect());
        nameLabel.text = CurCard.Name;
        

        UpdateResCost(CurCard);

        // At or above MaxCardEvolev the preview, hint and Cost group are hidden; otherwise a new
        // next-rank preview is built as in InitPanel.
        if (CurCard.NetCard.evolevel >= ClientDefine.MaxCardEvolev)
        {
            LvTipsLabel.text = string.Empty;
            ToObj.SetActive(false);
            MaxTips.SetActive(true);
            transform.FindChild("Cost").gameObject.SetActive(false);
        }
        else
        {
            CardEvol cardevol = CurCard.getCardEvol();
            LvTipsLabel.text = string.Format(ConfigManager.I.GetWord(336), cardevol.evolRequiredLv);
            if (CurCard.NetCard.level >= cardevol.evolRequiredLv)
            {
                LvTipsLabel.color = ClientDefine.FontGreenColor;
            }
            else
            {
                LvTipsLabel.color = ClientDefine.FontRedColor;
            }

            ToObj.SetActive(true);
            CardFull newcard = CommonFunc.I.GetNewNetCard(CurCard.FullData);
            newcard.card.evolevel += 1;
            CardModel newdata = new CardModel(newcard);
            if (Singleton<PlayerModel>.I.CardIsInDeck(newdata.CfgCard.entry))
            {
                newdata.myDeck = Singleton<PlayerModel>.I.Decks[0];
            }
            newdata.Setup();
            UpdateData(ToObj, newdata);
            // Unlike InitPanel, this path also fills the AddVal labels with the gain from the
            // current card to the preview.
            UpdateAddVal(CurCard, newdata);
            nameLabel2.text = newdata.Name;
            CommonFunc.I.SetLabelNameColor(nameLabel2, newdata.CfgCard.rarity, ObjectType.Card);
        }
    }

    void UpdateAddVal(CardModel SrcData, CardModel NewData)
    {
        UILabel atk = ToObj.transform.FindChild("Atk/AddVal").GetComponent<UILabel>();
        UILabel def = ToObj.transform.FindChild("Def/AddVal").GetComponent<UILabel>();
        UILabel hp = ToObj.transform.FindChild("Hp/AddVal").GetComponent<UILabel>();
        UILabel fp = ToObj.transform.FindChild("Sp/AddVal").GetComponent<UILabel>();

        CommonFunc.I.SetCardAddVal(SrcData, NewData, null, atk, def,null,null, hp, fp);
    }

    System.Collections.IEnumerator PlayerEffect()
    {
        // The hero model is found through the fakeID held by the CreateUIPlayer component under
        // CharacterRoot.
        Character player = Singleton<FakeCharacter>.I.FindFakeObjByIndex(CharacterRoot.GetComponent<CreateUIPlayer>().fakeID);

        CommonFunc.I.PlayGUIEffect(TX_GUI_HeroAwakePanel, transform, 3f);

        player.PlayFloat();
        Player P = player as Player;
        // The weapon is hidden while the float animation plays and shown again once it ends; the
        // loop waits one frame per pass.
        P.ShowWeapon(false);
        while (player.IsPlaying(Character.HeroFloat))
        {
            yield return null;
        }

        if (player != null)
        {
            player.PlayMotionIdle();
            P.ShowWeapon(true);
        }

        // While a star slot is still off, the star effect plays on it and the current side
        // refreshes 0.8 seconds later; otherwise the side refreshes at once.
        Transform TfStar = GetNullStar();
        if (TfStar == null)
        {
            UpdateData(FromObj, CurCard, true);
        }
        else
        {
            CommonFunc.I.PlayGUIEffect(TX_GUI_JuexingXingxing, transform, 1f, TfStar);

            yield return new WaitForSeconds(0.8f);
            UpdateData(FromObj, CurCard, true);

        }

        // The skill popup opens only when OpenNewSkill found a changed entry, and AnimPlaying is
        // cleared after that.
        if (PopNewSkillEntry > 0)
        {
            UnLockNewSkillPanel panel = Singleton<UIManager>.I.CreatePanel<UnLockNewSkillPanel>();
            panel.UpdateSkill(PopNewSkillEntry);
        }
        AnimPlaying = false;
        yield return null;
    }

    void OnClickCancel(GameObject obj) 
    {
        if (AnimPlaying)
        {
            return;
        }
        // An open AttributePanel is shown again and handed CurCard, which may differ from its
        // starting card after browsing; otherwise the team and hero bag panels are shown.
        AttributePanel panel = Singleton<UIManager>.I.GetPanel<AttributePanel>();
        if (panel != null)
        {
            Singleton<UIManager>.I.ShowPanel<AttributePanel>();
            panel.mCard = CurCard;
        }
        else
        {
            Singleton<UIManager>.I.ShowPanel<TeamPanel>();
            Singleton<UIManager>.I.ShowPanel<HeroBagPanel>();
        }
        if (Singleton<SceneManager>.I.currentSceneType == SceneManager.Scene.TownScene)
        {
            CommonFunc.I.ChangeMainUITop(true);
        }
        Singleton<UIManager>.I.ClosePanel<HeroAwakePanel>();
    }

    void OnClickAwake(GameObject obj) 
    {
        if (AnimPlaying)
        {
            return;
        }

        // The sound plays before the checks, so it also plays when the request is refused.
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.CardUpWav);
        if (CurCard.NetCard.evolevel >= ClientDefine.MaxCardEvolev)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(8));
            return;
        }
        if (!HaveEnoughRes)
        {
            TipsDlg.I.SetText(ConfigManager.I.GetWord(607));
            return;
        }

        // Cleared before sending; the request names the card's next rank, evolevel plus one.
        PopNewSkillEntry = 0;
        Singleton<SocketMgr>.I.RequestCardEvolution(CurCard.NetCard.cardid, CurCard.NetCard.evolevel + 1);
    }


}
