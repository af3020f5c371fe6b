/*
 * Places the main camera each LateUpdate on a polar offset (distance, vertical angle, horizontal
 * angle) around a point 0.4 units above the target character. SetTargetCharacter must run first.
 * It caches the camera transform and the CameraController, takes the distance limits and default
 * polar from that controller, and enables the component only for a non-null character. Each frame,
 * either the forced path (fixed angles and distance) or the follow path (pinch zoom, hit pull-in,
 * weapon and player zoom-out, eased angles) fills the polar. The camera then looks at a smoothed
 * center and, while the stage is valid, gets an oblique projection.
 */
using UnityEngine;

public class FollowCamera : MonoBehaviour
{
    private UnityEngine.Transform mainCameraTransform;
    private CameraController controller;

    private float currentVelH;
    private float currentVelV;

    private bool isForced;

    private Character targetCharacter;

    public bool isAutoZoomOutForTarget { get; set; }
    public float forceDistance { get; set; }
    /// <summary>
    /// Goal distance saved when forcing starts; the forced path writes it back into endPolar.d
    /// every frame.
    /// </summary>
    private float backforcedDistance { get; set; }
    private float MaxDistance = 30f;
    private float MinDistance = 15f;
    /// <summary>
    /// Default polar shared by all instances and replaced from the CameraController, with arguments
    /// in the same order as that call: distance, vertical degree, horizontal degree.
    /// </summary>
    private static Polar TheHighPolar = new Polar(20f,50f,90f);
    /// <summary>
    /// Goal polar: the follow path eases the angles toward it, and its d holds the pinch-zoomed
    /// distance.
    /// </summary>
    private Polar endPolar = new Polar();

    /// <summary>
    /// Set by pinch events and applied by the follow path as distance per unit of fixed time. It is
    /// zeroed after each look rotation, so a pinch acts for one frame.
    /// </summary>
    private float moveZoomSpeed;

    /// <summary>
    /// Pull-in from hits: it grows 0.5 per HitAttraction, shrinks 4 per second, and is subtracted
    /// from the follow distance.
    /// </summary>
    private float hitAttractionDistance;

    private int iupdate;

    private float iPlayerAddDistance;

    public static readonly float defaultZoomLerpTime = 0.1f;
    /// <summary>
    /// Used as a Lerp fraction per frame, not a duration: 0.1 closes a tenth of the remaining gap
    /// each frame.
    /// </summary>
    private float zoomLerpTime = FollowCamera.defaultZoomLerpTime;

    public static readonly float farWeaponZoomPower = 2f;
    public static readonly float nearWeaponZoomPower = 0f;	
	
	
    private float zoomOutPower = FollowCamera.nearWeaponZoomPower;
    private Polar polar = new Polar();
    private Vector3 centerPosition = Vector3.zero;

    public bool IsOnPinch { get; set; }

    protected virtual void OnDisable()
    {
        TouchManager.Pinch -= OnPinch;
    }

    protected virtual void OnEnable()
    {
        TouchManager.Pinch += OnPinch;
    }

    private void OnPinch(PinchGesture gesture)
    {
        this.IsOnPinch = true;

	this.moveZoomSpeed = gesture.Delta * 1f;
    }

    public void SetTargetCharacter(Character character)
    {
        this.targetCharacter = character;
		// Disabling on null stops LateUpdate, and the early return skips any camera lookup.
		this.enabled = character != null;

		if (character == null)
			return;

        this.mainCameraTransform = Camera.main.transform;
        this.controller = FindObjectOfType<CameraController>();
        if (controller)
        {
            this.MaxDistance = controller.MaxDistance;
            this.MinDistance = controller.MinDistance;
            TheHighPolar = new Polar(controller.DefaultDistance, controller.VerticalDegree, controller.HorizionDegree);
            this.endPolar = (Polar)TheHighPolar.Clone();
        }

        this.centerPosition = GetPolarCenterPos();
        this.mainCameraTransform.position = this.centerPosition + this.polar.GetPos();
    }

    private bool _isEnableGuildCameraPath = true;
    private bool _isEnablePlayCameraPath = true;
    private bool _isEnableCommonFunCameraPath = true;

    public void ResetEnabled()
    {
        this._isEnablePlayCameraPath = true;
        this._isEnableCommonFunCameraPath = true;
        this._isEnableGuildCameraPath = true;
    }

    public bool isEnabled
    {
        get
        {
            return _isEnablePlayCameraPath && _isEnableCommonFunCameraPath && _isEnableGuildCameraPath;
        }
    }

    public bool isEnableGuildCameraPath
    {
        get
        {
            return _isEnableGuildCameraPath;
        }
        set
        {
            _isEnableGuildCameraPath = value;
            // Turning a flag off removes the skew at once; turning it on leaves the skew to the
            // next valid LateUpdate.
            if (_isEnableGuildCameraPath == false)
                RestoreObliqueness();
        }
    }
    public bool isEnablePlayCameraPath
    {
        get
        {
            return _isEnablePlayCameraPath;
        }
        set
        {
            _isEnablePlayCameraPath = value;
            if (_isEnablePlayCameraPath == false)
                RestoreObliqueness();
        }
    }
    public bool isEnableCommonFunCameraPath
    {
        get
        {
            return _isEnableCommonFunCameraPath;
        }
        set
        {
            _isEnableCommonFunCameraPath = value;
            if (_isEnableCommonFunCameraPath == false)
                RestoreObliqueness();
        }
    }

	public float GetDistanceRate()
	{
		// Maps distance to 1 at MinDistance and 0 at MaxDistance; with limits 15 and 30, d 20
		// gives 1 − 5/15 ≈ 0.67.
		return 1f - (this.polar.d - this.MinDistance) / (this.MaxDistance - this.MinDistance);
	}

    protected Vector3 GetPolarCenterPos()
    {
        Vector3 center = Vector3.up * 0.4f;

        if (this.targetCharacter != null)
        {
            center += this.targetCharacter.myTransform.position;
        }

        return center;
    }

    /// <summary>
    /// 被碰撞时，拉近一定距离并缓慢回弹
    /// </summary>
    public void HitAttraction()
    {
        this.hitAttractionDistance = this.hitAttractionDistance + 0.5f;
    }

    /// <summary>
    /// 固定镜头，参数：是否固定镜头
    /// </summary>
    public void ForcedPolar(bool enable)
    {
        this.isForced = enable;
        if (enable)
        {
            this.backforcedDistance = this.endPolar.d;
        }
    }
	
	public void SetFarMode(bool farMode)
	{
		if (farMode)
		{
			this.zoomOutPower = farWeaponZoomPower;
		}
		else
		{
			this.zoomOutPower = nearWeaponZoomPower;
		}
	}

    public void Init()
    {

    }

    private void LateUpdate()
    {
        this.IsOnPinch = false;

        if (!this.isEnabled || this.mainCameraTransform == null)
        {
            return;
        }

        // The polar starts from the default each frame, and the chosen path then overwrites d, v
        // and h.
        this.polar = TheHighPolar;

        if (this.isForced)
        {
            UpdateForcedPolar();
        }
        else
        {
            UpdateFollowTargetPolar();
        }

        Vector3 newCenterPosition = GetPolarCenterPos();
        // Moves a quarter of the remaining gap per frame, so centers 4 units apart are 3 apart
        // after one frame.
        this.centerPosition = Vector3.Lerp(this.centerPosition, newCenterPosition, 0.25f);

        this.mainCameraTransform.position = this.centerPosition + this.polar.GetPos();

        UpdateCameraShake();
        
        if (Singleton<StageManager>.I.IsValid())
        {
            SetObliqueness();    
        }
    }

    private void UpdateCameraShake()
    {
        Vector3 lookAtPos = this.centerPosition - this.mainCameraTransform.position;

        // A zero vector has no direction, so rotation and hit decay are skipped while the camera
        // sits on the center.
        if (lookAtPos.sqrMagnitude > 0)
        {
            this.mainCameraTransform.rotation = Util.LookRotation(lookAtPos);
			this.moveZoomSpeed = 0;

            if (this.hitAttractionDistance > 0)
            {
                this.hitAttractionDistance -= 4 * Singleton<TimeManager>.I.DeltaTime3D;
                // Caps the pull-in so that endPolar.d minus it stays at least MinDistance; with d
                // 16 and min 15, the cap is 1.
                if (endPolar.d - MinDistance < hitAttractionDistance)
                {
                    hitAttractionDistance = endPolar.d - MinDistance;
                }

                if (hitAttractionDistance < 0)
                {
                    hitAttractionDistance = 0;
                }
            }
        }
    }

    /// <summary>
    /// 计算固定镜头
    /// </summary>
    private void UpdateForcedPolar()
    {
        endPolar.d = backforcedDistance;
        // Example: saved 20, far weapon 2 and forceDistance 5 give 27, inside 15–30. The angles
        // are copied without easing.
        float destDistance = endPolar.d + zoomOutPower + forceDistance;
        destDistance = Mathf.Clamp(destDistance, MinDistance, MaxDistance);

        this.polar.h = endPolar.h;
        this.polar.v = endPolar.v;
        this.polar.d = destDistance;
    }

    /// <summary>
    /// 计算跟随镜头
    /// </summary>
    private void UpdateFollowTargetPolar()
    {
        if (this.targetCharacter == null)
        {
            return;
        }

        // The post-increment makes the first follow frame fetch the value, then every 30th frame
        // after it.
        if (this.iupdate++ % 30 == 0 && PlayerModel.I != null)
        {
            this.iPlayerAddDistance = PlayerModel.I.getMaxDistanceForFlollowCamera();
        }

        this.endPolar.d = this.endPolar.d + Time.fixedDeltaTime * moveZoomSpeed;
        this.endPolar.d = Mathf.Clamp(this.endPolar.d, MinDistance, MaxDistance);

        // Example: goal 20, pull-in 0.5, far weapon 2 and player extra 3 give 24.5 before
        // clamping.
        float destDistance = this.endPolar.d - hitAttractionDistance + zoomOutPower + this.iPlayerAddDistance;

        StageObject targetObject = this.targetCharacter.TargetObject;
        if (targetObject != null)
        {
			Vector3 pos = this.centerPosition - targetObject.myTransform.position;
            // Converts the Atan2 result from radians to degrees, in the XZ plane from the target
            // toward the center.
            float newAngle = 57.29578f * Mathf.Atan2(pos.z, pos.x);

            float angleDiff = 0;
			
            // With angleDiff at 0 the clamp pins newAngle to endPolar.h, so both branches ease
            // toward the same angle.
            newAngle = Mathf.Clamp(newAngle, this.endPolar.h - angleDiff, this.endPolar.h + angleDiff);
            this.polar.h = Mathf.SmoothDampAngle(this.polar.h, newAngle, ref this.currentVelH, 0.5f);
        }
        else
        {
            this.polar.h = Mathf.SmoothDampAngle(this.polar.h, this.endPolar.h, ref this.currentVelH, 0.5f);
        }

        destDistance = Mathf.Clamp(destDistance, MinDistance, MaxDistance);
        // With fraction 0.1, easing from 20 toward 24.5 gives 20.45 after the first frame.
        this.polar.d = Mathf.Lerp(this.polar.d, destDistance, zoomLerpTime);
        this.polar.v = Mathf.SmoothDampAngle(this.polar.v, this.endPolar.v, ref this.currentVelV, 0.5f);
    }

    #region 斜视角

    private void RestoreObliqueness()
    {
        if (Camera.main != null)
        {
            Matrix4x4 m = Camera.main.projectionMatrix;
            m[0,2] = 0;
            m[1,2] = 0;
            Camera.main.projectionMatrix = m;
        }
    }

    private void SetObliqueness()
    {
        Matrix4x4 m = Camera.main.projectionMatrix;
        m[0,2] = 0;
        // A nonzero m[1,2] shifts the view frustum vertically; this reads the controller cached by
        // SetTargetCharacter.
        m[1,2] = controller.Obliqueness;
        Camera.main.projectionMatrix = m;
    }

    #endregion

    private void Start()
    {
        this.Init();
    }
}
