using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class TipsDlg
{
    private static TipsDlg instance;
    private Queue<GameObject> ListObj = new Queue<GameObject>();

    public static TipsDlg I
    {
        get
        {
            if (instance == null)
            {
                instance = new TipsDlg();
            }
            return instance;
        }
    }

    public void SetText(int WordEntry,Color _cc)
    {
        ShowTextByType(ConfigManager.I.GetWord(WordEntry), Vector2.zero, _cc);
    }

    public void SetText(string text)
    {
        Color _Color = Color.white;
        ShowTextByType(text, Vector2.zero, _Color);
    }

    public void SetText(int WordEntry)
    {
        Color _Color = Color.white;
        ShowTextByType(ConfigManager.I.GetWord(WordEntry), Vector2.zero, _Color);
    }

    public void SetText(string text,Vector2 _pos)
    {
        Color _Color = Color.white;
        ShowTextByType(text, _pos, _Color);
    }

    /// <param name="text">Text.</param>
    public void ShowTextByType(string text,Vector2 _pos,Color _color)
    {
        GameObject obj = GameObject.Instantiate(Resources.Load("GUI/Panels/TipsDlg")) as GameObject;
        // If the prefab fails to load, nothing is queued or scheduled, so the queue length keeps
        // matching the pending destroy callbacks.
        if (obj == null)
        {
            return;
        }
        UILabel Ldata = obj.transform.FindChild("Label").GetComponent<UILabel>();
        Ldata.text = text;
        Ldata.color = _color;
        obj.transform.parent = UIManager.uiCamera.transform;
        obj.transform.localScale = Vector3.one;
        Vector3 Pos = new Vector3(_pos.x,_pos.y,0);
        obj.transform.localPosition = Pos;
        ListObj.Enqueue(obj);
        // The 100-unit rise runs from 0.5 s to 1.2 s and the fade from 0.7 s to 1.2 s, both ending
        // as the 1.2 s destroy fires.
        TweenPosition tp = TweenPosition.Begin(obj, 0.7f, new Vector3(Pos.x, Pos.y + 100, 0f));
        tp.delay = 0.5f;
        TweenAlpha ta = TweenAlpha.Begin(obj, 0.5f, 0);
        ta.delay = 0.7f;

        // Every tip lives the same 1.2 s, so dequeuing the oldest in each callback destroys tips
        // in the order they were created.
        Singleton<ScheduleMgr>.I.schedule(1.2f, delegate(int event_id)
         {
             if (this != null && ListObj.Count > 0)
             {
                 Object.Destroy(ListObj.Dequeue());
             }
         });
    }
}
