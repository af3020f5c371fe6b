/*
 * Base component for a timed status effect on a Character. Setup copies the duration and type from
 * StatusData and shows them on the owner's HP bar. FixedUpdate then counts the timer down, and at
 * zero it calls OnRemove, tells the owner to drop the status and destroys the component.
 */
using Cfg;
using Pathfinding.RVO;
using UnityEngine;

public class CharacterStatus : MonoBehaviour
{
    public	Character   owner;
    public 	float       timer;

	public StatusData statusData;
	public Cfg.Status statusType;

	protected virtual void FixedUpdate()
    {
        // This uses the fixed timestep, so a 3 s status ends after about 150 steps when
        // fixedDeltaTime is 0.02.
        timer -= Time.fixedDeltaTime;
		if (timer <= 0) {
			OnRemove();
            if (owner != null) {
				owner.RemoveStatus(statusType);
			}

			Destroy(this);
		}
    }

    /// <summary>
    /// Clears the buff icon. Subclasses call this after their own undo steps.
    /// </summary>
    public virtual void OnRemove()
    {
        owner.HpBar.setBuff(Cfg.Status.STATUS_NONE);
    }

    protected virtual void OnEnable()
    {
    }

    protected virtual void OnDisable()
    {
    }

    public virtual void Setup(Character _owner, StatusData _status)
    {
        owner = _owner;
        statusData = _status;

        timer  = statusData.StatusTime;
		statusType = statusData.StatusType;
        owner.HpBar.DisplayOn(timer);
        owner.HpBar.setBuff(_status.StatusType);
    }
}
