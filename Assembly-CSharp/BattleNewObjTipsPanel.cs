/*
 * Shows a popup describing a newly met monster: onStart looks up the child widgets and wires the
 * Ok button, NewMonster fills them and renders the monster into fakeImg through FakeCharacter, and
 * OnClose destroys that rendered character.
 */
using UnityEngine;

public class BattleNewObjTipsPanel : UI_Panel {

    UITexture fakeImg;
    UILabel lbl_name;
    UILabel Desc1;
    UILabel Desc2;
    UISprite Job1;
    UISprite Job2;

    /// <summary>
    /// Id returned by SnapCharacter; it stays 0 until NewMonster runs, so OnClose skips the destroy
    /// when no monster was shown.
    /// </summary>
    int FakeId;
    public override void onStart()
    {
        // The panel calls Suspend(false) when it opens; OnClickClose later calls Playing on the
        // same StageManager.
        Singleton<StageManager>.I.Suspend(false);
        UIEventListener.Get(transform.FindChild("Ok").gameObject).onClick = OnClickClose;

        fakeImg = transform.FindChild("Monster/FakeImg").GetComponent<UITexture>();
        lbl_name = transform.FindChild("Monster/Name/Label").GetComponent<UILabel>();
        Desc1 = transform.FindChild("Monster/Desc1").GetComponent<UILabel>();
        Desc2 = transform.FindChild("Monster/Desc2").GetComponent<UILabel>();
        Job1 = transform.FindChild("Monster/Job/Sprite1").GetComponent<UISprite>();
        Job2 = transform.FindChild("Monster/Job/Sprite2").GetComponent<UISprite>();
        base.onStart();
    }
    
    public override void OnClose()
    {
        if (FakeId > 0) {
            Singleton<FakeCharacter>.I.DestroyCharater(FakeId);
        }
        base.OnClose();
    }

    /// <summary>
    /// Needs the widgets that onStart looks up. Both descriptions are text ids that GetWord turns
    /// into text, and each job sprite is set from its weapon type.
    /// </summary>
    public void NewMonster(MonsterModel _data) {
        FakeId = Singleton<FakeCharacter>.I.SnapCharacter(FakeCharacter.Hash(new object[] { "cardEntry", _data.cfgMonster.entry, "uiTex", fakeImg, "bgTexName", "Fight_Bossdi", "loadWeapon", false, "alphaedge", true, "isMonster", true }));
        lbl_name.text = _data.cfgMonster.name;
        Desc1.text = ConfigManager.I.GetWord(_data.cfgStageMonster.desc1);
        Desc2.text = ConfigManager.I.GetWord(_data.cfgStageMonster.desc2);

        CommonFunc.I.SetJobName(Job1, _data.cfgStageMonster.weaponType1, null);
        CommonFunc.I.SetJobName(Job2, _data.cfgStageMonster.weaponType2, null);
        
    }

    /// <summary>
    /// Hides the tips button on BattleUI when that panel exists, resumes the stage, then closes
    /// this panel.
    /// </summary>
    void OnClickClose(GameObject obj) {
        BattleUI mPanel = Singleton<UIManager>.I.GetPanel<BattleUI>();
        if (mPanel != null) {
            mPanel.HideNewTipsBtn();
        }
        Singleton<StageManager>.I.Playing();
        Singleton<UIManager>.I.ClosePanel<BattleNewObjTipsPanel>();
    }
}
