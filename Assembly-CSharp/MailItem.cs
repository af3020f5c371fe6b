/*
 * Shows one mail in a list: the processed title, the sender type, the send time, an unread tag and
 * an icon that depends on attachments. When clicked, it asks the server to mark that mail read.
 */
using Cfg;
using UnityEngine;
using Net;

public class MailItem : BaseListItem
{
    public UILabel Title;
    public UILabel SendName;
    public UILabel Time;
    public UISprite Icon;
    public UILabel Desc;
    GameObject mreadTag;
    /// <summary>
    /// Looks up the child "Tag" on first use and caches it in mreadTag, so later rows reuse the
    /// same object.
    /// </summary>
    GameObject readTag
    {
        get
        {
            if (mreadTag == null)
                mreadTag = transform.FindChild("Tag").gameObject;
            return mreadTag;
        }
    }
    MailItemData data;
    void Start()
    {

    }

    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);

        data = (MailItemData)obj;

        string titleStr = data.MailData.title;
        Title.text = CommonFunc.I.ProcessMaillStr(titleStr);

        SendName.text = CommonFunc.I.GetMailSendType(data.MailData.sender);
        Time.text = Singleton<TimeManager>.I.GetMailSendTime(data.MailData.create_time);

        // The tag is visible only while the mail is unread.
        if (data.MailData.read)
        {
            readTag.SetActive(false);
        }
        else
        {
            readTag.SetActive(true);
        }

        // Mail with attachments takes its sprite from the item atlas, and mail without them from
        // the common atlas.
        if (data.MailData.attached)
        {
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.ItemAtlas);
            Icon.spriteName = "big Oil God";
        }
        else
        {
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            Icon.spriteName = "Ui_Stars1";
        }
    }

    public override void OnStopedList()
    {
        base.OnStopedList();
    }

    /// <summary>
    /// Depends on data set by an earlier OnSetItemData. It calls the mail panel's SetScrollVal,
    /// when that panel is open, before sending the mark-read request for this mail id.
    /// </summary>
    public void btnClick()
    {
        MailPanel mp = Singleton<UIManager>.I.GetPanel<MailPanel>();
        if (null != mp)
            mp.SetScrollVal();
        Singleton<SocketMgr>.I.RequestMarkReadMail(data.MailData.mailid);
    }
}
