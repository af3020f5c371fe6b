/*
 * Sends equipment, weapon, passive skill and card evolution requests, and applies the server's
 * replies to PlayerModel and the open panels. Each Request method puts a C2S message into a Packet
 * and sends it. The matching Receive method, bound by PacketHandler, does nothing unless
 * CheckErrorCode passes. Most handlers call GetOldBattlePointData before any card or equipment
 * changes, so it sees the data from before the change. They then assign the reply's money, stone
 * and prompt dot values over the model, update the equipment or card, and only then refresh the
 * panels GetPanel finds open. RefrushEquipCard is the shared step that recalculates the hero
 * wearing a changed piece and redraws the team panel.
 */
using Net;
using UnityEngine;
using System;
using System.Collections.Generic;
public partial class SocketMgr : Singleton<SocketMgr>
{
    #region 装备穿脱
    /// <summary>
    /// equip true puts equipId on the card and false takes it off; the reply says which one
    /// happened.
    /// </summary>
    public void RequestEquipmentSlot(int cardid, int equipId, bool equip)
    {
        Packet pak = new Packet(OpcodeType.C2S_EQUIPMENT_SLOT);
        C2S_EquipmentSlot req = new C2S_EquipmentSlot();
        req.cardid = cardid;
        req.equipid = equipId;
        req.is_equip = equip;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_EQUIPMENT_SLOT, typeof(S2C_EquipmentSlot))]
    public void ReceiveEquipmentSlot(Packet pak)
    {
        S2C_EquipmentSlot info = (S2C_EquipmentSlot)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            // Must come before ChangeCardEquipment so it reads the card's equipment as it was
            // before the change.
            PlayerModel.I.GetOldBattlePointData();
            // equip_ids is the card's whole list after the change
            PlayerModel.I.ChangeCardEquipment(info.cardid, info.equip_ids);
            EquipBagPanel bag = Singleton<UIManager>.I.GetPanel<EquipBagPanel>();
            if (bag != null)
                bag.UpdateEquipSocket();
            TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (tm != null)
                tm.UpdateData(info.is_equip);
        }
    }

    //一键穿戴
    public void RequestEquipmentAutoSlot(int cardid)
    {
        Packet pak = new Packet(OpcodeType.C2S_EQUIPMENT_AUTO_SLOT);
        C2S_EquipmentAutoSlot req = new C2S_EquipmentAutoSlot();
        req.cardid = cardid;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_EQUIPMENT_AUTO_SLOT, typeof(S2C_EquipmentAutoSlot))]
    public void ReceiveEquipmentAutoSlot(Packet pak)
    {
        S2C_EquipmentAutoSlot info = (S2C_EquipmentAutoSlot)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            // A weapon id of 0 or less means no weapon was set, so the card's current weapon
            // stays.
            if (info.equip_weaponid > 0)
                PlayerModel.I.UpdateCardWeapon(info.cardid, info.equip_weaponid);
            PlayerModel.I.ChangeCardEquipment(info.cardid, info.equip_ids);
            TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (tm != null)
                tm.UpdateData(true);
        }
    }

    //一键卸下
    public void RequestUnloadEquipment(int cardid)
    {
        Packet pak = new Packet(OpcodeType.C2S_UNLOAD_EQUIPMENT);
        C2S_UnloadEquipment req = new C2S_UnloadEquipment();
        req.cardid = cardid;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_UNLOAD_EQUIPMENT, typeof(S2C_UnloadEquipment))]
    public void ReceiveUnloadEquipment(Packet pak)
    {
        S2C_UnloadEquipment info = (S2C_UnloadEquipment)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.UnLoadCardEquipment(info.cardid);
            TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (tm != null)
                tm.UpdateData(false);
        }
    }
    #endregion

    #region 装备培养
    /// <summary>
    /// times asks for several strengthen steps in one request; the reply carries the resulting
    /// level and a critical count for the panel.
    /// </summary>
    public void RequestEquipmentStrength(int equipId, int times)
    {
        Packet pak = new Packet(OpcodeType.C2S_EQUIPMENT_STRENGTH);
        C2S_EquipmentStrength req = new C2S_EquipmentStrength();
        req.equipid = equipId;
        req.times = times;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_EQUIPMENT_STRENGTH, typeof(S2C_EquipmentStrength))]
    public void ReceiveEquipmentStrength(Packet pak)
    {
        S2C_EquipmentStrength info = (S2C_EquipmentStrength)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.PromptDot = info.prompt_dot;
            // The reply's money is assigned, not subtracted, so the model takes the server's
            // total.
            PlayerModel.I.Money = info.money;
            PlayerModel.I.UpdateItems(info.cost_items);
            // The equipment is used without a null check, so the id in the reply must already be
            // held in PlayerModel.
            EquipModel equip = PlayerModel.I.GetEquipment(info.equipid);
            equip.NetEquip.level = info.level;
            // Setup follows every write to NetEquip in this file and runs before RefrushEquipCard,
            // so the hero is recalculated from the updated piece.
            equip.Setup();
            RefrushEquipCard(info.equipid);
            EquipDevelopPanel panel = Singleton<UIManager>.I.GetPanel<EquipDevelopPanel>();
            if (panel != null)
                panel.UpdateStrengthReceiveSocket(info.critial_count);
        }
    }

    public void RequestEquipmentRefine(int equipId)
    {
        Packet pak = new Packet(OpcodeType.C2S_EQUIPMENT_REFINE);
        C2S_EquipmentRefine req = new C2S_EquipmentRefine();
        req.equipid = equipId;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_EQUIPMENT_REFINE, typeof(S2C_EquipmentRefine))]
    public void ReceiveEquipmentRefine(Packet pak)
    {
        S2C_EquipmentRefine info = (S2C_EquipmentRefine)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.Money = info.money;
            PlayerModel.I.UpdateItems(info.cost_items);
            // Refining also uses up other equipment, and those ids are removed from the model.
            PlayerModel.I.DeleteEquips(info.cost_equipment_ids);
            EquipModel equip = PlayerModel.I.GetEquipment(info.equipid);
            equip.NetEquip.refine_lv = info.refine_level;
            equip.Setup();
            RefrushEquipCard(info.equipid);
            EquipDevelopPanel panel = Singleton<UIManager>.I.GetPanel<EquipDevelopPanel>();
            if (panel != null)
                panel.UpdateRefineReceiveSocket();
        }
    }

    public void RequestEquipmentEvolStage(int equipId)
    {
        Packet pak = new Packet(OpcodeType.C2S_EQUIPMENT_EVOL_STAGE);
        C2S_EquipmentEvolStage req = new C2S_EquipmentEvolStage();
        req.equipid = equipId;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_EQUIPMENT_EVOL_STAGE, typeof(S2C_EquipmentEvolStage))]
    public void ReceiveEquipmentEvolStage(Packet pak)
    {
        S2C_EquipmentEvolStage info = (S2C_EquipmentEvolStage)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.Money = info.money;
            PlayerModel.I.UpdateItems(info.cost_items);
            EquipModel equip = PlayerModel.I.GetEquipment(info.equipid);
            equip.NetEquip.stage_lv = info.stage_level;
            // Stage level and exp both come from the reply; is_crit only goes to the panel.
            equip.NetEquip.stage_exp = info.stage_exp;
            equip.Setup();
            RefrushEquipCard(info.equipid);
            EquipDevelopPanel panel = Singleton<UIManager>.I.GetPanel<EquipDevelopPanel>();
            if (panel != null)
                panel.UpdateEvoStageSocket(info.is_crit);
        }
    }

    public void RequestEquipmentEvol(int equipId)
    {
        Packet pak = new Packet(OpcodeType.C2S_EQUIPMENT_EVOL);
        C2S_EquipmentEvol req = new C2S_EquipmentEvol();
        req.equipid = equipId;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_EQUIPMENT_EVOL, typeof(S2C_EquipmentEvol))]
    public void ReceiveEquipmentEvol(Packet pak)
    {
        S2C_EquipmentEvol info = (S2C_EquipmentEvol)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.Money = info.money;
            PlayerModel.I.UpdateItems(info.cost_items);
            EquipModel equip = PlayerModel.I.GetEquipment(info.equipid);
            // a new evolution level starts again from its first stage
            equip.NetEquip.evo_lv = info.evol_level;
            equip.NetEquip.stage_lv = 0;
            equip.NetEquip.stage_exp = 0;
            equip.Setup();
            RefrushEquipCard(info.equipid);
            EquipDevelopPanel panel = Singleton<UIManager>.I.GetPanel<EquipDevelopPanel>();
            if (panel != null)
                panel.UpdateEvolReceiveSocket();
        }
    }

    // 穿着这件装备的英雄重新计算属性
    void RefrushEquipCard(int equipId)
    {
        // A piece lying unworn in the bag has no card, so nothing is recalculated, but an open
        // team panel is still redrawn.
        CardModel card = PlayerModel.I.GetEquipCard(equipId);
        if (card != null)
            card.RefrushData();
        TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
        if (tm != null)
            tm.UpdateEquipAndWeapon();
    }
    #endregion

    #region 装备重铸
    public void RequestEquipmentRefactor(int equipId, int matEquipId, int slot)
    {
        Packet pak = new Packet(OpcodeType.C2S_EQUIPMENT_REFACTOR);
        C2S_EquipmentRefactor req = new C2S_EquipmentRefactor();
        req.equipid = equipId;
        req.material_equipid = matEquipId;
        // slot is sent as equip_index.
        req.equip_index = slot;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_EQUIPMENT_REFACTOR, typeof(S2C_EquipmentRefactor))]
    public void ReceiveEquipmentRefactor(Packet pak)
    {
        S2C_EquipmentRefactor info = (S2C_EquipmentRefactor)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.Money = info.money;
            // The material equipment is used up and removed, and the target's refactors are
            // replaced with the reply's list.
            PlayerModel.I.DeleteEquips(new List<int>() { info.material_equipid });
            PlayerModel.I.UpdateEquipRefactor(info.equipid, info.refactors);
            RefrushEquipCard(info.equipid);
            EquipRefactorPanel panel = Singleton<UIManager>.I.GetPanel<EquipRefactorPanel>();
            if (panel != null)
            {
                // 转盘停在材料的第material_index条属性上，然后给出保留/还原的选择
                panel.PlayRefactorAnim(info.material_index, () =>
                {
                    // The choice panel opens only after the animation ends, and the refactor panel
                    // redraws only after the player chooses. If the refactor panel is closed, no
                    // animation or choice is shown, but the model is already updated.
                    Singleton<UIManager>.I.CreatePanel<RefactorRestorePanel>().UpdateData(info.equipid, info.old_refactor, info.new_refactor, () =>
                    {
                        panel.UpdateRefactorSocket();
                    });
                });
            }
        }
    }

    public void RequestEquipmentRestore(int equipId)
    {
        Packet pak = new Packet(OpcodeType.C2S_EQUIPMENT_RESTORE);
        C2S_EquipmentRestore req = new C2S_EquipmentRestore();
        req.equipid = equipId;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_EQUIPMENT_RESTORE, typeof(S2C_EquipmentRestore))]
    public void ReceiveEquipmentRestore(Packet pak)
    {
        S2C_EquipmentRestore info = (S2C_EquipmentRestore)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            // Restoring is paid in diamonds. The reply's refactors replace those the refactor set,
            // and the choice panel closes before the refactor panel redraws.
            PlayerModel.I.Diamond = info.diamond;
            PlayerModel.I.UpdateEquipRefactor(info.equipid, info.refactors);
            RefrushEquipCard(info.equipid);
            Singleton<UIManager>.I.ClosePanel<RefactorRestorePanel>();
            EquipRefactorPanel panel = Singleton<UIManager>.I.GetPanel<EquipRefactorPanel>();
            if (panel != null)
                panel.UpdateRefactorSocket();
        }
    }
    #endregion

    #region 武器穿戴
    public void RequestEquipWeapon(int cardid, int weaponid)
    {
        Packet pak = new Packet(OpcodeType.C2S_EQUIP_WEAPON);
        C2S_EquipWeapon req = new C2S_EquipWeapon();
        req.cardid = cardid;
        req.weaponid = weaponid;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_EQUIP_WEAPON, typeof(S2C_EquipWeapon))]
    public void ReceiveEquipWeapon(Packet pak)
    {
        S2C_EquipWeapon info = (S2C_EquipWeapon)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            // Only the weapon bag and the team panel are refreshed, and only when they are open.
            PlayerModel.I.UpdateCardWeapon(info.cardid, info.equip_weaponid);
            WeaponBagPanel bag = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();
            if (bag != null)
                bag.UpdateEquipSocket();
            TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (tm != null)
                tm.UpdateData(true);
        }
    }

    //两个英雄交换武器
    public void RequestWeaponExChange(int cardidA, int cardidB)
    {
        Packet pak = new Packet(OpcodeType.C2S_WEAPON_EXCHANGE);
        C2S_WeaponExchange req = new C2S_WeaponExchange();
        req.cardid_1 = cardidA;
        req.cardid_2 = cardidB;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_WEAPON_EXCHANGE, typeof(S2C_WeaponExchange))]
    public void ReceiveWeaponExChange(Packet pak)
    {
        S2C_WeaponExchange info = (S2C_WeaponExchange)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            // Each card gets the weapon the server reports for it, so the swap is applied as the
            // server did it and not worked out here.
            PlayerModel.I.UpdateCardWeapon(info.cardid_1, info.weaponid_1);
            PlayerModel.I.UpdateCardWeapon(info.cardid_2, info.weaponid_2);
            WeaponBagPanel bag = Singleton<UIManager>.I.GetPanel<WeaponBagPanel>();
            if (bag != null)
                bag.UpdateEquipSocket();
            TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (tm != null)
                tm.UpdateData(true);
        }
    }
    #endregion

    #region 英雄被动技能 / 升阶
    public void RequestPassiveSkillLevUp(int cardid, int skillIndex)
    {
        Packet pak = new Packet(OpcodeType.C2S_AUTO_SKILL_LEVELUP);
        C2S_AutoSkillLevelup req = new C2S_AutoSkillLevelup();
        req.cardid = cardid;
        // skillIndex is sent as auto_index.
        req.auto_index = skillIndex;
        pak.PacketObject = req;
        Send(pak);
    }
    [PacketHandler(OpcodeType.S2C_AUTO_SKILL_LEVELUP, typeof(S2C_AutoSkillLevelup))]
    public void ReceivePassiveSkillLevUp(Packet pak)
    {
        S2C_AutoSkillLevelup info = (S2C_AutoSkillLevelup)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.Stone = info.stone;
            PlayerModel.I.UpdateItems(info.items);
            // The whole card is replaced with the server's copy. resetPartner runs after that, so
            // the deck works from the new card.
            PlayerModel.I.UpdateFullCard(info.card);
            PlayerModel.I.currentDeck.resetPartner();
            SkillLevUpPanel panel = Singleton<UIManager>.I.GetPanel<SkillLevUpPanel>();
            if (panel != null)
                panel.UpdateSocket();
            AttributePanel ap = Singleton<UIManager>.I.GetPanel<AttributePanel>();
            if (ap != null)
                ap.UpdateAutoSkill(PlayerModel.I.GetCardById(info.card.card.cardid));
        }
    }

    [PacketHandler(OpcodeType.S2C_CARD_EVOLUTION, typeof(S2C_CardEvolution))]
    public void ReceiveCardEvolution(Packet pak)
    {
        S2C_CardEvolution info = (S2C_CardEvolution)pak.PacketObject;
        if (CheckErrorCode(info.errorCode))
        {
            // Same order as the passive skill reply, but it also takes prompt dots and refreshes
            // the awake and team panels.
            PlayerModel.I.GetOldBattlePointData();
            PlayerModel.I.PromptDot = info.prompt_dot;
            PlayerModel.I.Stone = info.stone;
            PlayerModel.I.UpdateItems(info.items);
            PlayerModel.I.UpdateFullCard(info.card);
            PlayerModel.I.currentDeck.resetPartner();
            HeroAwakePanel panel = Singleton<UIManager>.I.GetPanel<HeroAwakePanel>();
            if (panel != null)
                panel.UpdateDataReceiveSocket();
            TeamPanel tm = Singleton<UIManager>.I.GetPanel<TeamPanel>();
            if (tm != null)
                tm.UpdateAwake();
        }
    }
    #endregion
}
