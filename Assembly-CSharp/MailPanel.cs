/*
 * Lists the player's mails for the chosen tab, newest first, and lets the player claim every
 * listed attachment at once. onStart blurs the screen, hides the main UI top bar, wires the tabs
 * and buttons and builds the list; OnClose undoes the blur and the top bar. InitMailList rebuilds
 * the rows and attachedIds on every call and keeps the scroll position. MailInfoPanel calls it too
 * when it closes.
 */
using UnityEngine;
using System.Collections.Generic;

using Net;

using SGame;

public class MailPanel : UI_Panel
{
	public AdvenceListContent scrollContent;
	/// <summary>
	/// Mail_ALL passes every mail; any other value keeps only mails whose sender equals it.
	/// </summary>
	private MailType mailType;
	private UIScrollBar Scrollbar;
	private float ScrollVal;
	private GameObject NullTips;
	/// <summary>
	/// Rebuilt by InitMailList from the filtered mails, so auto-pick only covers the attachments of
	/// the tab being shown.
	/// </summary>
	private List<int> attachedIds = new List<int>();
	public override void onStart()
	{
		Singleton<TransitionManager>.I.BlurScreen (0.3f);
		CommonFunc.I.ChangeMainUITop (false);
		GameObject OkBtn = transform.FindChild ("ButtonCancel").gameObject;
		UIEventListener.Get(OkBtn).onClick = OnClickCancel;
		Scrollbar = transform.FindChild ("Scroll Bar").GetComponent<UIScrollBar> ();

		UIEventListener.Get (transform.FindChild ("Tab/Toggle1").gameObject).onClick = ClickAllTab;
		UIEventListener.Get (transform.FindChild ("Tab/Toggle2").gameObject).onClick = ClickSystemTab;
		UIEventListener.Get (transform.FindChild ("Tab/Toggle3").gameObject).onClick = ClickBattleTab;
		UIEventListener.Get (transform.FindChild ("Tab/Toggle4").gameObject).onClick = ClickFriendTab;
		UIEventListener.Get (transform.FindChild ("BtnAutoPick").gameObject).onClick = OnClickAutoPick;
		NullTips = transform.FindChild ("NullTip").gameObject;
		InitMailList ();
		base.onStart();
	}

	public override void OnClose ()
	{
		Singleton<TransitionManager>.I.EndBlurScreen ();
		CommonFunc.I.ChangeMainUITop (true);
		base.OnClose ();
	}

	public void SetScrollVal()
	{
		ScrollVal = Scrollbar.value;
	}
	/// <summary>
	/// Gives descending create_time. Example: m1 = 1000 and m2 = 2000 return 1000, which is
	/// positive, so m1 sorts after m2.
	/// </summary>
	private static int SortMail(Mail m1,Mail m2)
	{
		return m2.create_time - m1.create_time;
	}

	public void InitMailList()
	{
		// The tip is driven by the total mail count, not the filtered one, so an empty tab stays
		// tipless while other tabs hold mail.
		if (Singleton<PlayerModel>.I.Mails.Count == 0)
		{
			NullTips.SetActive(true);
		}
		else
		{
			NullTips.SetActive(false);
		}

		//邮件排序 新邮件在前
		List<object> itemList = new List<object> ();
		List<Mail> tempMails = new List<Mail> ();
		foreach (Mail mail in Singleton<PlayerModel>.I.Mails){
			if (mailType == MailType.Mail_ALL || mail.sender == mailType)
				tempMails.Add(mail);
		}
		tempMails.Sort(SortMail);
		attachedIds.Clear ();
		foreach (Mail mail in tempMails) {
			if (mail.attached)
			{
				attachedIds.Add(mail.mailid);
			}

			MailItemData data = new MailItemData();
			data.MailData = mail;
			itemList.Add( data);
		}

		ScrollVal = Scrollbar.value;
		scrollContent.setData (itemList);
		// The bar is restored to the position it had before the list was refreshed.
		Scrollbar.value = ScrollVal;
	}

	void ClickAllTab(GameObject obj)
	{
		mailType = MailType.Mail_ALL;
		InitMailList ();
	}
	void ClickSystemTab(GameObject obj)
	{
		mailType = MailType.Mail_System;
		InitMailList ();
	}
	
	void ClickBattleTab(GameObject obj)
	{
		mailType = MailType.Mail_Battle;
		InitMailList ();
	}
	void ClickFriendTab(GameObject obj)
	{
		mailType = MailType.Mail_Friend;
		InitMailList ();
	}

	void OnClickCancel(GameObject obj)
	{
		CommonFunc.I.CheckTownIconDot();
		Singleton<UIManager>.I.ClosePanel<MailPanel>();
	}
	/// <summary>
	/// Sends every attached id in the current view in one request; with none, it shows tip 278
	/// instead.
	/// </summary>
	void OnClickAutoPick(GameObject obj)
	{
		if (attachedIds.Count > 0)
		{
			Singleton<SocketMgr>.I  .RequestPickMailItem(attachedIds);
		}
		else 
			TipsDlg.I.SetText(278);
	}
}
