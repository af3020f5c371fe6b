/*
 * Builds a scrolling list of announcements from the HomePage singleton, one prefab per entry, and
 * stacks the entries by hand from each entry's measured description height. The Cancel button
 * closes the panel through the UIManager.
 */
using System;
using UnityEngine;

public class BillboardPanel : UI_Panel {

    public GameObject BillboardPerfab;

    public BillboardPanel(){

    }
    
    public override void onStart() {
        UIEventListener.Get(transform.FindChild("Cancel").gameObject).onClick = this.OnClickClose;
        InitPanel();

        base.onStart();
    }

    void InitPanel() {
        UIGrid grid = transform.FindChild("Scroll View/Grid").GetComponent<UIGrid>();

        int height = 74;
        int count=0;
        float y = 0;
        float curHeight = 0;
        foreach (Announcement announcement in Singleton<HomePage>.I.AnnouncementList) {
            GameObject obj = CommonFunc.I.CreateNewObject(BillboardPerfab,grid.transform);
            UILabel lblTitle = obj.transform.FindChild("Label").GetComponent<UILabel>();
            UILabel lblDesc = obj.transform.FindChild("Desc").GetComponent<UILabel>();
            UISprite charSprite = obj.transform.FindChild("Sprite").GetComponent<UISprite>();
            lblTitle.text = announcement.title;
            // The body may hold literal backslash-n pairs rather than real line breaks, so they
            // are turned into newlines, and literal backslash-r pairs are dropped.
            string body = announcement.body.Replace("\\n","\n");
            body = body.Replace("\\r", string.Empty);
            lblDesc.text = body;
            // The background sprite is sized to the label height plus 74. For example, a 40-pixel
            // description gives 114.
            int realHeight = lblDesc.height+height;
            charSprite.height = realHeight;

            if (count == 0) {
                obj.transform.localPosition = new Vector3(0,0,0);
                curHeight =  realHeight;
            }
            else
            {
                // Each entry sits 10 units below the previous entry's bottom. If the first entry
                // is 114 high, the second goes to 0 - (114 + 10) = -124, and the third goes to
                // -124 minus the second entry's height plus 10.
                float pos = y - (curHeight + 10);
                obj.transform.localPosition = new Vector3(0, pos, 0);
                y = pos;
                curHeight = realHeight;
            }
 
            count++;
        }
    }

    public override void OnClose() {
        base.OnClose();
    }

    void OnClickClose(GameObject obj)
    {
        Singleton<UIManager>.I.ClosePanel<BillboardPanel>();
    }
}
