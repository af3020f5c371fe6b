/*
 * Turns virtual-stick touch input into movement, rolls and tap attacks for the player's character,
 * and keeps the AI state machine told about the target and user control. TouchManager events reach
 * the handlers only after VirtualStick.I accepts them. FixedUpdate keeps feeding a held stick to
 * ControlOnTouch and hides the stick when control is lost. Swipes start or queue rolls, and
 * lifting the finger triggers a tap action. Thinking periodically updates the target, the target
 * marker and the camera mode, and the static marker is shared by all instances.
 */
using Cfg;
using UnityEngine;

/// <summary>
/// プレイヤー制御で使うAIController
/// </summary>
public class UserController : PlayerBaseController {
    // autoFight
    public PlayerModel.AutoBattleType isAutoFight { get; set; }

    /// <summary>
    /// The run coefficient stays at 1 up to this stick magnitude; see GetPlayerMoveSpeed.
    /// </summary>
    private const float VirtualRadius = 70f;
    /// <summary>
    /// UpdateTarget adds 0.4 to this, giving a 0.6 s window after a roll during which auto-fight
    /// still reports user control.
    /// </summary>
    private const float EnableRollingTime = 0.2f;
    private const float CanUseSkillChargeDoneTime = 0.25f;
    private const float DisableUseSkillChargeDoneTime = 1000f;

    /// <summary>
    /// Static, so every UserController shares it; UpdateTargetEffect keeps at most one marker
    /// alive.
    /// </summary>
    private static EffectController targettingEffect = null;

    /// <summary>
    /// True between ControlOnTouchDown and ControlOnTouchUp; while set, swipes don't roll, and
    /// auto-fight keeps reporting user control.
    /// </summary>
    private bool isDuringTouch = false;
    private float fingerDownTime = 0f;

    private bool isFingerDown = false;

    private int iThinkingLooper = 0;

    protected override void Start() {
        base.Start();
    }

    /// <summary>
    /// Removes the handlers that Touch_OnEnable added to TouchManager's static events; OnDestroy
    /// calls it so a destroyed controller no longer receives them.
    /// </summary>
    public override void Touch_OnDisable() {
        TouchManager.FingerDown -= OnFingerDown;
        TouchManager.FingerMove -= OnFingerMove;
        TouchManager.FingerUp -= OnFingerUp;
        TouchManager.Swipe -= OnSwipe;
    }

    /// <summary>
    /// Each call adds another subscription, so calls must pair with Touch_OnDisable or each touch
    /// is handled more than once.
    /// </summary>
    public override void Touch_OnEnable() {
        TouchManager.FingerDown += OnFingerDown;
        TouchManager.FingerMove += OnFingerMove;
        TouchManager.FingerUp += OnFingerUp;
        TouchManager.Swipe += OnSwipe;
    }

    private void OnFingerDown(FingerDownEvent e) {
        if (VirtualStick.I != null) {
            // Acts only when the stick accepts the touch; the flag and timer then track how long
            // the finger stays down.
            if (VirtualStick.I.OnFingerDown(e)) {
                ControlOnTouchDown();
                fingerDownTime = 0f;
                isFingerDown = true;
            }
        }
    }

    private void OnFingerMove(FingerMotionEvent e) {
        if (VirtualStick.I != null) {
            if (VirtualStick.I.OnFingerMove(e)) {
                ControlOnTouch();
            }
        }
    }

    private void OnFingerUp(FingerUpEvent e) {
        if (VirtualStick.I != null) {
            if (VirtualStick.I.OnFingerUp(e)) {
                isFingerDown = false;
                fingerDownTime = 0f;

                ControlOnTouchUp();
            }
        }
    }

    private void OnSwipe(SwipeGesture gesture) {
        if (VirtualStick.I != null) {
            if (VirtualStick.I.OnSwipe(gesture)) {
                ControlOnSwipe(gesture.Move, gesture.Velocity);
            }
        }
    }

    private void FixedUpdate() {
        // fingerDownTime counts fixed steps while an accepted touch is held.
        if (isFingerDown) {
            fingerDownTime += Time.fixedDeltaTime;
        }
        if (VirtualStick.I != null) {
            // A held, visible stick is fed to ControlOnTouch every fixed step, so the player keeps
            // moving without finger-move events.
            if (VirtualStick.I.getVisible() && VirtualStick.I.isPressing) {
                this.ControlOnTouch();
            }

            // Stick visibility follows IsUserControlable: the stick hides when control is lost and
            // reappears when control returns.
            if (VirtualStick.I.getVisible() && !IsUserControlable()) {
                VirtualStick.I.SetVisible(false);
            } else if (VirtualStick.I.getVisible() == false && IsUserControlable()) {
                VirtualStick.I.SetVisible(true);
            }
        }
    }

    protected override void Awake() {
        base.Awake();
        // isTownCitizen is cleared here; PlayAction skips the tap attack while it is set.
        this.targetMode = TargetMode.StageFrontAndDistance;
        isTownCitizen = false;
    }

    protected override void OnDestroy() {
        base.OnDestroy();
        if (aiRuntimeController != null) {
            GameObject.Destroy(aiRuntimeController);
            aiRuntimeController = null;
        }

        Touch_OnDisable();
    }

    public override void HiddenVirtualStick() {}

    public override Identity GetIdentity()
    {
        return Identity.User;
    }

    // Swipeした時の動作
    private void ControlOnSwipe(Vector2 move, float velocity) {
        if (VirtualStick.I == null) {
            return;
        }

        // The swipe becomes a camera-relative direction for Rolling, stored even when no roll
        // follows.
        stickDirectionOnSwiping = GetMoveVector(move).normalized;

        // A swipe cancels any queued tap attack and auto-fight attack.
        IsInvokeNextNormalAttack = false;
        player.IsAutoFightInvokeNormalAttack = false;

        if (IsUserControlable() == false) {
            player.MoveSpeed = 0;
            VirtualStick.I.SetVirtualStickDisp(false);
        } else if (IsInvalidOnTouch()) {
            VirtualStick.I.SetVirtualStickDisp(false);
        } else if (owner.IsDead()) {
            VirtualStick.I.SetVirtualStickDisp(false);
        } else {
            // タッチしてからの経過時間が指定時間を超えていない場合のみ回避行動を許可する
            if (currentEnableRollingTime <= 1f) {
                // UICameraで取ったハンドルが無い時は、UIに触れてない証拠なので、初めて回避可能になる
                if (UICamera.lastCollider == null) {
                    // チュートリアル中は回避禁止
                    if (Singleton<UIManager>.I.GetPanelFast<TutorialPanel>() == null) {
                        // タッチしっぱなしのときは回避禁止
                        if (isDuringTouch == false) {
                            // Reaching this point needs currentEnableRollingTime at most 1
                            // (ControlOnTouch raises it by fixedDeltaTime per call), no UI
                            // collider hit, no open TutorialPanel and no finger still down.
                            CharacterStateAction currentState = owner.StateContext.CurrentState as CharacterStateAction;

                            // An action skill in progress blocks the roll. A plain action older
                            // than 0.1 s queues the roll in IsInvokeNextRolling for UpdateRolling,
                            // and every other case rolls at once.
                            if (currentState != null) {
                                // 実行中のスキルがアクションスキルの場合は回避せずに処理を抜ける
                                if (Spell.isActionSkill(currentState.askill)) {
                                    return;
                                }

                                if (currentState.askill == null && currentState.TimerEscape > 0.1f) {
                                    IsInvokeNextRolling = true;
                                    return;
                                }
                            }

                            Rolling();
                        }
                    }
                }
            }
        }
    }

    // タッチ終了後の行動
    private void PlayAction() {
        // Nothing happens without an owner that has a current state.
        if (owner == null || owner.StateContext.CurrentState == null) {
            return;
        }

        Character.StateID stateID = (Character.StateID)owner.StateContext.CurrentState.GetID();
        // Lifting the finger while moving only stops the player. From any other state it becomes a
        // tap attack, unless the character is a town citizen or the cut scene allows only
        // movement.
        if (stateID == Character.StateID.Move) {
            player.MoveSpeed = 0;
            player.Idle(false);
        } else {
            if (isTownCitizen) {
                return;
            }
            if (StageManagerFirstInCutScene.onlyMove) {
                return;
            }
            VirtualStick.I.powerController.EndController(true);
            NormalAction();
        }
    }

    /// <summary>
    /// カメラと連動させたコントロール可能な移動ベクトルを取得する
    /// </summary>
    public override Vector3 GetMoveVector(Vector2 move) {
        // Camera forward and right are flattened onto the XZ plane and normalized, giving ground
        // movement relative to the camera: move (1, 0) yields the camera's flat right and (0, 1)
        // its flat forward. If the camera looks straight down, the flattened forward has no length
        // and its term drops out.
        Vector3 vCameraForward = UIManager.mainCamera.transform.TransformDirection(Vector3.forward);
        Vector3 vCameraRightDir = UIManager.mainCamera.transform.TransformDirection(Vector3.right);
        vCameraForward = new Vector3(vCameraForward.x, 0, vCameraForward.z);
        vCameraRightDir = new Vector3(vCameraRightDir.x, 0, vCameraRightDir.z);

        return move.x * vCameraRightDir.normalized + move.y * vCameraForward.normalized;
    }

    /// <summary>
    /// カメラと連動させたコントロール可能な移動ベクトルを取得する
    /// </summary>
    public override Vector3 GetMoveVector() {
        // Same projection as the overload above, fed by the stick direction instead of a swipe.
        Vector3 vCameraForward = UIManager.mainCamera.transform.TransformDirection(Vector3.forward);
        Vector3 vCameraRightDir = UIManager.mainCamera.transform.TransformDirection(Vector3.right);
        vCameraForward = new Vector3(vCameraForward.x, 0, vCameraForward.z);
        vCameraRightDir = new Vector3(vCameraRightDir.x, 0, vCameraRightDir.z);

        return VirtualStick.I.StickDirection.x * vCameraRightDir.normalized + VirtualStick.I.StickDirection.y * vCameraForward.normalized;
    }

	public override float GetPlayerMoveSpeed() 
	{
        // Beyond VirtualRadius the coefficient grows linearly to at most 1.5. A magnitude of 260
        // gives (260 - 70) / 380 * 0.5 + 1 = 1.25, and 450 or more is clamped to 1.5. The
        // coefficient is stored on the owner before GetRunSpeed is read.
        float fTmpDistance = VirtualStick.I.StickDirection.magnitude;
        float fCoefficient = 1f;    // 走り速度係数
        if (fTmpDistance > VirtualRadius) {
            fCoefficient = Mathf.Clamp((fTmpDistance - VirtualRadius) / (450f - VirtualRadius) * 0.5f + 1f, 1f, 1.5f);
        }
        this.owner.UserControllerMoveSpeedCoefficient = fCoefficient;

		return owner.GetRunSpeed ();
	}

    private void Move(bool isSkillCharging) {
		float fMoveSpeed = GetPlayerMoveSpeed();

		// Stick方向
		Vector3 dir = GetMoveVector().normalized;

		// Each call builds a new PlayerStateMove and sets it on the state context, so every
		// accepted stick update replaces the move state.
		PlayerStateMove state = new PlayerStateMove(player);
		state.Setup(fMoveSpeed, dir, isSkillCharging);
        owner.StateContext.SetState(state);
    }

    private void ControlOnTouch() {
        if (VirtualStick.I == null) {
            return;
        }

        if (IsUserControlable() == false) {
            player.MoveSpeed = 0;
            VirtualStick.I.SetVirtualStickDisp(false);
        } else if (IsInvalidOnTouch()) {
            VirtualStick.I.SetVirtualStickDisp(false);
        } else {
            this.UpdateOnTouchTime();
            // A stick magnitude of 8 or less causes no movement. A larger push drops any queued
            // attack or roll, then moves unless an action state is running.
            if (VirtualStick.I.StickDirection.magnitude > 8f) {
                ResetNextAttack();
                if (!(owner.StateContext.CurrentState is CharacterStateAction)) {
                    Move(false);
                }
            }
        }
    }

    private void ControlOnTouchDown() {
        this.isDuringTouch = true;

        if (IsUserControlable() == false) {
            player.MoveSpeed = 0;
        } else {
            // Restarts the window in which ControlOnSwipe may roll; while control is blocked the
            // window is not reset.
            currentEnableRollingTime = 0f;
        }
    }

    private void ControlOnTouchUp() {
        this.isDuringTouch = false;

        if (IsInvalidOnTouch()) {
            return;
        }

        // GUIを操作している場合は通常攻撃・回避を禁止
        if (UICamera.lastCollider != null) {
            // Unitを操作していた場合は状態を止める
            if (player.StateContext.CurrentState.GetID() == (int)Character.StateID.Standby ||
                player.StateContext.CurrentState.GetID() == (int)Character.StateID.Move ||
                player.StateContext.CurrentState.GetID() == (int)Character.StateID.Action) {


                // A touch that ended on UI never attacks or rolls: a character in Standby, Move or
                // Action state is stopped and idled, and other states are left as they are.
                player.MoveSpeed = 0;
                player.Idle(false);
            }

            return;
        }



        // Lifting the finger overrides a pending auto-fight attack before the tap action is
        // chosen.
        player.IsAutoFightInvokeNormalAttack = false;
        if (IsUserControlable() == false) {
            player.MoveSpeed = 0;
            player.Idle(false);
        } else {
            // ターゲットしてしまっている際は通常攻撃
            // ターゲットがいない場合は、その場でモーション
            PlayAction();
        }
    }

    // mainLoop から呼ばれる 判定関数 Thinking
    public override bool Thinking() {
        // currentRollingTime advances on every call, including skipped passes, so the 0.6 s window
        // in UpdateTarget follows frame time.
        this.currentRollingTime += Time.deltaTime;

        // 一定フレーム毎に行動決定(パフォーマンス調整)
        if (UpdateAIState()) {
            // While UpdateAIState reports true the pass ends without advancing the counter. After
            // that, only every tenth call (counter 0, 10, 20) refreshes target, marker and camera,
            // and only those calls return true.
            return false;
        }
        if (iThinkingLooper++ % 10 != 0) {
            return false;
        }

        UpdateTarget();
        UpdateTargetEffect();
        UpdateCamera();

        return true;
    }

    protected void UpdateCamera() {
        FollowCamera pCamera = Singleton<UIManager>.I.followCamera;
        // Skipped without a follow camera or an equipped weapon; otherwise the camera's far mode
        // follows the weapon's IsFar flag.
        if (pCamera == null || player.EquipWeapon == null) {
            return;
        }

        pCamera.SetFarMode(player.EquipWeapon.IsFar);
    }

    // リアルタイムに常時ターゲットを更新する
    private void UpdateTarget() {
        // While thinking is disabled or the character is frozen, the old target and state
        // parameters stay unchanged.
        if (IsDisableThinking() || IsFreezeStatus()) {
            return;
        }

        // ディテクターを更新
        UpdateSensorInside();

        // ターゲットを取得
        StageObject newTarget = ChoiceTarget();
        // ChoiceTarget runs on every pass even while a living target exists: a different choice
        // replaces the target, and no choice drops it. UpdateSensorInside is empty in this class,
        // so the call above updates nothing here.
        if (newTarget != null && newTarget != this.owner.TargetObject) {
            this.owner.SetTargetObject(newTarget);
        } else if (newTarget == null && this.owner.TargetObject != null) {
            this.owner.LostTarget();
        }

        // Stateパラメータ設定
        if (aiRuntimeController.stateMachine != null) {
            if (newTarget != null) {
                aiRuntimeController.SetParameter("target", newTarget.gameObject);
            } else {
                aiRuntimeController.SetParameter("target", null);
            }

            bool useControlInAutoFight = false;
            // userControl is true outside Auto and SimAuto. Inside them it is true only for 0.6 s
            // after a roll or while a finger is down: 0.3 s after a roll it is true, and at 0.7 s
            // with no touch it is false.
            if (currentRollingTime < EnableRollingTime + 0.4f || isDuringTouch) {
                useControlInAutoFight = true;
            }

            bool isAutoFightFlag = isAutoFight == PlayerModel.AutoBattleType.Auto || isAutoFight == PlayerModel.AutoBattleType.SimAuto;
            if (!isAutoFightFlag || useControlInAutoFight) {
                aiRuntimeController.SetParameter("userControl", true);
            } else {
                aiRuntimeController.SetParameter("userControl", false);
            }
        }
    }

    // ターゲットとなる対象にエフェクトを張り付ける
    protected virtual void UpdateTargetEffect() {
        // A marker is created once a target exists. It is destroyed when the target is lost or
        // when its parent is no longer the target's myTransform, such as after a target change,
        // and a new one follows on the next thinking pass.
        if (targettingEffect == null) {
            if (owner.TargetObject != null) {
                targettingEffect = owner.TargetObject.createTargetEffect();
            }
        } else {
            bool destroyFlag = false;
            if (owner.TargetObject == null) {
                destroyFlag = true;
            } else if (targettingEffect.transform.parent != owner.TargetObject.myTransform) {
                destroyFlag = true;
            }

            if (destroyFlag) {
                Singleton<EffManager>.I.DestroyEffect(targettingEffect);
                targettingEffect = null;
            }
        }
    }

    // タッチを受けた時間の更新
    private void UpdateOnTouchTime() {
        // Grows by one fixed step per ControlOnTouch call, whether from stick events or
        // FixedUpdate, and ControlOnTouchDown resets it.
        currentEnableRollingTime += Time.fixedDeltaTime;
    }

    public override void Death() {
        base.Death();
    }

    // 何を持っても操作不許可のタイミングであれば真を返す
    private bool IsInvalidOnTouch() {
        // These checks run only when a current state exists: Dead, StepIn or Stun state, a pinch
        // on the follow camera, DisableOtherMove or DisableActionOther status, or a dead owner.
        if (owner.StateContext.CurrentState != null) {
            int currentStateID = owner.StateContext.CurrentState.GetID();

            if (currentStateID == (int)Character.StateID.Dead ||
                currentStateID == (int)Character.StateID.StepIn ||
                currentStateID == (int)Character.StateID.Stun ||
                Singleton<UIManager>.I.followCamera.IsOnPinch ||
                owner.GetStatus(Cfg.Status.DisableOtherMove) != null ||
                owner.GetStatus(Cfg.Status.DisableActionOther) != null ||
                owner.IsDead()) {
                return true;
            }
        }

        BattleUI panel = Singleton<UIManager>.I.GetPanelFast<BattleUI>();
        if (panel != null) {
            // The BattleUI waiting flag blocks input even when there is no current state.
            if (panel.isReadCastWatingState) {
                return true;
            }
        }

        return false;
    }

    public override bool IsInputEnable() {
        return true;
    }

    /// <summary>
    /// Empty here, so hate updates requested through the shared controller code do nothing for the
    /// user's character.
    /// </summary>
    protected override void UpdateHate() {
    }

    /// <summary>
    /// Empty here, so the UpdateSensorInside call in UpdateTarget has no effect.
    /// </summary>
    protected override void UpdateSensorInside() {
    }
}
