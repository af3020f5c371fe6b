/// <summary>
/// Lazily creates one shared instance holding the screen size in the virtual units of
/// UIRoot.list[0], scaled so that the height equals activeHeight. For example, activeHeight 540 on
/// a 1920x1080 screen gives 960x540. The size is computed only once, on first access.
/// </summary>
public class DisplaySize
{
    protected static DisplaySize _instance;
    public float width;
    public float height;

    public void CalculateSize()
    {
        UIRoot inst = UIRoot.list[0];
        float scaleH = (float)inst.activeHeight / UnityEngine.Screen.height;
        width = UnityEngine.Mathf.Ceil(UnityEngine.Screen.width * scaleH);
        height = UnityEngine.Mathf.Ceil(UnityEngine.Screen.height * scaleH);
    }
    public static DisplaySize instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new DisplaySize();
                _instance.CalculateSize();
            }
            return DisplaySize._instance;
        }
    }
}
