/*
 * Builds the guild management menu and routes each entry to its own sub-panel. onStart binds the
 * five FuncList buttons by FuncType index. It then uses the viewer's guild job to choose between
 * the Main layout (jobs 0 and 2) and the Member layout, and in Main hides either the dismiss entry
 * or the quit button by job. Opening a sub-panel hides this one with SetActive(false) instead of
 * closing it, and the settings sub-panels look it up and reactivate it when cancelled. UpdateDot
 * shows the apply-list marker when there are pending applications the viewer may handle.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildMgrPanel : UI_Panel 
{
    GameObject ApplyDot;
    /// <summary>
    /// Filled outside this code. It must hold at least five buttons in FuncType order, because
    /// onStart indexes it by casting each FuncType to int.
    /// </summary>
    public List<GameObject> FuncList = new List<GameObject>();

    /// <summary>
    /// Values 0 to 4 are used as FuncList indexes, so their order must match the list.
    /// </summary>
    enum FuncType
    {
        Apply,
        Notice,
        PWD,
        Limits,
        Dimiss,
    }

    public override void onStart()
    {
        GameObject btnClose = transform.FindChild("Btn").gameObject;
        UIEventListener.Get(btnClose).onClick = OnClickClose;

        ApplyDot = transform.FindChild("Main/Scroll View/Grid/Btn1/Dot").gameObject;

        UIEventListener.Get(FuncList[(int)FuncType.Apply]).onClick = OnClickApplyList;
        UIEventListener.Get(FuncList[(int)FuncType.Notice]).onClick = OnClickNotice;
        UIEventListener.Get(FuncList[(int)FuncType.PWD]).onClick = OnClickSetPWD;
        UIEventListener.Get(FuncList[(int)FuncType.Limits]).onClick = OnClickSetLimits;
        UIEventListener.Get(FuncList[(int)FuncType.Dimiss]).onClick = OnClickDismiss;
        

        GameObject MainObj = transform.FindChild("Main").gameObject;
        GameObject MemberObj = transform.FindChild("Member").gameObject;
        GameObject BtnMainViceQuit = MainObj.transform.FindChild("BtnQuit").gameObject;
        UIEventListener.Get(BtnMainViceQuit).onClick = OnClickQuitGuild;
        GameObject BtnMemberViceQuit = MemberObj.transform.FindChild("BtnQuit").gameObject;
        UIEventListener.Get(BtnMemberViceQuit).onClick = OnClickQuitGuild;

        int job = Singleton<PlayerModel>.I.GetMyGuildMemberInfo().job;
		// BtnRoot is moved per layout: to the origin for Main, and 142 units up for Member.
		Transform BtnRoot = btnClose.transform.FindChild ("Root").transform;
        if(job == 0 || job == 2)
        {
            MainObj.SetActive(true);
            MemberObj.SetActive(false);
            BtnRoot.localPosition = new Vector3(0,0,0);

            // In Main, job 0 gets the dismiss entry and no quit button; job 2 gets the reverse.
            if(job == 0)
            {
                FuncList[(int)FuncType.Dimiss].SetActive(true);
                BtnMainViceQuit.SetActive(false);
            }
            else if(job == 2)
            {
                FuncList[(int)FuncType.Dimiss].SetActive(false);
                BtnMainViceQuit.SetActive(true);
            }

        }
        else
        {
			BtnRoot.localPosition = new Vector3(0, 142, 0);
            MainObj.SetActive(false);
            MemberObj.SetActive(true);
        }
        UpdateDot();
        base.onStart();
    }

    public void UpdateDot()
    {
        // With no guild info the method returns and leaves the dot as it was. Without rights or
        // without an apply list the dot is hidden. For example, three pending applys with rights
        // show it, and zero hides it.
        if (Singleton<PlayerModel>.I.guildInfo == null)
            return;

        if (!Singleton<PlayerModel>.I.isHaveGuildLimits())
        {
            ApplyDot.SetActive(false);
			return;
        }

        if (Singleton<PlayerModel>.I.guildInfo.applys == null)
        {
            ApplyDot.SetActive(false);
            return;
        }

        if (Singleton<PlayerModel>.I.guildInfo.applys.Count > 0)
        {
            ApplyDot.SetActive(true);
        }
        else
        {
            ApplyDot.SetActive(false);
        }
    }


    void OnClickApplyList(GameObject obj)
    {
        // Only hidden, so the sub-panel's cancel can bring it back through GetPanel.
        gameObject.SetActive(false);
        GuildMainPanel mainpanel = Singleton<UIManager>.I.GetPanel<GuildMainPanel>();
        if (mainpanel != null)
            mainpanel.ShowRes(true);
        Singleton<UIManager>.I.CreatePanel<GuildApplyListPanel>();
    }

    void OnClickNotice(GameObject obj)
    {
        gameObject.SetActive(false);
        Singleton<UIManager>.I.CreatePanel<GuildSetNoticePanel>();
    }

    void OnClickSetPWD(GameObject obj)
    {
        int job = Singleton<PlayerModel>.I.GetMyGuildMemberInfo().job;
        // Both the password and dismiss entries check again that the job is 0, though Dimiss is
        // only made active for job 0; other jobs get a tip.
        if(job == 0)
        {
            gameObject.SetActive(false);
            Singleton<UIManager>.I.CreatePanel<GuildSetDismissPWDPanel>();
        }
        else
        {
            TipsDlg.I.SetText(10960);
        }
    }

    void OnClickSetLimits(GameObject obj)
    {
        gameObject.SetActive(false);
        Singleton<UIManager>.I.CreatePanel<GuildSetJoinPanel>();
    }

    void OnClickDismiss(GameObject obj)
    {
        int job = Singleton<PlayerModel>.I.GetMyGuildMemberInfo().job;
        if(job == 0)
        {
            gameObject.SetActive(false);
            Singleton<UIManager>.I.CreatePanel<GuildDismissPanel>();
        }
        else
        {
            TipsDlg.I.SetText(10960);
        }
    }

    void OnClickQuitGuild(GameObject obj)
    {
        MessageBox mbox = Singleton<UIManager>.I.CreatePanel<MessageBox>();
        mbox.SetMsgDialog(ConfigManager.I.GetWord(305), delegate {
            Singleton<SocketMgr>.I.RequestQuitGuild();
        }, false);
    }

	void OnClickClose(GameObject obj)
	{
		Singleton<UIManager>.I.ClosePanel<GuildMgrPanel>();
	}
}
