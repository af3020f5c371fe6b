/*
 * Panel that shows a given system name in its label and closes itself through UIManager when its
 * Button child is clicked.
 */
using Cfg;
using UnityEngine;

public class OpenNewPanel : UI_Panel
{
    public UILabel content;
    public override void onStart()
    {
        UIEventListener.Get(transform.FindChild("Button").gameObject).onClick = ClickClose;
        base.onStart();
    }

    public void Setup(string systemName)
    {
        content.text = systemName;
    }

    private void ClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<OpenNewPanel>();
    }
}
