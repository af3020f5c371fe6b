/*
 * Popup for viewing a skill: UpdateActionSkill fills the active-skill view, and UpdateAutoSkill
 * fills the passive-skill view either as a greyed, locked preview or with the card's current
 * level, the next level's text and the upgrade cost. onStart must run before either update method,
 * because it finds the two child views and wires their buttons. UpdateAutoSkill stores the card,
 * slot, required card level and whether that level is met. OnClickLevUp reads these to show a tip
 * or send the level-up request, and UpdateSocket plays an effect and redraws from them.
 */
using UnityEngine;
using Cfg;

public class SkillLevUpPanel : UI_Panel
{	
    public GameObject TX_GUI_SkillLevUpPanel;

	GameObject MainSkillObj;
	GameObject PassiveSkillObj;

    /// <summary>
    /// Card and slot from the last UpdateAutoSkill call; UpdateSocket and OnClickLevUp reuse them.
    /// </summary>
    CardModel card;
    int SkillIndex;

    /// <summary>
    /// Set near the end of UpdateAutoSkill; an early return on a missing config keeps the values
    /// from the previous call.
    /// </summary>
    bool LevEnough;
    int NeedCardLev;
	/// <summary>
	/// Only the passive view gets a level-up handler; the active view has just a close button.
	/// </summary>
	public override void onStart()
	{
		MainSkillObj = transform.FindChild("mainSkill").gameObject;
		PassiveSkillObj = transform.FindChild("PassiveSkill").gameObject;
		UIEventListener.Get(MainSkillObj.transform.FindChild("BtnClose").gameObject).onClick = this.OnClickClose;
		UIEventListener.Get(PassiveSkillObj.transform.FindChild("BtnClose").gameObject).onClick = this.OnClickClose;
        UIEventListener.Get(PassiveSkillObj.transform.FindChild("BtnLevUp").gameObject).onClick = this.OnClickLevUp;
        base.onStart();
	}

	public override void OnClose ()
	{
		base.OnClose ();
	}
    public void UpdateActionSkill(Cfg.ActionSkill _skillCfg)
	{
		MainSkillObj.SetActive(true);
		PassiveSkillObj.SetActive(false);
		UILabel SkillName = MainSkillObj.transform.FindChild("Skill/Label").GetComponent<UILabel>();
		UITexture SkillIcon = MainSkillObj.transform.FindChild("Skill/Icon").GetComponent<UITexture>();
		UILabel SkillDesc = MainSkillObj.transform.FindChild("Desc").GetComponent<UILabel>();

		SkillName.text = _skillCfg.name;
		SkillDesc.text = _skillCfg.description;
		SkillIcon.mainTexture = Singleton<ResourceManager>.I.LoadSkillIcon(_skillCfg.icon);
	}

	public void UpdateAutoSkill(CardModel _card,int index,bool View = false)
	{
		MainSkillObj.SetActive(false);
		PassiveSkillObj.SetActive(true);
		// Stays 1 in view mode, so a locked preview shows the first-level description.
		int Lev = 1;

		UITexture SkillIcon = PassiveSkillObj.transform.FindChild("Skill/Icon").GetComponent<UITexture>();
		int EntryId = 0;
		if(View)
		{
			PassiveSkillObj.transform.FindChild("BtnLevUp").gameObject.SetActive(false);
			UILabel LockTips = PassiveSkillObj.transform.FindChild("LockTips").GetComponent<UILabel>();
			SkillIcon.shader = ClientDefine.GreyShader;
			// index is zero-based while this lookup takes a 1-based slot, hence index + 1; the
			// row's evoLevel fills the lock tip.
			Cfg.CardEvol _EvolCfg = ConfigManager.I.getCardUnLockAutoSkill(_card.CfgCard.entry,index + 1);
			LockTips.text = string.Format(ConfigManager.I.GetWord(10598),_EvolCfg.evoLevel);
			if(index == 0)
			{
				EntryId = _EvolCfg.autoSkill1Entry;
			}
			else if(index == 1)
			{
				EntryId = _EvolCfg.autoSkill2Entry;
			}
			else if(index == 2)
			{
				EntryId = _EvolCfg.autoSkill3Entry;
			}
		}
		else
		{
			SkillIcon.shader = ClientDefine.NormalShader;
			// Otherwise the real level and skill entry come from the card's server data for that
			// slot.
			Lev = _card.NetCard.auto_levels[index];
			EntryId = _card.getAutoSkillEntry(index);
		}

        card = _card;
        SkillIndex = index;

		Cfg.AutoSkill _autoSkillCfg = ConfigManager.I.getByEntry<Cfg.AutoSkill>(EntryId);

		// Returning here leaves the labels showing whatever was drawn before.
		if(_autoSkillCfg == null)
		{
			Debug.LogWarning("Auto Skill Is null! entry" + EntryId);
			return;
		}
		Cfg.ActionSkill _autoActionSkillCfg = ConfigManager.I.GetAutoSkillByEntryAndLevel(_autoSkillCfg.entry,Lev);
		if(_autoActionSkillCfg == null)
		{
			Debug.LogWarning("ActionSkill Is null! entry and lev "+_autoSkillCfg.entry +"  " + Lev);
			return;
		}

		UILabel SkillLev = PassiveSkillObj.transform.FindChild("Skill/Lev").GetComponent<UILabel>();
		UILabel SkillName = PassiveSkillObj.transform.FindChild("Skill/Label").GetComponent<UILabel>();

		UILabel SkillDesc1 = PassiveSkillObj.transform.FindChild("Desc1").GetComponent<UILabel>();
		UILabel SkillDesc2 = PassiveSkillObj.transform.FindChild("Desc2").GetComponent<UILabel>();
		UILabel SkillLockLev = PassiveSkillObj.transform.FindChild("LockLev").GetComponent<UILabel>();
		SkillLev.text = "Lv" + Lev;
		SkillName.text = _autoSkillCfg.name;
		SkillIcon.mainTexture = Singleton<ResourceManager>.I.LoadSkillIcon(_autoSkillCfg.icon);
		SkillDesc1.text = _autoActionSkillCfg.description;

		// Looks up level Lev+1; a null result is treated as max level, which hides the cost and
		// shows MAX.
		Cfg.ActionSkill _NextAutoActionSkillCfg = ConfigManager.I.GetAutoSkillByEntryAndLevel(_autoSkillCfg.entry,Lev + 1);
		GameObject Cost = PassiveSkillObj.transform.FindChild("Cost").gameObject;
        // The cost row for the current level supplies the card level that the next level needs;
        // for example, Lev 3 with cardLevel 30 locks the button for a card below level 30.
        NeedCardLev = UpdateAutoCost(_autoSkillCfg.entry,Lev);
		if(_NextAutoActionSkillCfg != null)
		{
			SkillDesc2.text = _NextAutoActionSkillCfg.description;
			Cost.SetActive(true);
            if(card.NetCard.level < NeedCardLev)
            {
                LevEnough = false;
                SkillLockLev.gameObject.SetActive(true);
                SkillLockLev.text = string.Format(ConfigManager.I.GetWord(10683),NeedCardLev);
            }
            else
            {
                LevEnough = true;
                SkillLockLev.gameObject.SetActive(false);
            }
		}
		else
		{
            LevEnough = true;
            SkillLockLev.gameObject.SetActive(false);
			SkillDesc2.text = "MAX";
			Cost.SetActive(false);
		}
		
	}

    // 消耗
    int UpdateAutoCost(int Entry,int Lev)
    {
        // With no row it returns -1 without touching the cost widgets, and a card level of 0 or
        // more is never below -1, so the level check passes.
        Cfg.AutoSkillCost _autoCost =  ConfigManager.I.GetAutoSkillEvolCostByEntryAndLevel(Entry,Lev);
        if(_autoCost == null)
        {
            return -1;
        }

        GameObject Cost1 = PassiveSkillObj.transform.FindChild("Cost/Cost1").gameObject;
        GameObject Cost2 = PassiveSkillObj.transform.FindChild("Cost/Cost2").gameObject;
        GameObject Cost3 = PassiveSkillObj.transform.FindChild("Cost/Cost3").gameObject;

        // -1 as the count marks a stone cost, shown with the stone sprite and without an item
        // lookup.
        UpdateCostIcon(Cost1,_autoCost.stone,-1);
        // Item slots whose entry is 0 or less are hidden rather than shown empty.
        if(_autoCost.item1Entry > 0)
        {
            Cost2.SetActive(true);
            UpdateCostIcon(Cost2,_autoCost.item1Entry,_autoCost.item1Num);
        }
        else
        {
            Cost2.SetActive(false);
        }
        if(_autoCost.item2Entry > 0)
        {
            Cost3.SetActive(true);
            UpdateCostIcon(Cost3,_autoCost.item2Entry,_autoCost.item2Num);
        }
        else
        {
            Cost3.SetActive(false);
        }

        return _autoCost.cardLevel;
	}

	
    void UpdateCostIcon(GameObject obj,int Param1,int Param2)
    {
        UISprite Icon = obj.transform.FindChild("Sprite").GetComponent<UISprite>();
        UILabel Num = obj.transform.FindChild("Label").GetComponent<UILabel>();
        // Param2 of -1 means Param1 is a stone amount; otherwise Param1 is an item entry and
        // Param2 the count needed. The number turns red when the player holds less, e.g. 300 stone
        // against 500 needed.
        if(Param2 == -1)
        {
            Icon.spriteName = ClientDefine.StoneIcon;
			if(Singleton<PlayerModel>.I.Stone >= Param1)
			{
				Num.color = Color.white;
			}
			else
			{
				Num.color = ClientDefine.FontRedColor;
			}
            Num.text = Param1.ToString();
        }
        else
        {
			Cfg.Item _Cfg = ConfigManager.I.getByEntry<Cfg.Item>(Param1);
			// With an unknown item entry, the icon and number keep their previous content.
			if(_Cfg == null)
			{
				return;
			}
            ItemModel _item = Singleton<PlayerModel>.I.GetItemByEntry(Param1);
			// Holding none of the item counts as not enough.
			if(_item == null)
			{
				Num.color = ClientDefine.FontRedColor;
			}
            else if(_item.NetItem.count >= Param2)
            {
                Num.color = Color.white;
            }
            else
            {
                Num.color = ClientDefine.FontRedColor;
            }
			CommonFunc.I.SetItemIcon(Icon,null,_Cfg);
            Num.text = Param2.ToString();
        }
    }
    /// <summary>
    /// 刷新插槽
    /// </summary>
    public void UpdateSocket()
    {
        // 播放特效
		CommonFunc.I.PlayGUIEffect(TX_GUI_SkillLevUpPanel, transform, 3.0f, null);
        // Redraws from the stored card and slot with View false, so it shows the card's current
        // level.
        UpdateAutoSkill(card,SkillIndex); 
    }

	void OnClickClose(GameObject obj)
	{
		Singleton<UIManager>.I.ClosePanel<SkillLevUpPanel>();
	}

    void OnClickLevUp(GameObject obj)
    {
        // Blocks the request and shows the same required-level text as the lock label.
        if(!LevEnough)
        {
            string str = string.Format(ConfigManager.I.GetWord(10683),NeedCardLev);
            TipsDlg.I.SetText(str);
            return;
        }
          // Sends the card id and the zero-based slot index.
          Singleton<SocketMgr>.I.RequestPassiveSkillLevUp(card.NetCard.cardid,SkillIndex);
    }
	
	
}
