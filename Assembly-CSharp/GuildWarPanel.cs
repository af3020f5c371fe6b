/*
 * Runs the guild war window: a main page that shows whether the war is open, the local player
 * against a matched opponent, two point boxes, a rank list and a rules page, plus a shop page with
 * a refresh countdown. onStart binds the buttons and splits the point box config. InitPanel then
 * receives the server's war info, caches it in WarInfo and fills the main page. Later server
 * results come back through the public methods (ShowRank, UpdateFightPlayer, GetShopData,
 * UpdateItemBuffer, UpdateNewTakenData, UpdateAutoFightState), all of which read or update that
 * shared cache. FixedUpdate drives the shop countdown, and the RefreshSocket and RefreshShopList
 * flags link it to GetShopData so that an expired countdown leads to one mall request and then one
 * shop rebuild.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.LiteCollections;

using ClientService;
using Cfg;
using Common;
using Protocol;

public class GuildWarPanel : UI_Panel
{
	/// <summary>
	/// CreateRankList instantiates RankPerfab once per rank entry, and CreateShopList instantiates
	/// ShopPerfab once per mall item.
	/// </summary>
	public GameObject RankPerfab;
	public GameObject ShopPerfab;
	/// <summary>
	/// Shows the shop refresh countdown; if it is unassigned, FixedUpdate returns early and never
	/// sends the mall refresh request.
	/// </summary>
	public UILabel TimeLabel;

	//計時器
	DeltaTimer deltaTime = new DeltaTimer( 1.0f );
	/// <summary>
	/// Server value set only by GetShopData and passed unchanged to TimeManager.GetTime; it stays 0
	/// until the first shop data arrives.
	/// </summary>
	int NextRefreshTime;
	//是否可以互動
	bool CanClickPanel = true;
	//頁面
	GameObject MainObj;
	/// <summary>
	/// MainObj and ShopObj are the two tab pages; the tab handlers keep exactly one of them active.
	/// </summary>
	GameObject ShopObj;
	//Cache
	Net.GuildWarInfo WarInfo;
	/// <summary>
	/// Both lists are filled in config order by InitGuildPointBoxCfg, and UpdatePlayerBox shows the
	/// first entry in that order whose entry is above the claimed one, so list order decides which
	/// box appears next.
	/// </summary>
	List<Cfg.GuildWarPointBox> PlayerWarBoxs = new List<Cfg.GuildWarPointBox>();
	List<Cfg.GuildWarPointBox> GuildWarBoxs = new List<Cfg.GuildWarPointBox>();

	/// <summary>
	/// Replaced as a whole by GetShopData; UpdateItemBuffer indexes into it by the position of a
	/// matching mall entry.
	/// </summary>
	List<Net.MallItem> ShopDatas = new List<Net.MallItem>();
	/// <summary>
	/// Holds the shop item objects from the last CreateShopList; an empty cache means the shop was
	/// never built, which OnClickShopTab uses to build it lazily.
	/// </summary>
	List<GameObject> ShopCache = new List<GameObject>();
	/// <summary>
	/// Sprite names that StartAnim cycles through as a spinning placeholder before the real
	/// opponent icon is shown.
	/// </summary>
	List<string> IconList = new List<string>();
	/// <summary>
	/// Latches once the countdown expires so only one mall list request is sent per expiry; it is
	/// cleared again once the countdown is running.
	/// </summary>
	private bool RefreshSocket = false;
	/// <summary>
	/// Set together with RefreshSocket so that the next GetShopData call rebuilds the shop list
	/// instead of only storing the data.
	/// </summary>
	private bool RefreshShopList = false;
	/// <summary>
	/// MainObj must be found before the lookups below, because several buttons are found under it
	/// rather than under the panel root.
	/// </summary>
	public override void onStart()
	{
		//Init
		MainObj = transform.FindChild( "Main" ).gameObject;
		ShopObj = transform.FindChild( "Shop" ).gameObject;

		InitGuildPointBoxCfg();
		//Btn Event
		UIEventListener.Get( this.transform.FindChild( "Tab/Toggle1" ).gameObject ).onClick = OnClickMainTab;
		UIEventListener.Get( this.transform.FindChild( "Tab/Toggle2" ).gameObject ).onClick = OnClickShopTab;

		UIEventListener.Get( this.transform.FindChild( "BtnClose" ).gameObject ).onClick = OnClickClose;

		UIEventListener.Get( MainObj.transform.FindChild( "ClosePart/BtnClose" ).gameObject ).onClick = OnClickClose;
		UIEventListener.Get( MainObj.transform.FindChild( "OpenPart/BtnRank" ).gameObject ).onClick = OnClickRank;
		UIEventListener.Get( MainObj.transform.FindChild( "OpenPart/Btnmatch" ).gameObject ).onClick = OnClickMatch;
		UIEventListener.Get( MainObj.transform.FindChild( "BtnRule" ).gameObject ).onClick = OnClickRule;

		UIEventListener.Get( MainObj.transform.FindChild( "RankPart/BtnClose" ).gameObject ).onClick = OnCloseRank;
		UIEventListener.Get( MainObj.transform.FindChild( "DescPart/BtnClose" ).gameObject ).onClick = OnCloseRule;

		UIEventListener.Get( MainObj.transform.FindChild( "OpenPart/BtnWar" ).gameObject ).onClick = OnClickAutoFight;
		// Resources on the guild main panel are shown while this panel is open; OnClickClose hides
		// them again before closing.
		GuildMainPanel Guildpanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();

		if( Guildpanel != null ) {
			Guildpanel.ShowRes( true );
		}
		GetLocationCardIconName();
		base.onStart();

	}

	/// <summary>
	/// Adds eleven fixed names; at 0.03 s each, the StartAnim spin lasts about 0.33 s.
	/// </summary>
	void GetLocationCardIconName()
	{
		IconList.Add( "Assassin1" );
		IconList.Add( "Assassin2" );
		IconList.Add( "Assassin4" );
		IconList.Add( "Assassin7" );
		IconList.Add( "Bowman4" );
		IconList.Add( "Bowman5" );
		IconList.Add( "Knight1" );
		IconList.Add( "Knight6" );
		IconList.Add( "Knight7" );
		IconList.Add( "Mage1" );
		IconList.Add( "Mage2" );
	}

	public override void OnClose()
	{
		base.OnClose();
	}

	/// <summary>
	/// The DeltaTimer gates this work, so the label and expiry check run only when Tick reports its
	/// interval has passed, not on every physics step.
	/// </summary>
	public void FixedUpdate()
	{
		if( deltaTime.Tick( Time.fixedDeltaTime ) ) {
			if( TimeLabel == null )
				return;
			string time = Singleton<TimeManager>.I.GetTime( NextRefreshTime );
			//倒數已經結束
			if( String.IsNullOrEmpty( time ) ) {
				TimeLabel.text = string.Empty;
				// Example: the countdown ends, so one RequestGetMallList is sent and both flags
				// are set; later expired ticks send nothing more until a running countdown resets
				// RefreshSocket.
				if( RefreshSocket == false ) {
					//通知Socket刷新
					Singleton<SocketMgr>.I.RequestGetMallList( MallType.GUILD );
					RefreshSocket = true;
					RefreshShopList = true; //要刷新Shop
				}
			} else { //倒數尚未結束
				RefreshSocket = false;
				// Word 10935 is a format template that receives the remaining time text.
				TimeLabel.text = String.Format( ConfigManager.I.GetWord( 10935 ), time );
			}
		}
	}
	//設定是否為自動戰鬥圖示
	public void UpdateAutoFightState( bool _isAutoFight )
	{
		// Writes into WarInfo, so it must only run after InitPanel has cached the info; the three
		// objects toggle together so the On label and the effect always match.
		GameObject ObjWarAuto = transform.FindChild( "Main/OpenPart/BtnWar/LabelOpen" ).gameObject;
		GameObject ObjWarneverAuto = transform.FindChild( "Main/OpenPart/BtnWar/LabelClose" ).gameObject;
		GameObject ObjEffect = transform.FindChild( "Main/OpenPart/AutoFightEffect" ).gameObject;

		WarInfo.is_autofight = _isAutoFight;
		if( _isAutoFight ) {
			ObjWarAuto.SetActive( true );
			ObjWarneverAuto.SetActive( false );
			ObjEffect.SetActive( true );
		} else {
			ObjWarAuto.SetActive( false );
			ObjWarneverAuto.SetActive( true );
			ObjEffect.SetActive( false );
		}
	}

	/// <summary>
	/// Takes the open and closed branches from is_open. Only the open branch caches WarInfo, so on
	/// a closed war every handler that checks WarInfo stays inert. The rank request is sent in both
	/// branches.
	/// </summary>
	public void InitPanel( Net.S2C_GuildWarGetInfo _data )
	{
		GameObject OpenObj = MainObj.transform.FindChild( "OpenPart" ).gameObject;
		GameObject CloseObj = MainObj.transform.FindChild( "ClosePart" ).gameObject;
		if( _data.is_open == true ) {
			OpenObj.SetActive( true );
			CloseObj.SetActive( false );

			GameObject self = transform.FindChild( "Main/OpenPart/VS/Me" ).gameObject;

			// Must be set before the next two calls, since UpdateGuildWarBox returns early on a
			// null WarInfo and UpdateAutoFightState writes into it.
			WarInfo = _data.guild_war_info;
			//更新徽章、自動按鈕
			UpdateGuildWarBox();
			UpdateAutoFightState( _data.guild_war_info.is_autofight );
			//取徽章資訊
			UpdateFightInfo( self,
							Singleton<PlayerModel>.I.currentDeck.GetLeader().CfgCard.icon,
							Singleton<PlayerModel>.I.UserInfo.mUserInfo.name,
							Singleton<PlayerModel>.I.guildInfo.name,
							Singleton<PlayerModel>.I.Level,
							Singleton<PlayerModel>.I.GetBattlePoint() );

			UpdateMyInfo( OpenObj, _data.guild_war_info );
		} else {
			OpenObj.SetActive( false );
			CloseObj.SetActive( true );
		}

		Singleton<SocketMgr>.I.RequestGuildWarGetRank();
	}
	//我的資訊
	void UpdateMyInfo( GameObject obj ,Net.GuildWarInfo data )
	{
		// Copies four server numbers straight into the My Info labels with no formatting.
		UILabel RankLabel = obj.transform.FindChild( "MyInfo/Rank/Label" ).GetComponent<UILabel>();
		UILabel GIntegralLabel = obj.transform.FindChild( "MyInfo/GuildIntegral/Label" ).GetComponent<UILabel>();
		UILabel CountLabel = obj.transform.FindChild( "MyInfo/Count/Label" ).GetComponent<UILabel>();
		UILabel MyIntergral = obj.transform.FindChild( "MyInfo/MyIntergral/Label" ).GetComponent<UILabel>();
		RankLabel.text = data.guild_rank.ToString();
		GIntegralLabel.text = data.guild_warpoint.ToString();
		CountLabel.text = data.left_time.ToString();
		MyIntergral.text = data.my_warpoint.ToString();
	}
	//更新對戰資訊
	public void UpdateFightPlayer( Net.Friend FightData )
	{
		// Runs as a coroutine so the icon spin and the delays below happen across frames before
		// the battle starts.
		StartCoroutine( StartAnim( FightData ) );
	}
	/// <summary>
	/// While CanClickPanel is false, the close, rank, match and rule handlers return early.
	/// Timeline: about 0.33 s of icon spin, then the real card icon blinks through a 0.3 s
	/// ping-pong alpha tween for 2.5 s, then it fades back to full alpha over 0.1 s and the arena
	/// battle begins.
	/// </summary>
	IEnumerator StartAnim( Net.Friend FightData )
	{
		CanClickPanel = false;
		GameObject root = MainObj.transform.FindChild( "OpenPart/VS/Target" ).gameObject;
		UISprite icon = root.transform.FindChild( "Icon/Sprite" ).GetComponent<UISprite>();
		icon.gameObject.SetActive( true );
		Transform Tips = root.transform.FindChild( "Icon/Tips" );
		Tips.gameObject.SetActive( false );
		foreach( string Iconname in IconList ) {
			icon.spriteName = Iconname;
			yield return new WaitForSeconds( 0.03f );
		}
		Cfg.Card cardcfg = ConfigManager.I.getByEntry<Card>( FightData.card.card.entry );
		UpdateFightInfo( root, cardcfg.icon , FightData.name, FightData.guildname, FightData.level, FightData.battle_point );
		TweenAlpha tweenStart = TweenAlpha.Begin( icon.gameObject, 0.3f, 0f );
		tweenStart.style = UITweener.Style.PingPong;
		yield return new WaitForSeconds( 2.5f );
		TweenAlpha tweenFinish = TweenAlpha.Begin( icon.gameObject, 0.1f, 1f );
		tweenFinish.style = UITweener.Style.Once;

		// The opponent id is stored on StageManager before BeginArena is called with the opponent
		// data and the guild league quest category.
		Singleton<StageManager>.I.fight_arena_id = FightData.playerid;
		Singleton<StageManager>.I.BeginArena( FightData, Cfg.QuestCategory.GUILD_LEAGUE_BATTLE, -1 );
		yield return null;
	}
	/// <summary>
	/// Icon/Sprite and Info are required children, while Icon/Tips is optional and only hidden if
	/// present, so the same method serves both the Me and Target sides.
	/// </summary>
	void UpdateFightInfo( GameObject Obj , string iconname, string name, string guildname, int lev, int BattlePoint )
	{
		UISprite icon = Obj.transform.FindChild( "Icon/Sprite" ).GetComponent<UISprite>();
		Transform Tips = Obj.transform.FindChild( "Icon/Tips" );
		GameObject InfoObj = Obj.transform.FindChild( "Info" ).gameObject;
		icon.gameObject.SetActive( true );
		if( Tips != null ) {
			Tips.gameObject.SetActive( false );
		}
		InfoObj.SetActive( true );
		UILabel NameLabel = InfoObj.transform.FindChild( "Name" ).GetComponent<UILabel>();
		UILabel GuildNameLabel = InfoObj.transform.FindChild( "GuildName" ).GetComponent<UILabel>();
		UILabel LevLabel = InfoObj.transform.FindChild( "Lev/Label" ).GetComponent<UILabel>();
		UILabel PowerLabel = InfoObj.transform.FindChild( "Power/Label" ).GetComponent<UILabel>();

		icon.spriteName = iconname;
		NameLabel.text = name;
		GuildNameLabel.text = guildname;
		LevLabel.text = lev.ToString();
		PowerLabel.text = BattlePoint.ToString();
	}
	//頁面
	void ShowRule( bool _show )
	{
		// The auto fight effect is hidden while the rules are open and is restored on close only
		// when WarInfo reports auto fight as on.
		GameObject RuleObj = MainObj.transform.FindChild( "DescPart" ).gameObject;
		GameObject AutoObj = transform.FindChild( "Main/OpenPart/AutoFightEffect" ).gameObject;
		if( _show ) {
			AutoObj.SetActive( false );
			RuleObj.SetActive( true );
			RuleObj.transform.FindChild( "Label" ).GetComponent<UILabel>().text = ConfigManager.I.GetWord( 1306 );
		} else {
			RuleObj.SetActive( false );
			if( WarInfo != null &&
				WarInfo.is_autofight == true ) {
				AutoObj.SetActive( true );
			}
		}
	}
	/// <summary>
	/// With show true and no data, the rank panel still opens with whatever rows it already held,
	/// and a warning is logged.
	/// </summary>
	public void ShowRank( bool _show , List<Net.GuildWarRank> _datas = null )
	{
		GameObject RankObj = MainObj.transform.FindChild( "RankPart" ).gameObject;
		if( _show ) {
			RankObj.SetActive( true );
			if( _datas != null ) {
				CreateRankList( _datas );
			} else {
				Debug.LogWarning( "Data is Null!" );
			}
		} else {
			RankObj.SetActive( false );
		}
	}


	/// <summary>
	/// Old rows are deleted first. The displayed rank is the 1-based position in the given list,
	/// not a value from the data, so the server's order decides the ranking.
	/// </summary>
	void CreateRankList( List<Net.GuildWarRank> _datas = null )
	{
		UIGrid Grid = MainObj.transform.FindChild( "RankPart/Scroll View/Grid" ).GetComponent<UIGrid>();
		int index = 1;
		CommonFunc.I.DeleteChildItem( Grid.transform );
		foreach( Net.GuildWarRank data in _datas ) {
			GameObject newObj = CommonFunc.I.CreateNewObject( RankPerfab, Grid.transform );
			UILabel RankLabel = newObj.transform.FindChild( "Label" ).GetComponent<UILabel>();
			UILabel GuildNameLabel = newObj.transform.FindChild( "Name" ).GetComponent<UILabel>();
			UILabel PointLabel = newObj.transform.FindChild( "Point" ).GetComponent<UILabel>();
		
			RankLabel.text = index.ToString();
			GuildNameLabel.text = data.guild_name;
			PointLabel.text = data.war_point.ToString();
			UpdateRankDrop( index , newObj );
			index++;
		}
		Grid.repositionNow = true;
	}
	/// <summary>
	/// Ranks 1 to 5 map to drop tables 9100 to 9104 (for example, rank 3 uses 9102); any other rank
	/// gets no drop icons.
	/// </summary>
	void UpdateRankDrop(int Rank , GameObject obj )
	{
		int TableEntry = -1;
		if( Rank == 1 ) {
			TableEntry = 9100;
		} else if( Rank == 2 ) {
			TableEntry = 9101;
		} else if( Rank == 3 ) {
			TableEntry = 9102;
		} else if( Rank == 4 ) {
			TableEntry = 9103;
		} else if( Rank == 5 ) {
			TableEntry = 9104;
		}
		if( TableEntry < 0 ) {
			return;
		}

		LiteList<Cfg.DropTable> datas = ConfigManager.I.GetDropTables( TableEntry , false );
		int index = 1;
		foreach( DropTable data in datas ) {
			// Only the slots Gift/1 to Gift/4 exist in this lookup, so from the fifth drop on the
			// method stops; slots without a drop are left as the prefab had them.
			if( index > 4 ) {
				return;
			}
			GameObject dropobj = obj.transform.FindChild( "Gift/" + index ).gameObject;
			dropobj.SetActive( true );
			UILabel ProbabilityLabel = dropobj.transform.FindChild( "Label" ).GetComponent<UILabel>();
			UISprite SpriteFrame = dropobj.transform.FindChild( "Frame" ).GetComponent<UISprite>();
			UISprite SpriteIcon = dropobj.transform.FindChild( "Icon" ).GetComponent<UISprite>();
			GameObject ObjChip = dropobj.transform.FindChild( "Chip" ).gameObject;
			CommonFunc.I.SetDropInfo( SpriteIcon, SpriteFrame, null, ProbabilityLabel, ObjChip, data, false );
			CommonFunc.I.SetItemViewInfoByDropTable( dropobj , data );
			index++;
		}
	}
	//獲得徽章
	public void UpdateNewTakenData( int _PlayerEntry , int _GuildEntry )
	{
		// Ignored until InitPanel has cached the war info. The box display is rebuilt from the new
		// claimed entries, and the conquer point label on the shop page is refreshed as well.
		if( WarInfo == null ) {
			return;
		}
		WarInfo.player_box_entry = _PlayerEntry;
		WarInfo.guild_box_entry = _GuildEntry;
		UpdateGuildWarBox();
		UpdateZhengfuPoint();   //UI 更新
	}
	//GuildWar PointBox init
	void InitGuildPointBoxCfg()
	{
		// Clearing first keeps a rerun from doubling the lists; config entries of any other point
		// type are dropped.
		PlayerWarBoxs.Clear();
		GuildWarBoxs.Clear();
		var list = ConfigManager.I.getList<GuildWarPointBox>();
		foreach( GuildWarPointBox data in list ) {
			if( data.guildPointType == GuildPointType.PLAYER ) {
				PlayerWarBoxs.Add( data );
			} else if( data.guildPointType == GuildPointType.GUILD ) {
				GuildWarBoxs.Add( data );
			}
		}
	}
	//更新徽章
	void UpdateGuildWarBox()
	{
		// Gift/1 is always the player box and Gift/2 the guild box; the click handlers are
		// assigned rather than added, so repeated calls do not stack them.
		if( WarInfo == null ) {
			return;
		}
		
		GameObject PlayerBox = transform.FindChild( "Main/OpenPart/Gift/1" ).gameObject;
		GameObject GuildBox = transform.FindChild( "Main/OpenPart/Gift/2" ).gameObject;

		UpdatePlayerBox( PlayerBox, true );
		UpdatePlayerBox( GuildBox, false );

		UIEventListener.Get( PlayerBox ).onClick = OnClickPlayerBox;
		UIEventListener.Get( GuildBox ).onClick = OnClickGuildBox;
	}

	/// <summary>
	/// Example: with claimed entry 0 and list entries 1, 2, 3, box 1 is shown; after claiming 1,
	/// box 2 is shown; after claiming 3 nothing is greater, so the object is hidden. The label
	/// shows word 603 in green when the points reach the box's guildPoint, otherwise the required
	/// points in the rarity color.
	/// </summary>
	public void UpdatePlayerBox( GameObject obj , bool isPlayer )
	{
		Cfg.GuildWarPointBox cachebox = null;
		List<GuildWarPointBox> BoxList = new List<GuildWarPointBox>();
		int GibanEntry = 0;
		if( isPlayer ) {
			BoxList = PlayerWarBoxs;
			GibanEntry = WarInfo.player_box_entry;
		} else {
			BoxList = GuildWarBoxs;
			GibanEntry = WarInfo.guild_box_entry;
		}
		//找出目前徽章
		foreach( GuildWarPointBox data in BoxList ) {
			if( GibanEntry < data.entry ) {
				// The box is stored on the object so the click handlers can read its entry, point
				// threshold and drop template.
				GUIDataHolder.setData( obj, data );
				cachebox = data;
				break;
			}
		}
		if( cachebox != null ) {
			UILabel ConditionText = obj.transform.FindChild( "Label" ).GetComponent<UILabel>();
			if( isPlayer ) {
				if( WarInfo.my_warpoint >= cachebox.guildPoint ) {
					ConditionText.text = ConfigManager.I.GetWord( 603 );
					ConditionText.color = Color.green;
				} else {
					ConditionText.text = String.Format( ConfigManager.I.GetWord( 10940 ), cachebox.guildPoint );
					ConditionText.color = ClientDefine.FontColorRarity4;
				}
			} else {
				if( WarInfo.guild_warpoint >= cachebox.guildPoint ) {
					ConditionText.text = ConfigManager.I.GetWord( 603 );
					ConditionText.color = Color.green;
				} else {
					ConditionText.text = String.Format( ConfigManager.I.GetWord( 10939 ), cachebox.guildPoint );
					ConditionText.color = ClientDefine.FontColorRarity4;
				}
			}
		} else {
			obj.SetActive( false );
		}
	}
	/// <summary>
	/// The refresh time and list are always stored, but the shop is rebuilt here only after an
	/// expired countdown; otherwise it is built when the shop tab is first opened.
	/// </summary>
	public void GetShopData( List<Net.MallItem> datas , int _nextRefreshTimer )
	{
		NextRefreshTime = _nextRefreshTimer;
		ShopDatas = datas;
		//第一次開啟Layer或者需要刷新
		if( RefreshShopList == true ) {
			CreateShopList();
			RefreshShopList = false;
		}
	}
	/// <summary>
	/// Shows PlayerModel's Conquer value, which can change after claims and purchases, so several
	/// paths refresh it.
	/// </summary>
	void UpdateZhengfuPoint()
	{
		UILabel ZhengfuPoint = ShopObj.transform.FindChild( "Top/ZhengFu/Label" ).GetComponent<UILabel>();
		ZhengfuPoint.text = Singleton<PlayerModel>.I.Conquer.ToString();
	}
	//創建商店列表
	void CreateShopList()
	{
		//ZhengfuPoint
		UpdateZhengfuPoint();
		
		// With no items a tip is shown and the existing grid is left untouched, so the cache stays
		// empty and the next tab open tries again.
		if( ShopDatas.Count == 0 ) {
			//等待服務器刷新
			TipsDlg.I.SetText( 10737 );
			return;
		}

		// The grid and cache are cleared together so that ShopCache only ever holds live objects.
		UIGrid Grid = ShopObj.transform.FindChild( "Scroll View/Grid" ).GetComponent<UIGrid>();
		CommonFunc.I.DeleteChildItem( Grid.transform );
		ShopCache.Clear();
		//Create Every Item
		int RowIdx = 0;

		int ItemIdx = 0;
		//依照列數建立左右物件
		GameObject _rowObj = null;
		foreach( Net.MallItem data in ShopDatas ) {
			// Rows hold two items each. CreateRowObject is given ItemIdx and RowIdx by reference
			// and returns null when no new row is made, so the last row is kept in _rowObj; the
			// first call must return a row.
			GameObject rowObj = CommonFunc.I.CreateRowObject( Grid.transform, ref ItemIdx, ref RowIdx, 2, 145 );
			if( rowObj != null ) {
				_rowObj = rowObj;
			}
			GameObject newObj = CommonFunc.I.CreateNewObject( ShopPerfab, _rowObj.transform );
			// For ItemIdx 0 and 1 this gives x = -155 and x = 155, the left and right slots of a
			// row.
			newObj.transform.localPosition = new Vector3( -155 + ( ItemIdx * 310 ) , 0, 0 );

			UISprite Icon = newObj.transform.FindChild( "Icon/Icon" ).GetComponent<UISprite>();
			UISprite Frame = newObj.transform.FindChild( "Icon/frame" ).GetComponent<UISprite>();
			GameObject IconChip = newObj.transform.FindChild( "Icon/Chip" ).gameObject;
			UILabel NameLabel = newObj.transform.FindChild( "name" ).GetComponent<UILabel>();
			UILabel CostLabel = newObj.transform.FindChild( "Cost/Label" ).GetComponent<UILabel>();
			UILabel CountLabel = newObj.transform.FindChild( "Count/Label" ).GetComponent<UILabel>();
			UILabel HaveLabel = newObj.transform.FindChild( "Have/Label" ).GetComponent<UILabel>();
			CommonFunc.I.SetMallItemData( data, Icon, Frame, IconChip, NameLabel, CountLabel, null, CostLabel, null, HaveLabel );
			GUIDataHolder.setData( newObj, data );
			UIEventListener.Get( newObj ).onClick = OnClickShopItem;
			ShopCache.Add( newObj );
			ItemIdx++;
		}
	}

	/// <summary>
	/// After a purchase, updates the sell count in the cached data and then the count label of the
	/// matching shop objects. Example: maxBuyCount 5 and BuyCount 2 make word 421 show 3.
	/// </summary>
	public void UpdateItemBuffer( int MallEntry , int BuyCount )
	{
		UpdateZhengfuPoint();

		if( ShopDatas == null ) {
			Debug.LogWarning( "Socket Error!" );
			return;
		}
		int itemIndex = 0;
		foreach( Net.MallItem data in ShopDatas ) {
			if( MallEntry == data.mall_entry ) {
				break;
			}
			itemIndex++;
		}
		//Change Buffer
		ShopDatas[itemIndex].item_sell_count = BuyCount;
		//Change UI
		foreach( GameObject obj in ShopCache ) {
			Net.MallItem mall = (Net.MallItem)GUIDataHolder.getData( obj );
			if( mall.mall_entry == MallEntry ) {
				Mall cfgMall =  ConfigManager.I.getByEntry<Mall>( mall.mall_entry );
				UILabel CountLabel = obj.transform.FindChild( "Count/Label" ).GetComponent<UILabel>();
                CountLabel.text = String.Format( ConfigManager.I.GetWord( 421 ), cfgMall.maxBuyCount - BuyCount);
			}
		}
	}
	#region Button Event
	//關閉
	void OnClickClose( GameObject obj )
	{
		// While the match animation is running, closing is blocked; otherwise the guild panel's
		// resources are hidden before this panel closes.
		if( CanClickPanel == false ) {
			return;
		}
		GuildMainPanel Guildpanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
		if( Guildpanel != null ) {
			Guildpanel.ShowRes( false );
		}
		Singleton<UIManager>.I.ClosePanel<GuildWarPanel>();
	}
	//排行榜介面
	void OnClickRank( GameObject obj )
	{
		// Only sends the request; the rank panel opens when the data reaches ShowRank.
		if( CanClickPanel == false ) {
			return;
		}
		Singleton<SocketMgr>.I.RequestGuildWarGetRank();
	}
	//對戰介面
	void OnClickMatch( GameObject obj )
	{
		// The matched opponent is not shown here; the server result is expected to come in through
		// UpdateFightPlayer.
		if( CanClickPanel == false ) {
			return;
		}
		Singleton<SocketMgr>.I.RequestGuildWarMatch();
	}
	//說明介面
	void OnClickRule( GameObject obj )
	{
		// Not available during the match animation.
		if( CanClickPanel == false ) {
			return;
		}
		ShowRule( true );
	}
	void OnCloseRule( GameObject obj )
	{
		// Closing needs no click guard, since ShowRule(false) only hides the page and restores the
		// effect.
		ShowRule( false );
	}
	void OnCloseRank( GameObject obj )
	{
		ShowRank( false );
	}
	//商店
	void OnClickMainTab( GameObject obj )
	{
		// The tabs ignore CanClickPanel, so pages can be switched during the match animation.
		MainObj.SetActive( true );
		ShopObj.SetActive( false );
	}
	void OnClickShopTab( GameObject obj )
	{
		// The shop is built only the first time it is shown; later updates come through
		// GetShopData and UpdateItemBuffer.
		MainObj.SetActive( false );
		ShopObj.SetActive( true );

		if( ShopCache.Count == 0 ) {
			CreateShopList();
		}
	}
	//點擊產品
	void OnClickShopItem( GameObject obj )
	{
		// The MallItem stored on the object by CreateShopList is handed to a new buy panel.
		Net.MallItem data = (Net.MallItem)GUIDataHolder.getData( obj );
		MallItemBuyPanel panel = Singleton<UIManager>.I.CreatePanel<MallItemBuyPanel>();

		panel.UpdateMallItemData( data );
	}
	//點擊徽章
	void OnClickGuildBox( GameObject obj )
	{
		// With enough guild points the box is claimed (false marks the guild box); otherwise its
		// drop template is previewed in a reward panel.
		if( WarInfo == null ) {
			return;
		}
		GuildWarPointBox GuildWarCache = ( GuildWarPointBox ) GUIDataHolder.getData( obj );

		if( WarInfo.guild_warpoint >= GuildWarCache.guildPoint ) {
			Singleton<SocketMgr>.I.RequestGuildWarTakenPointBox( GuildWarCache.entry, false );
		} else {
			LiteList<Cfg.DropTable> DropTables = ConfigManager.I.GetDropTables( GuildWarCache.dropTemplate , false );
			RewardPanel panel = Singleton<UIManager>.I.CreatePanel<RewardPanel>();
			panel.UpdateDropTableView( DropTables );
		}
	}
	//點擊個人徽章
	void OnClickPlayerBox( GameObject obj )
	{
		// Same as the guild box, but checks the player's own points and passes true for the player
		// box.
		if( WarInfo == null ) {
			return;
		}
		GuildWarPointBox PlayerWarCache = ( GuildWarPointBox ) GUIDataHolder.getData( obj );

		if( WarInfo.my_warpoint >= PlayerWarCache.guildPoint ) {
			Singleton<SocketMgr>.I.RequestGuildWarTakenPointBox( PlayerWarCache.entry, true );
		} else {
			LiteList<Cfg.DropTable> DropTables = ConfigManager.I.GetDropTables( PlayerWarCache.dropTemplate, false );
			RewardPanel panel = Singleton<UIManager>.I.CreatePanel<RewardPanel>();
			panel.UpdateDropTableView( DropTables );
		}
	}

	//自動戰鬥
	void OnClickAutoFight( GameObject obj )
	{
		// If auto fight is already on, only a tip is shown; otherwise a confirmation dialog is
		// opened and the request is sent only from its confirm callback.
		if( WarInfo == null ) {
			return;
		}
		if( WarInfo.is_autofight ) {
			//已啟動
			TipsDlg.I.SetText( 10944 );
			return;
		}
		// Word 10943 is a format template that receives the fixed value 50.
		string tips = string.Format( ConfigManager.I.GetWord( 10943 ) , 50 );
		MessageBox mb = Singleton<UIManager>.I.CreatePanel<MessageBox>();
		mb.SetMsgDialog( tips , () => {
			//送出要求
			Singleton<SocketMgr>.I.RequestGuildWarSetAutoFight();
		}, false );
	}
	#endregion
}
