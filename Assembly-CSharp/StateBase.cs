using UnityEngine;

/// <summary>
/// Base class for a state tied to an owner `MonoBehaviour`. Every hook does nothing by default,
/// `GetID` returns -1, and `OnUpdate` returns `this`, which `StateContext` treats as "stay in this
/// state".
/// </summary>
public abstract class StateBase<T> : IStateBase where T : MonoBehaviour
{

    private T _owner;
    protected StateBase(T owner)
    {
        _owner = owner;
    }

    public virtual void OnFixedUpdate()
    {

    }

    public virtual int GetID()
    {
        return -1;
    }

    public virtual void OnEnter(IStateBase prev_state)
    {

    }

    public virtual void OnExit(IStateBase next_state)
    {

    }

    public virtual void OnStart()
    {

    }

    public virtual IStateBase OnUpdate()
    {
        return this;
    }

    public virtual T owner
    {
        get
        {
            return _owner;
        }
        set
        {
            _owner = value;
        }
    }
}
