/*
 * Lets the player draw once or ten times from either the gold or the diamond pool. Assigning
 * GoldSummon picks the pool and redraws the titles, prices, icons and effects. FixedUpdate checks
 * about once per second whether the single draw is free right now and stores the answer in
 * FreeGoldSummon or FreeDiamondSummon. The click handlers read these flags and the player's
 * balances. They then either send RequestShopCard and copy the draw count and pool into an open
 * ShopPanel, or show a shortage message. UpdateData uses widgets cached in onStart, so GoldSummon
 * is meant to be set after onStart.
 */
using UnityEngine;

public class SummonPanel : UI_Panel
{
    public GameObject Effect1;
    public GameObject Effect2;

    #region Private Var

    /// <summary>
    /// true selects the gold pool and false the diamond pool. UpdateData, FixedUpdate and both
    /// click handlers branch on it.
    /// </summary>
    private bool mGoldSummon = true;
    /// <summary>
    /// This property can only be written. Every assignment redraws the panel right away, even when
    /// the value does not change.
    /// </summary>
    public bool GoldSummon
    { 
        set
        {
            mGoldSummon = value;
            UpdateData();
        }
    }
    /// <summary>
    /// These flags start false and change only on a FixedUpdate tick. A click before the first tick
    /// therefore goes through the paid balance check.
    /// </summary>
    private bool FreeGoldSummon = false;
    private bool FreeDiamondSummon = false;

    private UILabel TitleLabel;
    private UILabel label1;
    private UILabel label2;
    private UILabel TimeLabel;
    private UISprite Icon1;
    private UISprite Icon2;
    private UILabel CostLabel1;
    private UILabel CostLabel2;
    private UILabel ShopDiscontLabel; // 抽卡折扣显示

    private GameObject FreePart;
    private GameObject CostPart;

    /// <summary>
    /// Built with a 1-second interval. FixedUpdate does its free-draw refresh only when Tick, fed
    /// with fixedDeltaTime, returns true.
    /// </summary>
    DeltaTimer deltaTimer = new DeltaTimer(1f);

    #endregion

    #region 重载方法

    public override void onStart()
    {
        var btnCancel = transform.FindChild("Button").gameObject;
        var btnOnce = transform.FindChild("One").gameObject;
        var btnTen = transform.FindChild("Ten").gameObject;

        TitleLabel = transform.FindChild("Label").GetComponent<UILabel>();
        label1 = transform.FindChild("One/Label").GetComponent<UILabel>();
        label2 = transform.FindChild("Ten/Label").GetComponent<UILabel>();

        UIEventListener.Get(btnCancel).onClick = OnClickCancel;
        UIEventListener.Get(btnOnce).onClick = OnClickOnce;
        UIEventListener.Get(btnTen).onClick = OnClickTen;

        TimeLabel = transform.FindChild("One/Cost/Time").GetComponent<UILabel>();
        FreePart = transform.FindChild("One/Free").gameObject;
        CostPart = transform.FindChild("One/Cost").gameObject;
        Icon1 = transform.FindChild("One/Cost/icon").GetComponent<UISprite>();
        Icon2 = transform.FindChild("Ten/Cost/icon").GetComponent<UISprite>();
        CostLabel1 = transform.FindChild("One/Cost/Label").GetComponent<UILabel>();
        CostLabel2 = transform.FindChild("Ten/Cost/Label").GetComponent<UILabel>();
        ShopDiscontLabel = transform.FindChild("Ten/Cost/Discont").GetComponent<UILabel>();

        

        base.onStart();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

	#endregion

    #region Data

    /// <summary>
    /// Rewrites every widget for the current pool from word-table entries and fixed prices. It does
    /// not touch the free/cost parts; FixedUpdate owns those.
    /// </summary>
    void UpdateData()
    {
        if (mGoldSummon)
        {
            TitleLabel.text = ConfigManager.I.GetWord(330);
            label1.text = ConfigManager.I.GetWord(332);
            label2.text = ConfigManager.I.GetWord(333);
            Icon1.spriteName = ClientDefine.MoneyIcon;
            Icon2.spriteName = ClientDefine.MoneyIcon;
            // The gold prices are fixed here: 10000 for one draw and 95000 for ten; OnClickTen
            // checks the same ten-draw price.
            CostLabel1.text = 10000.ToString();
            CostLabel2.text = 95000.ToString();
            if (Effect1 != null && Effect2 != null)
            {
                Effect1.SetActive(true);
                Effect2.SetActive(false);
            }
        }
        else
        {
            TitleLabel.text = ConfigManager.I.GetWord(331);
            label1.text = ConfigManager.I.GetWord(334);
            label2.text = ConfigManager.I.GetWord(335);
            Icon1.spriteName = ClientDefine.Diamond;
            Icon2.spriteName = ClientDefine.Diamond;
            // The diamond single draw is always 300 and is never discounted. OnClickOnce checks
            // this same figure.
            CostLabel1.text = 300.ToString();


            // 折扣
            if (PlayerModel.I.UserInfo.mUserInfo.shop_discont == 100)
            {
                ShopDiscontLabel.text = string.Empty;
                CostLabel2.text = 3000.ToString();
            }
            else
            {
                // This is integer math. For shop_discont 85 the price is 3000*85/100 = 2550, and v
                // = 8.5 is formatted as "8.5" into word 10888. OnClickTen works out the price the
                // same way, so the check matches the label.
                CostLabel2.text = (3000 * PlayerModel.I.UserInfo.mUserInfo.shop_discont / 100).ToString();
                float v = PlayerModel.I.UserInfo.mUserInfo.shop_discont / 10f;
                ShopDiscontLabel.text = string.Format
                    (ConfigManager.I.GetWord(10888), v.ToString("0.0"));
            }

            if (Effect1 != null && Effect2 != null)
            {
                Effect1.SetActive(false);
                Effect2.SetActive(true);
            }
        }

        
    }

    /// <summary>
    /// FixedUpdate polls instead of reacting to events, so a free draw that becomes available shows
    /// up within about a second.
    /// </summary>
    void FixedUpdate()
    {
        if (deltaTimer.Tick(Time.fixedDeltaTime))
        {
            if (mGoldSummon)
            {
                string freetextTime = TimeManager.I.GetShopMoneyFreeTime(PlayerModel.I.mTimeInfo.shopmoneycardtime);
                // Free gold draws are capped at 2 per day. For example, shop_moneycard 2 gives 0,
                // which hides the free part and shows word 99 in place of a countdown.
                var DayLimit = 2 - PlayerModel.I.DayLimit.shop_moneycard;
                if (DayLimit <= 0)
                {
                    FreePart.SetActive(false);
                    CostPart.SetActive(true);
                    TimeLabel.text = ConfigManager.I.GetWord(99);
                    FreeGoldSummon = false;
                }
                else
                    if (freetextTime == ConfigManager.I.GetWord(42))
                    {
                        FreeGoldSummon = true;
                        FreePart.SetActive(true);
                        CostPart.SetActive(false);
                    }
                    else
                    {
                        FreeGoldSummon = false;
                        FreePart.SetActive(false);
                        CostPart.SetActive(true);
                        TimeLabel.text = freetextTime;
                    }
            }
            else
            {
                string freeTime = TimeManager.I.GetShopDiamondFreeTime(PlayerModel.I.mTimeInfo.shopcardtime);
                if (freeTime == ConfigManager.I.GetWord(42))
                {
                    FreeDiamondSummon = true;
                    FreePart.SetActive(true);
                    CostPart.SetActive(false);
                }
                else
                {
                    FreeDiamondSummon = false;
                    FreePart.SetActive(false);
                    CostPart.SetActive(true);
                    TimeLabel.text = freeTime;
                }
            }
        }
    }

    /// <summary>
    /// Opens the charge view on ShopPanel only if that panel is open. This panel is closed either
    /// way.
    /// </summary>
    void PopChargePanel()
    {
        ShopPanel shopPanel = UIManager.I.GetPanel<ShopPanel>();
        if (shopPanel != null)
            shopPanel.OnClickCharge(null);
        UIManager.I.ClosePanel<SummonPanel>();
    }

    /// <summary>
    /// Copies the count and pool of the request just sent onto ShopPanel. If ShopPanel is not open,
    /// nothing is stored.
    /// </summary>
    void SetShopPanelCache(int Count, Net.ShopCardType _type)
    {
        ShopPanel shopPanel = UIManager.I.GetPanel<ShopPanel>();
        if (shopPanel != null)
        {
            shopPanel.PickCount = Count;
            shopPanel.mShopCardType = _type;
        }
    }

    #endregion

    #region Event

    void OnClickCancel(GameObject obj)
    {
        UIManager.I.ClosePanel<SummonPanel>();
    }

    void OnClickOnce(GameObject obj)
    {
        if (mGoldSummon)
        {

            // A free gold draw sends the request without checking the money balance.
            if (FreeGoldSummon)
            {
                SocketMgr.I.RequestShopCard(1, Net.ShopCardType.Money); 
                SetShopPanelCache(1, Net.ShopCardType.Money);
            }
            else
            {
                // Compares against the same 10000 shown on the one-draw label.
                if (PlayerModel.I.Money >= 10000)
                {
                    SocketMgr.I.RequestShopCard(1, Net.ShopCardType.Money);
                    SetShopPanelCache(1, Net.ShopCardType.Money);
                }
                else
                {
                    TipsDlg.I.SetText(ConfigManager.I.GetWord(6));
                }
            }
        }
        else
        {
            if (FreeDiamondSummon)
            {
                SocketMgr.I.RequestShopCard(1, Net.ShopCardType.Diamond);
                SetShopPanelCache(1, Net.ShopCardType.Diamond);

            }
            else
            {
                if (PlayerModel.I.Diamond >= 300)
                {
                    SocketMgr.I.RequestShopCard(1, Net.ShopCardType.Diamond);
                    SetShopPanelCache(1, Net.ShopCardType.Diamond);
                }
                else
                {
                    // When diamonds are short, a message box opens, and confirming it leads to
                    // PopChargePanel.
                    MessageBox messagebox = UIManager.I.CreatePanel<MessageBox>();
                    messagebox.SetMsgDialog(ConfigManager.I.GetWord(44), () =>
                    {
                        PopChargePanel();
                    });
                }
            }
        }
    }

    void OnClickTen(GameObject obj)
    {
        if (mGoldSummon)
        {
            // The ten-draw has no free path in either pool; gold always needs 95000.
            if (PlayerModel.I.Money >= 95000)
            {
                SocketMgr.I.RequestShopCard(10, Net.ShopCardType.Money);
                SetShopPanelCache(10, Net.ShopCardType.Money);
            }
            else
            {
                TipsDlg.I.SetText(ConfigManager.I.GetWord(6));
            }
        }
        else
        {
            // With shop_discont 100 this gives 3000. The balance must be at least the discounted
            // value.
            int CostVal = 3000 * PlayerModel.I.UserInfo.mUserInfo.shop_discont / 100;
            if (PlayerModel.I.Diamond >= CostVal)
            {
                SocketMgr.I.RequestShopCard(10, Net.ShopCardType.Diamond);
                SetShopPanelCache(10, Net.ShopCardType.Diamond);
            }
            else
            {
                MessageBox messagebox = UIManager.I.CreatePanel<MessageBox>();
                messagebox.SetMsgDialog(ConfigManager.I.GetWord(44), () =>
                {
                    PopChargePanel();
                });
            }
        }
    }

	#endregion
}
