/*
 * On-screen joystick singleton. First-finger down, move and up events set StickDirection as the
 * offset from the touch start in NGUI coordinates, and drive the PowerController visual. Input is
 * accepted only while a follow player exists and its controller reports it as user-controllable.
 * setFollowPlayer switches touch handling from the old player's controller to the new one.
 */
using UnityEngine;

public class VirtualStick : MonoBehaviour
{
    public static VirtualStick I;

	Player _player = null;

    Vector2 StickTextureMovedPosition;
    Vector2 StickTexturePosition;

	[HideInInspector]
	public Vector2 StickDirection;
    public PowerController powerController;

    private bool isVisible = false;

	public Player followPlayer{get{return _player;}}

    public void setFollowPlayer(Player player)
    {
		if(_player != null){
			_player.controller.Touch_OnDisable();
		}

		_player = player;

		if(player != null){
			_player.controller.Touch_OnEnable();
		}
    }

	public bool isPressing
	{
		get;
		set;
	}


    public static void CreateInstance()
    {
        DestroyInstance();
        if (I == null)
        {
            I = UIManager.I.CreatePrefab<VirtualStick>();
            I.Setup();
            I.SetVisible(false);
        }
    }

    public static void DestroyInstance()
    {
        if (I != null)
        {
            Destroy(I.gameObject);
            I = null;
        }
    }

    public void Setup()
	{
        StickTexturePosition = Vector2.zero;

		StickDirection = Vector2.zero;
		isPressing = false;
        powerController.Setup();
	}

    public bool getVisible()
    {
        return isVisible;
    }


    public void SetVisible(bool visiable)
    {
        gameObject.SetActive(visiable);
        isVisible = visiable;
        powerController.SetVisible(visiable);
        // Runs when showing and when hiding, starting the power controller at the fixed point
        // (1000, 1000).
        powerController.StartController(new Vector3(1000, 1000, 0));
    }

    public void SetVirtualStickDisp(bool flag)
    {
        if (!flag)
        {
            powerController.EndController(false);
        }
    }

    public bool OnFingerDown(FingerDownEvent e)
	{
        if ((e.Finger.Index != 0))
        {
            return false;
        }

        if (followPlayer == null || !followPlayer.controller.IsUserControlable())
        {
			return false;
        }

		///if click on UI , do not response
		if(UICamera.isOverUI)
		{
			return false;
		}

		/// 如果为教学模式
		if(UIManager.I.GetPanelFast<TutorialPanel>() != null)
		{
			return false;
		}

		/// 与摇杆相关操作
		StickDirection = Vector2.zero;

		// The press origin; later moves measure StickDirection from this point.
		StickTexturePosition = TouchManager.ConvertToNGUI(e.Position);
        powerController.StartController(new Vector3(StickTexturePosition.x, StickTexturePosition.y, 0));
		isPressing = true;
		return true;
	}

    public bool OnFingerMove(FingerMotionEvent e)
	{
		// Moves are ignored unless an accepted finger-down set isPressing.
		if(!isPressing || e.Finger.Index != 0)
		{
			return false;
		}

	    if (followPlayer == null || !followPlayer.controller.IsUserControlable())
    	{
        	return false;
    	}
		
		StickTextureMovedPosition = TouchManager.ConvertToNGUI(e.Position);
		// Raw, unnormalized offset: a start of (100, 50) with the finger at (160, 130) gives (60,
		// 80).
		StickDirection = StickTextureMovedPosition - StickTexturePosition;

		powerController.MoveController(new Vector3(StickTextureMovedPosition.x, StickTextureMovedPosition.y, 0));

		return true;
	}

    public bool OnFingerUp(FingerUpEvent e)
	{
        if(e.Finger.Index != 0)
        {
            return false;
        }

	    // Both branches clear the direction and hide the stick; only the return value differs, and
	    // it is true only when the player is still controllable.
	    if (followPlayer == null || !followPlayer.controller.IsUserControlable())
    	{
			StickDirection = Vector2.zero;
			isPressing = false;
			SetVirtualStickDisp(false);
			return false;
    	}

		StickDirection = Vector2.zero;
		isPressing = false;
        SetVirtualStickDisp(false);
        return true;

    }

    public bool OnSwipe(SwipeGesture gesture)
    {
		// Unlike the finger handlers, this also checks for a null controller; the swipe is only
		// reported here, not acted on.
		if(followPlayer == null || followPlayer.controller == null)
		{
			return false;
		}

        if (!followPlayer.controller.IsUserControlable())
        {
            return false;
        }

        return true;
    }
}
