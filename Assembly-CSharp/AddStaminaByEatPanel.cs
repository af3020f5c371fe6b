/*
 * Shows the "Pick" button only during server hours 12–13 and 18–19, and clicking it sends a
 * stamina-by-eating request through the socket manager.
 */
using UnityEngine;

public class AddStaminaByEatPanel : UI_Panel
{

    public AddStaminaByEatPanel()
    {

    }

    public override void onStart()
    {
        GameObject obj = transform.FindChild("Pick").gameObject;
        UIEventListener.Get(obj).onClick = OnClickAddStamina;
        // Hour bounds are inclusive, so 13:59 shows the button and 14:00 hides it; this check runs
        // only once, at start.
        if ((TimeManager.I.ServerDateTime.Hour >= 12 && TimeManager.I.ServerDateTime.Hour <= 13) || (TimeManager.I.ServerDateTime.Hour >= 18 && TimeManager.I.ServerDateTime.Hour<=19))
        {
            obj.SetActive(true);
        }
        else
        {
            obj.SetActive(false);
        }
        base.onStart();
    }
    public override void OnClose()
    {
        base.OnClose();
    }
	private void OnClickAddStamina(GameObject obj)
    {
        Singleton<SocketMgr>.I.RequestAddStaminaByEat();
    }
}
