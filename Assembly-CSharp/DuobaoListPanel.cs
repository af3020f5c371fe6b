/*
 * Shows the list of opponents for one DuobaoEntry/DuobaoItemEntry pair and lets the player start a
 * fight against any of them. InitList takes the server's duobao_player list, clears the grid and
 * builds one row per player. Each row shows name and level, a rate word and colour taken from
 * drop_rate, the deck icons and a battle point. The fight buttons carry the player id and send
 * RequestDuoBaoFight with the two entries cached in onStart from PlayerModel, which DuobaoPanel
 * fills before it requests the list. UpdateAfterSocket plays an effect, then after 2.2 seconds
 * opens RushQuestPanel with the drops and requests the list again.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Net;

public class DuobaoListPanel : UI_Panel
{
    public GameObject PlayerPerfab;
    public GameObject TX_GUI_Qiangduo;
    public GameObject ColPanel;
    private UIGrid grid;
    /// <summary>
    /// Copied from PlayerModel in onStart. Every fight request from this panel instance sends these
    /// cached values, so later changes to PlayerModel do not affect them.
    /// </summary>
    private int DuoBaoEntry;
    private int DuoBaoItemEntry;
    #region Base Func
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonCancel").gameObject).onClick = OnClickClose;
        grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();
        DuoBaoEntry = Singleton<PlayerModel>.I.DuobaoEntry;
        DuoBaoItemEntry = Singleton<PlayerModel>.I.DuobaoItemEntry;
        // Hides the shared top UI parts. This panel's OnClose does not turn them back on;
        // DuobaoPanel.OnClose does.
        CommonFunc.I.ChangeMainUITop(false);
        CommonFunc.I.ChangeTopLiTiOrJingLi(false);
        base.onStart();
    }
    public override void OnClose()
    {
        base.OnClose();
    }
    #endregion
    #region List
    /// <summary>
    /// Old rows are destroyed first, so a repeated call replaces the rows instead of appending to
    /// them.
    /// </summary>
    public void InitList(List<duobao_player> _Datas)
    {
        CommonFunc.I.DeleteChildItem(grid.transform);
        StartCoroutine(CreateList(_Datas));
    }
    /// <summary>
    /// Builds every row in the same frame and yields only after the loop. Rows are named Perfab0,
    /// Perfab1, ... in list order, and the grid is flagged so UIGrid repositions them.
    /// </summary>
    IEnumerator CreateList(List<duobao_player> _Datas)
    {
        int index = 0;
        foreach (duobao_player data in _Datas)
        {
            var obj = CommonFunc.I.CreateNewObject(PlayerPerfab,grid.transform);
            obj.name = "Perfab" + (index++);
            UpdatePlayerData(obj, data);
            grid.repositionNow = true;
        }
        yield return null;
    }
    /// <summary>
    /// Both buttons get the opponent's playerid as attached data, which OnClickFight and
    /// OnClickFightAuto read back as an int.
    /// </summary>
    void UpdatePlayerData(GameObject obj, duobao_player data)
    {
        //Label
        UILabel LabName = obj.transform.FindChild("Label").GetComponent<UILabel>();
        UILabel RateName = obj.transform.FindChild("Rate").GetComponent<UILabel>();
        UILabel BpName = obj.transform.FindChild("BattlePoint/Label").GetComponent<UILabel>();
        //Btn
        GameObject BtnFight = obj.transform.FindChild("Fight").gameObject;
        GameObject BtnFightAuto = obj.transform.FindChild("FightAuto").gameObject;
        GUIDataHolder.setData(BtnFight, data.player.playerid);
        UIEventListener.Get(BtnFight).onClick = OnClickFight;
        GUIDataHolder.setData(BtnFightAuto, data.player.playerid);
        UIEventListener.Get(BtnFightAuto).onClick = OnClickFightAuto;

        LabName.text = Util.getRandomNameFromServer(data.player.name) + "  LV." + data.player.level;
        // FightAuto is shown only when the raw server name contains the literal "<name>". The
        // displayed name comes from Util.getRandomNameFromServer instead.
        if (data.player.name.Contains("<name>"))
        {
            BtnFightAuto.SetActive(true);
        }
        else
        {
            BtnFightAuto.SetActive(false);
        }
        // There are four bands for drop_rate: below 0.15, 0.15 up to 0.45, 0.45 up to 0.65, and
        // 0.65 or more, each with its own word and colour. For example, 0.3 fails the first test
        // and matches the second, giving word 261 in (51, 254, 35). NaN matches no band and leaves
        // the label unchanged.
        if (data.drop_rate < 0.15f)
        {
            RateName.text = ConfigManager.I.GetWord(260);
            RateName.color = new Color32(199, 199, 199, 255);
        }
        else if (data.drop_rate >= 0.15f && data.drop_rate < 0.45f)
        {
            RateName.text = ConfigManager.I.GetWord(261);
            RateName.color = new Color32(51, 254, 35, 255);
        }
        else if (data.drop_rate >= 0.45f && data.drop_rate < 0.65f)
        {
            RateName.text = ConfigManager.I.GetWord(262);
            RateName.color = new Color32(185, 134, 254, 255);
        }
        else if (data.drop_rate >= 0.65f)
        {
            RateName.text = ConfigManager.I.GetWord(263);
            RateName.color = new Color32(254, 94, 58, 255);
        }

        //卡组
        GameObject objDeck = obj.transform.FindChild("Deck").gameObject;
        // With a non-empty deck, UpdateDeck draws the icons and the battle point is used as sent.
        // Otherwise slot "1" shows the player's own card, and CardModel computes the battle point
        // locally from the player data.
        if (data.player.deck.Count > 0)
        {
            UpdateDeck(objDeck,data.player.deck);
            BpName.text = data.player.battle_point.ToString();
        }
        else
        {
            GameObject DeckItem = objDeck.transform.FindChild("1").gameObject;
            DeckItem.SetActive(true);
            UISprite CardSprite = DeckItem.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite Frame = DeckItem.transform.FindChild("frame").GetComponent<UISprite>();
            var cardcfg = ConfigManager.I.getByEntry<Cfg.Card>(data.player.card.card.entry);
            CardSprite.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
            CardSprite.spriteName = cardcfg.icon;
            CommonFunc.I.SetCubeFrameColor(Frame, cardcfg.rarity, ObjectType.Card);
            var cardmodel = new CardModel(data.player);
            BpName.text = cardmodel.BattlePoint.ToString();
        }
        
    }
    /// <summary>
    /// Deck entries map in order to child objects named "1", "2", ..., so the first CardWeapon
    /// fills slot "1". Slots beyond the deck length are not touched and keep the active state the
    /// prefab gave them.
    /// </summary>
    void UpdateDeck(GameObject obj, List<CardWeapon> Decks)
    {
        int index = 1;
        foreach (CardWeapon cardweapon in Decks)
        {
            GameObject DeckItem = obj.transform.FindChild(index.ToString()).gameObject;
            DeckItem.SetActive(true);
            UISprite CardSprite = DeckItem.transform.FindChild("Icon").GetComponent<UISprite>();
            UISprite Frame = DeckItem.transform.FindChild("frame").GetComponent<UISprite>();
            var cardcfg = ConfigManager.I.getByEntry<Cfg.Card>(cardweapon.card.entry);
            CardSprite.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CardAtlas);
            CardSprite.spriteName = cardcfg.icon;
            CommonFunc.I.SetCubeFrameColor(Frame, cardcfg.rarity, ObjectType.Card);
            index++;
        }
        
    }
    /// <summary>
    /// ColPanel is shown while the 2-second effect plays and is hidden when the callback runs at
    /// 2.2 seconds.
    /// </summary>
    public void UpdateAfterSocket(List<Net.duobao_drop> datas)
    {
        CommonFunc.I.PlayGUIEffect(TX_GUI_Qiangduo, transform, 2f, transform);
        ColPanel.SetActive(true);
        Singleton<ScheduleMgr>.I.schedule(2.2f, delegate(int event_id)
        {
            // The scheduled callback can run after this panel is destroyed. In that case Unity's
            // null check skips the ColPanel access, but the rest of the callback still runs.
            if (this != null && ColPanel != null)
                ColPanel.SetActive(false);
            var panel = Singleton<UIManager>.I.CreatePanel<RushQuestPanel>();
            panel.UpdateDuoBaoData(datas);

            // Re-requests using PlayerModel's current entries rather than the cached fields, so
            // the refreshed list follows whatever DuobaoPanel last selected.
            Singleton<SocketMgr>.I.RequestDuoBaoGetList(Singleton<PlayerModel>.I.DuobaoEntry, Singleton<PlayerModel>.I.DuobaoItemEntry);
        });
    }
    #endregion
    #region Button
    /// <summary>
    /// Returns to DuobaoPanel and refreshes its dots and combine slots, so its counts reflect the
    /// current PlayerModel.
    /// </summary>
    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<DuobaoListPanel>();
        Singleton<UIManager>.I.ShowPanel<DuobaoPanel>(true);
        var p = Singleton<UIManager>.I.GetPanel<DuobaoPanel>();
        if (p != null) p.UpdateDataPanel();
    }
    /// <summary>
    /// A single fight needs Energy.generateVal of at least 5; below that the purchase flow opens
    /// and nothing is sent. If un_fight_time still formats to a non-empty string, a confirm dialog
    /// with word 299 is shown and the request waits for confirmation. Otherwise the request is sent
    /// directly, with 1 as the last argument.
    /// </summary>
    void OnClickFight(GameObject obj)
    {
        if (Singleton<PlayerModel>.I.Energy.generateVal < 5)
        {
            CommonFunc.I.BuyJingLi();
            return;
        }
        int Playerid = (int)GUIDataHolder.getData(obj);
        if (Singleton<PlayerModel>.I.DuoBaoData != null)
        {
            var str = Singleton<TimeManager>.I.GetTimeAtHour(Singleton<PlayerModel>.I.DuoBaoData.un_fight_time);
            if (str != string.Empty)
            {
                Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(
                ConfigManager.I.GetWord(299),
                delegate()
                {
                    Singleton<SocketMgr>.I.RequestDuoBaoFight(DuoBaoEntry, DuoBaoItemEntry, Playerid,1);
                }
                );
                return;
            }
        }
        Singleton<SocketMgr>.I.RequestDuoBaoFight(DuoBaoEntry, DuoBaoItemEntry, Playerid, 1);
    }
    /// <summary>
    /// Follows the same flow as OnClickFight, but requires at least 25 and sends 5 as the last
    /// argument.
    /// </summary>
    void OnClickFightAuto(GameObject obj)
    {
        if (Singleton<PlayerModel>.I.Energy.generateVal < 25)
        {
            CommonFunc.I.BuyJingLi();
            return;
        }
        int Playerid = (int)GUIDataHolder.getData(obj);
        if (Singleton<PlayerModel>.I.DuoBaoData != null)
        {
            var str = Singleton<TimeManager>.I.GetTimeAtHour(Singleton<PlayerModel>.I.DuoBaoData.un_fight_time);
            if (str != string.Empty)
            {
                Singleton<UIManager>.I.CreatePanel<MessageBox>().SetMsgDialog(
                ConfigManager.I.GetWord(299),
                delegate()
                {
                    Singleton<SocketMgr>.I.RequestDuoBaoFight(DuoBaoEntry, DuoBaoItemEntry, Playerid, 5);
                }
                );
                return;
            }
        }
        Singleton<SocketMgr>.I.RequestDuoBaoFight(DuoBaoEntry, DuoBaoItemEntry, Playerid, 5);
    }
    #endregion
}
