/*
 * Base component for objects on a stage. Awake caches the transform, and Update ticks an assigned
 * state context. The attribute hooks return 0 until a subclass overrides them. Team id and radius
 * are read from the concrete subclass or collider type. A legacy Animation wrapper keeps
 * currentAnimationName, which CrossFade sets and IsPlaying and IsCurrentAnimation read.
 */
using UnityEngine;

public class StageObject : MonoBehaviour
{
    public enum StageType
    {
        BreakBox,
        Treasure,
        TriggerObject,
        Monster,
        Friend,
        Player,
        OutPlayer,
        FakePlayer,
        FakeNoWeaponPlayer,
    }
    private IStateContext stateContext;
    [HideInInspector]
    public Transform myTransform;
    protected StageType _stageType;
    private bool isUnAttackable = false;
    private bool isImmuneStatus = false;
    public Attack attack;
    public Defense defence;

    public bool IsTargetable { get { return isTargetable; } set { isTargetable = value; } }
    public bool IsUnAttackEnable {get{return isUnAttackable;} set{isUnAttackable = value;}}
    public bool IsImmuneStatus {get{return isImmuneStatus;} set{isImmuneStatus = value;}}

    bool isTargetable = true;

    public StageObject.StageType GetStageType() { return _stageType; }

    public IStateContext StateContext { get { return stateContext; } set {stateContext = value;}}

    public StageObject TargetObject { get; set; }

    Animation _animation;
    string currentAnimationName;

    // create hit effect target
    public EffectController createTargetEffect()
    {
        // The ring is scaled to the radius plus 0.4: a capsule of radius 0.5 gives a uniform scale
        // of 0.9. It sits 0.01 above the object's origin.
        EffectController effCtrl = Singleton<EffManager>.I.Create("TX_Target", myTransform);
        float offset = GetRadius() + 0.4f;
        effCtrl.transform.localPosition = new Vector3(0f, 0.01f, 0f);
        effCtrl.transform.localScale = new Vector3(offset, offset, offset);
        return effCtrl;
    }

    /// <summary>
    /// Base hooks do nothing or return 0; subclasses with stats override them.
    /// </summary>
    public virtual void SetAtb(BaseAtbType type, int val)
    {
    }

    public virtual int GetAtb(BaseAtbType type)
    {
        return 0;
    }

    public virtual int AddAtb(BaseAtbType type, int val)
    {
        return 0;
    }

    public virtual int GetMaxAtb(BaseAtbType type)
    {
        return 0;
    }

    // 获取百分比
    public float GetAtbPercent(BaseAtbType type)
    {
        // The float cast avoids integer division: 30 of 120 gives 0.25, where 30/120 in ints would
        // give 0. The result is a fraction, not 0 to 100.
        return (float)GetAtb(type) / GetMaxAtb(type);
    }

    /// <summary>
    /// Subclass checks run in order and the first match wins. Any other type reports team 0.
    /// </summary>
    public int GetTeamID()
    {
        if (this is Monster)
        {
            Monster monster = (Monster)this;
            return monster.enemyData.GetTeamID();
        }
        if (this is Treasure)
        {
            Treasure treasure = (Treasure)this;
            return treasure.model.GetTeamID();
        }
        if (this is BreakBox)
        {
            BreakBox breakBox = (BreakBox)this;
            return breakBox.model.GetTeamID();
        }
        if (this is Player)
        {
            Player player = (Player)this;
            return player.unit.GetTeamID();
        }
        return 0;
    }

    public virtual Transform GetCenterPoint(){ return myTransform; }
    /// <summary>
    /// Compares the exact runtime type. A box gives half its diagonal: size (2, 2, 1) has magnitude
    /// 3, so the radius is 1.5. Other colliders, or none, give 0.
    /// </summary>
    public virtual float GetRadius()
    {
        if (collider)
        {
            var dig = collider.GetType();
            if (dig == typeof(CapsuleCollider))
            {
                CapsuleCollider capCollider = collider as CapsuleCollider;
                return (float)(capCollider.radius);
            }
            if (dig == typeof(BoxCollider))
            {
                BoxCollider boxCollider = collider as BoxCollider;
                return boxCollider.size.magnitude / 2;
            }
        }

        return 0;
    }

    // 获取站立点偏移
    public virtual Vector3 GetCenterPosition()
    {
        return myTransform.position + Vector3.up * 0.2f;
    }

    public virtual CharacterStateDead Death(bool fromHp)
    {
        return null;
    }
    // Control Method
    protected virtual void Awake()
    {
        // myTransform is used by createTargetEffect and the centre methods, so an override must
        // call base.
        myTransform = transform;
    }

    public bool IsAlive()
    {
        return !IsDead();
    }

	public virtual bool IsDead()
	{
	    return false;
	}

	protected virtual void Update()
	{
		if (this.StateContext != null && this.StateContext.CurrentState != null)
		{
			this.StateContext.OnUpdate();
		}
	}
    public void AddAnimationClip(AnimationClip clip)
    {
        if(clip == null) return;
        if (animationSet.GetClip(clip.name) != null) return;
        animationSet.AddClip(clip, clip.name);
    }
    public Animation animationSet
    {
        get
        {
            // Unity's overloaded == makes a destroyed object equal null, so a destroyed object
            // returns null here.
            if (this == null) return null;
            if (_animation != null) return _animation;
            // Prefers an Animation on this object, otherwise the first one in children, and caches
            // it.
            if (animation != null)
                _animation = animation;
            else
                _animation = GetComponentInChildren<Animation>();
            return _animation;
        }
    }

    public bool IsCurrentAnimation(string animName){
            if (animName == currentAnimationName)
                return true;
            else
                return false;
    }
    public bool IsPlaying(string animationName = null)
    {
        if (this.animationSet == null)
            return false;
        if (!string.IsNullOrEmpty(animationName))
            return this.animationSet.IsPlaying(animationName);
        // With no name given, this is true when nothing has been played yet or when the current
        // clip is still running.
        return string.IsNullOrEmpty(this.currentAnimationName) || this.animationSet.IsPlaying(this.currentAnimationName);
    }

    public void SampleAnimationLastFrame(string animName){
            // Poses the clip 0.1 s before its end and freezes it at speed 0: a 1.5 s clip stops at
            // 1.4. A missing clip or one shorter than 0.1 s does nothing. currentAnimationName is
            // not changed.
            float wait_time = AnimationLength(animName) - 0.1f;
            if (wait_time >= 0f)
            {
                this.animationSet.Play(animName);
                this.animationSet[animName].time = wait_time;
                this.animationSet[animName].speed = 0f;
            }
    }
    public void CrossFade(string animName)
    {
        CrossFade(animName, 1f, false);
    }
    public bool HasAnimClip(string clipname)
    {
        if (animationSet == null)
            return false;
        return animationSet.GetClip(clipname) != null;
    }
    public void CrossFade(string animName, float speed, bool queue = false)
    {
        if (this.animationSet == null)
            return;
        // The previous clip's wrap mode must be read before currentAnimationName is overwritten
        // below.
        WrapMode loopMode = WrapMode.Default;
        if (!string.IsNullOrEmpty(this.currentAnimationName) && this.animationSet.GetClip(this.currentAnimationName) != null)
        {
            loopMode = this.animationSet[this.currentAnimationName].wrapMode;
        }
        AnimationClip animationClip = this.animationSet.GetClip(animName);
        // An unknown clip returns before currentAnimationName changes, so the old clip stays
        // current.
        if (animationClip == null)
            return;
        // Only a clip that is still playing is faded from; an object that never played one starts clean.
        bool wasPlaying = !string.IsNullOrEmpty(this.currentAnimationName) && this.animationSet.IsPlaying(this.currentAnimationName);
        this.currentAnimationName = animName;
        // Unqueued play fades only from a clip that is still playing. Otherwise it samples frame 0
        // so the first pose shows at once, and plays while stopping the rest.
        if (!queue)
        {
            this.animationSet[animName].speed = speed;
            if (wasPlaying)
            {
                this.animationSet.CrossFade(animName);
                return;
            }
            this.animationSet.gameObject.SampleAnimation(this.animationSet.GetClip(animName), 0f);
            this.animationSet.Play(animName, PlayMode.StopAll);
            return;
        }
        else
        {
            // A looping clip never completes, so a play queued with CompleteOthers would never
            // start. It is played immediately instead.
            if (loopMode == WrapMode.Loop)
            {
                this.animationSet[animName].speed = speed;
                this.animationSet.gameObject.SampleAnimation(this.animationSet.GetClip(animName), 0f);
                this.animationSet.Play(animName, PlayMode.StopAll);
                return;
            }
            this.animationSet.PlayQueued(animName, QueueMode.CompleteOthers, PlayMode.StopAll);
            return;
        }
    }
    /// <summary>
    /// Returns 0 when there is no Animation or no clip with that name.
    /// </summary>
    public float AnimationLength(string animName)
    {
        if (this.animationSet == null)
        {
            return 0;
        }
        AnimationClip animationClip = this.animationSet.GetClip(animName);
        if (animationClip == null)
        {
            return 0;
        }
        return animationClip.length;
    }
}
