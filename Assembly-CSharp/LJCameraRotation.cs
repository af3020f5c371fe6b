/*
 * Orbits the main camera around a look-at point, with pitch and yaw clamped near their starting
 * values and driven by mouse drags. Clicking an object on layer 20 moves the camera in to orbit
 * that object closely; clicking again returns to the wide orbit of Center. Update reads input
 * first and then places the camera. A switch between modes passes through the Change state, which
 * eases the camera to its new orbit position over ModeChangeTime.
 */
using UnityEngine;

enum LJCameraRotationSate
{
	Center,
	Role,
	Change,
}

public class LJCameraRotation : MonoBehaviour {
	
	public Transform Center;
	private Transform _MainCameraTransform;
	private Vector3 _NoRotationPoint;
	private float _RollNow;
	private float _RollMin;
	private float _RollMax;
	private float _YawNow;
	private float _YawMin;
	private float _YawMax;
	private LJCameraRotationSate _State;
	private Vector3 _LastPosition;
	/// <summary>
	/// Scratch transform that computes where a transition ends without moving the camera.
	/// </summary>
	private Transform _EmptyTransform;
	private float _ChangeStateStartTime;
	private LJCameraRotationSate _TargetState;
	private Vector3 _LookAtCenter;
	private float _KeyDownTime;
	private Vector3 _LastFrameKeyPosition;
	private int _LastTouchCount;
	
	public float RollMinRange = 10.0f;
	public float RollMaxRange = 10.0f;
	public float YawMinRange = 10.0f;
	public float YawMaxRange = 10.0f;
	public float RotationSpeed = 5.0f;
	public float CenterModeDistance = 15.0f;
	public float RoleModeDistance = 5.0f;
	public float ModeChangeTime = 0.5f;
	// Use this for initialization
	void Awake () {
		_MainCameraTransform = Camera.main.transform;
		_MainCameraTransform.LookAt( Center );
		GameObject gameObject = new GameObject("tempgamobject");
		_EmptyTransform = gameObject.transform;		
		
		Vector3 temp = _MainCameraTransform.forward;
		float pitch, yaw;
		// Pitch is the angle between forward and its horizontal projection; Acos keeps it
		// non-negative whether the camera looks up or down.
		pitch = Mathf.Acos( Vector3.Dot( temp, new Vector3( _MainCameraTransform.forward.x, 0.0f, _MainCameraTransform.forward.z ).normalized )  );
		temp = Vector3.forward;
		yaw = Mathf.Acos( Vector3.Dot( temp, new Vector3( _MainCameraTransform.forward.x, 0.0f, _MainCameraTransform.forward.z ).normalized ) );
		// Acos only covers 0..π, so yaw is mirrored for +x headings to span the full circle; e.g.
		// forward (1,0,0) gives π/2, which is stored as 3π/2.
		if( _MainCameraTransform.forward.x > 0.0f )
		{
			yaw = Mathf.PI * 2.0f - yaw;
		}
		// The limits are the starting angles plus or minus the inspector ranges in degrees, so
		// drags stay inside that window.
		_RollMin = pitch - RollMinRange * Mathf.Deg2Rad;
		_RollMax = pitch + RollMaxRange * Mathf.Deg2Rad;
		_YawMin = yaw - YawMinRange * Mathf.Deg2Rad;
		_YawMax = yaw + YawMaxRange * Mathf.Deg2Rad;
		_RollNow = pitch;
		_YawNow = yaw;
		
		RotationSpeed *= Mathf.Deg2Rad;
		
		_State = LJCameraRotationSate.Center;
		_LookAtCenter = Center.position;
		_NoRotationPoint = _LookAtCenter - (Vector3.forward * CenterModeDistance);
	}
	
	// Update is called once per frame
	void Update () {
		UpdateInputPC();
		
		switch( _State )
		{
			case LJCameraRotationSate.Center: UpdateCamera(); break;
			case LJCameraRotationSate.Role: UpdateCamera(); break;
			case LJCameraRotationSate.Change: {
				float _Time = ( Time.time - _ChangeStateStartTime ) / ModeChangeTime;
				UpdateCameraChange( _Time > 1.0f ? 1.0f : _Time );
				if( Time.time - _ChangeStateStartTime > ModeChangeTime )
				{					
					// _State is Change here, so ChangeState takes its direct branch and settles in
					// the target state without starting another transition.
					ChangeState( _TargetState , _LookAtCenter );
				}
				break;
			}
		}
	}
	
	void UpdateInputPhone()
	{
		// A new touch sequence starts when the touch count rises from zero; its start time is what
		// separates taps from drags.
		if( _LastTouchCount == 0 && Input.touchCount > 0 )
		{
			_KeyDownTime = Time.time;
		}
		
		if( Input.touchCount > 0 )
		{
			if( Time.time - _KeyDownTime > 0.1 )
			{
				DragPhone( Input.GetTouch( 0 ).deltaPosition );
			}
			_LastFrameKeyPosition = new Vector3( Input.GetTouch( 0 ).position.x , Input.GetTouch( 0 ).position.y , 0.0f );
		}
		
		// A release within 0.2 s of the first touch counts as a tap at the last touched position.
		if( _LastTouchCount > 0 && Input.touchCount == 0 && Time.time - _KeyDownTime < 0.2f  )
		{
			Click( _LastFrameKeyPosition );
		}
		
		_LastTouchCount = Input.touchCount;
	}
	
	void UpdateInputPC()
	{
		if( Input.GetMouseButtonDown( 0 ) )
			_KeyDownTime = Time.time;
		Vector3 mouse = Input.mousePosition;
		if( Input.GetMouseButton( 0 ) )
		{
			// On the press frame the elapsed time is zero, so the stale position left by the
			// previous drag is never used as a delta.
			if( Time.time - _KeyDownTime > 0.001 )
			{
				DragPC( mouse - _LastFrameKeyPosition );
			}
			_LastFrameKeyPosition = mouse;
		}
		
		// A release less than 0.2 s after the press counts as a click, even if the mouse moved.
		if( Input.GetMouseButtonUp( 0 ) && Time.time - _KeyDownTime < 0.2f  )
		{
			Click( new Vector2( mouse.x , mouse.y ) );
		}
	}
	
	void Click( Vector3 position )
	{
		RaycastHit hit;
		if( _State == LJCameraRotationSate.Center )
        {
			if( Physics.Raycast(Camera.main.ScreenPointToRay(position), out hit, 100, 1 << 20 ) )
			{
				ChangeState( LJCameraRotationSate.Role , hit.collider.transform.position );
			}
		}
		
		// A successful pick above has already set _State to Change, so this check does not undo
		// it; any click while in Role returns to the wide view.
		if( _State == LJCameraRotationSate.Role )
		{
			ChangeState( LJCameraRotationSate.Center , Center.position );
		}
	}
	
	void DragPC( Vector2 deltaposition )
	{	
		// Vertical movement changes pitch and horizontal movement changes yaw, and each is clamped
		// to the window set in Awake.
		_RollNow -= deltaposition.y * RotationSpeed * Time.deltaTime;
		_YawNow -= deltaposition.x * RotationSpeed * Time.deltaTime;
		if( _RollNow > _RollMax )
		{
			_RollNow = _RollMax;
		}
		else if( _RollNow < _RollMin )
		{
			_RollNow = _RollMin;
		}

		if( _YawNow < _YawMin )
		{
			_YawNow = _YawMin;
		}
		else if( _YawNow > _YawMax )
		{
			_YawNow = _YawMax;
		}
	}
	
	void DragPhone( Vector2 deltaposition )
	{
		_RollNow -= deltaposition.y * RotationSpeed * Time.deltaTime;
		_YawNow -= deltaposition.x * RotationSpeed * Time.deltaTime;
		if( _RollNow > _RollMax )
		{
			_RollNow = _RollMax;
		}
		else if( _RollNow < _RollMin )
		{
			_RollNow = _RollMin;
		}

		if( _YawNow < _YawMin )
		{
			_YawNow = _YawMin;
		}
		else if( _YawNow > _YawMax )
		{
			_YawNow = _YawMax;
		}
	}

	void UpdateCamera()
	{	
		// Rebuilds the position from scratch each frame: pitch about world X, then x reset to the
		// unrotated value, then yaw about world Y, all around the look-at point.
		_MainCameraTransform.position = _NoRotationPoint;
		_MainCameraTransform.RotateAround( _LookAtCenter , Vector3.right , _RollNow * Mathf.Rad2Deg );
		_MainCameraTransform.position = new Vector3( _NoRotationPoint.x , _MainCameraTransform.position.y , _MainCameraTransform.position.z );
		_MainCameraTransform.RotateAround( _LookAtCenter , Vector3.up , -_YawNow * Mathf.Rad2Deg );
		_MainCameraTransform.LookAt( _LookAtCenter );
	}
	void UpdateCameraChange( float time )
	{
		_EmptyTransform.position = _NoRotationPoint;
		_EmptyTransform.RotateAround( _LookAtCenter , Vector3.right , _RollNow * Mathf.Rad2Deg );
		_EmptyTransform.position = new Vector3( _NoRotationPoint.x , _EmptyTransform.position.y , _EmptyTransform.position.z );
		_EmptyTransform.RotateAround( _LookAtCenter , Vector3.up , -_YawNow * Mathf.Rad2Deg );

		// Ease-out cubic with weight 1-(1-t)^3, so t 0.5 moves 0.875 of the way; only the position
		// is interpolated here.
		float time_2 = 1.0f - time;
		_MainCameraTransform.position = Vector3.Lerp( _LastPosition , _EmptyTransform.position , 1.0f - time_2 * time_2 * time_2 );
	}
	
	/// <summary>
	/// Switching between Center and Role from a settled state starts a timed transition from the
	/// current camera position; any other call sets the state at once. In every branch the orbit
	/// distance follows the requested state.
	/// </summary>
	void ChangeState( LJCameraRotationSate state , Vector3 point )
	{
		_LookAtCenter = point;
		if( _State == LJCameraRotationSate.Center && state == LJCameraRotationSate.Role )
		{
			_LastPosition = _MainCameraTransform.position;
			_NoRotationPoint = _LookAtCenter - ( Vector3.forward * RoleModeDistance );
			_State = LJCameraRotationSate.Change;
			_TargetState = state;
			_ChangeStateStartTime = Time.time;
		}
		else if( _State == LJCameraRotationSate.Role && state == LJCameraRotationSate.Center )
		{
			_LastPosition = _MainCameraTransform.position;
			_NoRotationPoint = _LookAtCenter - ( Vector3.forward * CenterModeDistance );
			_State = LJCameraRotationSate.Change;
			_TargetState = state;
			_ChangeStateStartTime = Time.time;
		}
		else if( state == LJCameraRotationSate.Center )
		{
			_NoRotationPoint = _LookAtCenter - ( Vector3.forward * CenterModeDistance );
			_State = state;
		}
		else if( state == LJCameraRotationSate.Role )
		{
			_NoRotationPoint = _LookAtCenter - ( Vector3.forward * RoleModeDistance );
			_State = state;
		}
	}
}
