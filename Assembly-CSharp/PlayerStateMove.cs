/*
 * Moves a player at a set speed and direction and manages the walk or run presentation around it.
 * Setup must store speed and direction before the state is entered, because OnEnter reads them.
 * OnEnter chooses walk or run, and OnUpdate returns the same state so it stays until something
 * else changes it. OnExit turns off the run dust and sound unless the next state is another move
 * state.
 */
using UnityEngine;
using Cfg;

public class PlayerStateMove : CharacterState {
    Vector3 direction = Vector3.zero;
    float speed = 0;
    bool isSkillWaiting = false;
    Player player;

    /// <summary>
    /// Static, so every instance shares it: while any player's run sound exists, no other run sound
    /// is started.
    /// </summary>
    static AudioSource runSfx;

    public PlayerStateMove(Character p) : base(p) { }

    public override int GetID() {
        return 2;
    }

    public override void OnEnter(IStateBase prevState) {
        player = (Player)owner;
        player.MoveSpeed = speed;
        player.MoveDirection = direction.normalized;
        // A zero direction keeps the current facing.
        if (direction != Vector3.zero) {
            owner.TargetRotate = Util.LookRotation(direction);
        }
        // A speed equal to walk speed counts as walking. With walk speed 3, speed 3 walks and 3.1
        // runs. Motion, dust and sound change only when that motion is not already playing.
        if (speed <= owner.GetWalkSpeed()) {
            if (!owner.IsWalkPlaying()) {
                owner.PlayMotionWalk();
                player.ShowFootEffect(false);
                Singleton<SoundManager>.I.DestroySFX(runSfx);
                runSfx = null;
            }
        } else {
            if (!owner.IsRunPlaying()) {
                owner.PlayMotionRun();
                player.ShowFootEffect(true);
                // The looping run sound starts only if none exists and the character has foot
                // dust.
                if (runSfx == null && player.characterInfo.hasFootDust) {
                    runSfx = Singleton<SoundManager>.I.PlaySFX("battle_run");
                    if (runSfx != null) {
                        runSfx.loop = true;
                    }
                }
            }
        }
    }

    public override void OnExit(IStateBase next_state) {
        //如果下一个状态不是move状态，将移动特效关闭。
        if (next_state != null && next_state.GetType() != typeof(PlayerStateMove)) {
            player.ShowFootEffect(false);
            if (runSfx != null) {
                Singleton<SoundManager>.I.DestroySFX(runSfx);
                runSfx = null;
            }
        }

        base.OnExit(next_state);
    }

    public void Setup(float _speed, Vector3 _direction, bool _isSkillWaiting) {
        isSkillWaiting = _isSkillWaiting;
        speed = _speed;
        direction = _direction;
    }

    public override void OnStart() {
    }

    public override IStateBase OnUpdate() {
        return this;
    }
}
