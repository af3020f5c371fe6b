/*
 * Drives playback and lifetime of one effect object built from the ParticleSystems, legacy
 * Animations and Animators under it. Awake gathers these parts once. PlayDefault starts them all
 * at one speed and records whether any part loops forever. FixedUpdate then destroys the effect
 * through EffManager.DestroyEffect, either when a managed effect has nothing left playing or when
 * a looping effect outlives lifeTime, and otherwise rotates it from the main camera position
 * according to billBoard.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// エフェクトの寿命や動作を管理する
/// </summary>
public class EffectController : MonoBehaviour
{
    /// <summary>
    /// エフェクトの種類
    /// </summary>
    public enum EffectType
    {
        Default, // 引数で設定
        Spell, // spell
        Buff, // spell buff
        Weapon, // weapon
    }

    public enum BillBoard
    {
        None, // ビルボードしない
        XZ, // カメラの方を向くように(Y軸回転のみ)
        XYZ, // カメラの方を向くように
        Max,
    }

    /// <summary>
    /// Filled once in Awake; parts added to the object later are not tracked.
    /// </summary>
    private List<ParticleSystem> particles;

    private List<AnimationGroup> animations = new List<AnimationGroup>();

    private Transform myTransform;

    /// <summary>
    /// Seconds since PlayDefault, advanced by fixedDeltaTime in FixedUpdate; it also grows before
    /// PlayDefault runs, and PlayDefault resets it to zero.
    /// </summary>
    private float escapeTime;

    /// <summary>
    /// Cached result of isInfinate taken in PlayDefault; while false, lifeTime never ends the
    /// effect.
    /// </summary>
    private bool isInfinateEffect;

    /// <summary>
    /// エフェクトの最大存在時間。
    /// </summary>
    public float lifeTime;

    /// <summary>
    /// Map内で管理するフラグを立ててあるものをtrueに
    /// </summary>
    public bool isManaged;

    /// <summary>
    /// エフェクトの種類
    /// </summary>
    public EffectType type { get; set; }

    public BillBoard billBoard = BillBoard.None;

    /// <summary>
    /// エフェクトが無限に存在を許されるか
    /// パーティクルが再生し続けるか
    /// アニメーションがloopで再生されているか
    /// 上記版の比較により決定
    /// </summary>
    public bool isInfinate()
    {
        // One looping part makes the whole effect infinite: a legacy Animation in Loop or PingPong
        // mode, an Animator whose layer 0 current state loops, or a looping particle system.
        foreach (AnimationGroup ag in animations)
        {
            if (ag.animation != null)
            {
                if (ag.animation.wrapMode == WrapMode.Loop ||
                    ag.animation.wrapMode == WrapMode.PingPong)
                {
                    return true;
                }
            }
            else if (ag.animator.GetCurrentAnimatorStateInfo(0).loop)
            {
                return true;
            }
        }

        if (particles != null)
        {
            foreach (ParticleSystem ps in particles)
            {
                if (ps.loop)
                {
                    return true;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// エフェクトを起動
    /// </summary>
    public void PlayDefault(float playSpeed, float _lifeTime)
    {
        // The object is activated first so its parts can play. Every Animation, Animator and
        // particle system gets the same playSpeed, and each Animator restarts the state hash
        // recorded in Awake from normalized time 0.
        gameObject.SetActive(true);

        // アニメーション再生
        if (animations != null)
        {
            foreach (AnimationGroup ag in animations)
            {
                if (ag.animation != null)
                {
                    ag.animation[ag.animName].speed = playSpeed;
                    ag.animation.Play(ag.animName);
                }
                else
                {
                    ag.animator.speed = playSpeed;
                    ag.animator.Play(ag.nameHash, -1, 0f);
                }
            }
        }

        // パーティクル再生
        if (particles != null)
        {
            foreach (ParticleSystem ps in particles)
            {
                ps.playbackSpeed = playSpeed;
                ps.Play();
            }
        }

        // 永遠に再生されるかフラグ
        isInfinateEffect = isInfinate();

        // 最大存在時間の設定
        lifeTime = _lifeTime;

        // 再生からの経過時間
        escapeTime = 0f;
    }

    public void IndependFromParent()
    {
        // Moves the effect out from under its current parent to EffManager's myTransform while
        // keeping its world pose, so destroying the old parent no longer takes the effect with it.
        myTransform.parent = Singleton<EffManager>.I.myTransform;
    }

    public void Awake()
    {
        // FixedUpdate billboarding and IndependFromParent both rely on this cached transform.
        myTransform = transform;

        particles = new List<ParticleSystem>(GetComponentsInChildren<ParticleSystem>());

        Animation[] _animations = GetComponentsInChildren<Animation>();
        Animator[] _animators = GetComponentsInChildren<Animator>();

        foreach (Animation anim in _animations)
        {
            // The break keeps only the first state of each Animation, which PlayDefault later
            // plays by name.
            foreach (AnimationState state in anim)
            {
                AnimationGroup group = new AnimationGroup();
                group.animation = anim;
                group.animName = state.name;
                animations.Add(group);
                break;
            }
        }

        foreach (Animator anim in _animators)
        {
            // 現在再生中のアニメーションを取得
            AnimatorStateInfo animInfo = anim.GetCurrentAnimatorStateInfo(0);

            // Records the state each Animator is in on layer 0 at Awake, so PlayDefault can
            // restart that same state.
            AnimationGroup group = new AnimationGroup();
            group.animator = anim;
            group.nameHash = animInfo.nameHash;
            animations.Add(group);
        }
    }
    void Start()
    {
    }

    void FixedUpdate()
    {
        escapeTime += Time.fixedDeltaTime;
        // Despite its name, isPlayParticle becomes true when any particle system or animation part
        // is still playing.
        bool isPlayParticle = false;
        bool isFinishEffect = false;

        // A particle system only counts while it is playing and its own GameObject is active.
        if (particles.Count > 0)
        {
            foreach (ParticleSystem ps in particles)
            {
                if (ps.isPlaying && ps.gameObject.activeSelf)
                {
                    isPlayParticle = true;
                    break;
                }
            }
        }
        foreach (AnimationGroup ag in animations)
        {
            if (IsAnimPlaying(ag))
            {
                isPlayParticle = true;
            }
        }

        // An effect with no particles and no animations is treated as playing, so the managed rule
        // never removes it.
        if (particles.Count == 0 && animations.Count == 0)
        {
            isPlayParticle = true;
        }

        // Only infinite effects time out: with lifeTime 3 and a 0.02 s fixed step, escapeTime
        // passes 3 after roughly 150 steps and the effect is destroyed. Finite effects end only
        // through the managed rule below, so this method never removes an unmanaged finite effect.
        if (isInfinateEffect && escapeTime > lifeTime)
        {
            isFinishEffect = true;
        }

        // 破棄ルーチン
        if ((isPlayParticle == false && isManaged) || isFinishEffect)
        {
            // Returning skips billboarding on the step the object is destroyed, since Unity's
            // Destroy only takes effect at the end of the frame.
            Singleton<EffManager>.I.DestroyEffect(this);
            return;
        }

        switch (billBoard)
        {
            case BillBoard.XZ:
                // カメラに対してY座標だけ高い点
                Vector3 targetPos = UIManager.mainCamera.transform.position;
                // Replacing the camera's y with the effect's own y flattens the direction, so only
                // the turn around the Y axis changes.
                targetPos.y = myTransform.position.y;
                // 向きを制御下　ZとXは自分の位置での計算なの注意
                myTransform.rotation = Util.LookRotation(targetPos - myTransform.position);
                break;
            case BillBoard.XYZ:
                myTransform.rotation = Util.LookRotation(UIManager.mainCamera.transform.position - myTransform.position);
                break;
        }
    }

    /// <summary>
    /// A legacy Animation reports isPlaying directly. For an Animator, a looping state always
    /// counts as playing and a non-looping one counts until normalizedTime reaches 1: 0.7 is still
    /// playing, and 1.0 is done.
    /// </summary>
    private static bool IsAnimPlaying(AnimationGroup ag)
    {
        if (ag.animation != null)
        {
            return ag.animation.isPlaying;
        }
        AnimatorStateInfo info = ag.animator.GetCurrentAnimatorStateInfo(0);
        return info.loop || info.normalizedTime < 1f;
    }

    /// <summary>
    /// アニメーションの集合クラス
    /// 再生する時にはAnimationは.Play，Animatorは.Play("GetCurrentAnimatorStateInfo.stateName",-1);
    /// </summary>
    public class AnimationGroup
    {
        public string animName; //Animationの場合こちらを使用
        public int nameHash; //Animatorの場合こちらを使用
        /// <summary>
        /// Awake sets exactly one of animation or animator per group; code that reads animator
        /// relies on animation being null.
        /// </summary>
        public Animation animation;
        public Animator animator;
    }
}
