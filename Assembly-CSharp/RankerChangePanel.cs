using UnityEngine;

/// <summary>
/// Shows an arena rank change together with the diamonds gained, inside a share dialog that opens
/// in onStart and is destroyed in OnClose.
/// </summary>
public class RankerChangePanel : UI_Panel
{
    private UILabel label;
    private UILabel Getlabel;

    public override void onStart()
    {
        label = transform.FindChild("Label").GetComponent<UILabel>();
        Getlabel = transform.FindChild("Get/Label").GetComponent<UILabel>();

        UIEventListener.Get(transform.FindChild("Close").gameObject).onClick = OnClosePanel;

        ShareDlg.I.Show("RankerChangePanel", false);
        base.onStart();
    }

    public override void OnClose()
    {
        ShareDlg.I.DestoryDlg();
        base.OnClose();
    }

    /// <summary>
    /// Call this only after onStart, since both labels are cached there. Because
    /// ShowArenaGetDiamond is reset right after it is read, a second call shows 0.
    /// </summary>
    public void UpdateData(int CurRender, int ChangeVal)
    {
        label.text = string.Format(ConfigManager.I.GetWord(10851), CurRender ,ChangeVal);

        Getlabel.text = Singleton<PlayerModel>.I.ShowArenaGetDiamond.ToString();
        Singleton<PlayerModel>.I.ShowArenaGetDiamond = 0;  // 显示后清空
    }

    void OnClosePanel(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<RankerChangePanel>();
    }
}
