/*
 * AI controller for a summoned Player. On every tenth Thinking call it refreshes sensors and hate
 * and keeps the current target until that target is gone or dead, then chooses a new one. It
 * passes the target and the controlled player to the state machine as the "target" and "follow"
 * parameters. Ending an action always sends it back to idle.
 */
using UnityEngine;
using Cfg;

/// <summary>
/// 召喚獣で使うAIController
/// </summary>
public class SummonAIController : AIControllerBase {
    private Player player;  // 召喚獣に限らないのでPlayer型。

    private int iThinkingLooper = 0;

    protected override void Awake() {
        base.Awake();
        this.player = this.owner as Player;
    }

    public override Identity GetIdentity() {
        return Identity.SummonAI;
    }

    protected override void OnDestroy() {
        if (aiRuntimeController != null) {
            GameObject.Destroy(aiRuntimeController);
            aiRuntimeController = null;
        }
    }

    protected override void Start() {
        base.Start();
    }

    public override bool Thinking() {
        // 一定フレーム毎に思考
        if (iThinkingLooper++ % 10 != 0) {
            return false;
        }

        if (UpdateAIState()) {
            return true;
        }

        // センサーの更新
        UpdateSensorInside();

        // 憎悪の更新
        UpdateHate();

        // Target 取得
        StageObject newTarget = this.owner.TargetObject;

        // ターゲットがいない、または死亡している
        if (this.owner.TargetObject == null || this.owner.TargetObject.IsDead()) {
            newTarget = ChoiceTarget();
            UpdateTarget(newTarget);

            if (newTarget == this.owner) {
                Debug.LogError("Friend Select Self!!!!");
            }
        }

        // Stateパラメータ設定
        if (aiRuntimeController.stateMachine != null) {
            if (newTarget != null) {
                aiRuntimeController.SetParameter("target", newTarget.gameObject);
            } else {
                aiRuntimeController.SetParameter("target", null);
            }

            if (PlayerModel.I.currentPlayer != null) {
                aiRuntimeController.SetParameter("follow", PlayerModel.I.currentPlayer.gameObject);
            } else {
                aiRuntimeController.SetParameter("follow", null);
            }
        }
        return false;
    }

    public override void OnStateActionOver() {
        player.Idle(false);
    }
}
