/*
 * Shows the result when the player's own character dies. onStart wires OK, blurs, stops music,
 * plays the lose sound, hides the stick, closes TalkingPanel and calls StageManager.Failure.
 * UpdateData shows the money earned, and OK closes through BattleFinished. The OK handler is
 * assigned with =, so it replaces any earlier handler.
 */
using CMD;
using UnityEngine;
using Net;

// 自己阵亡结算
public class BattleResultSimplePanel : UI_Panel
{
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("ButtonOK").gameObject).onClick = OnClickOKBtn;

        base.onStart();
        TransitionManager.I.BlurScreen(0.5f);
        SoundManager.I.StopMusic(0);
        SoundManager.I.PlaySFX("ui_battle_lose");

        PlayerModel.I.currentPlayer.controller.HiddenVirtualStick();
        Singleton<UIManager>.I.ClosePanel<TalkingPanel>();
        StageManager.I.Failure();
    }

    public override void OnClose()
    {
        base.OnClose();
    }

    public void UpdateData(int GetMoney)
    {
        GameObject obj = transform.FindChild("GetMoney").gameObject;
        obj.SetActive(true);
        obj.transform.FindChild("Label").GetComponent<UILabel>().text = GetMoney.ToString();
    }

    private void OnClickOKBtn(GameObject obj)
    {
		CommonFunc.I.BattleFinished(() => 
		{
			Singleton<UIManager>.I.ClosePanel<BattleResultSimplePanel>();
            TransitionManager.I.EndBlurScreen();
		});
    }

}
