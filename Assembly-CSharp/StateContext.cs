using UnityEngine;

/// <summary>
/// Runs a single current state. `SetState` exits the old state, enters the new one and marks a
/// change. On the next `OnUpdate`, the new state's `OnStart` runs before its `OnUpdate`, and the
/// state that `OnUpdate` returns becomes current.
/// </summary>
public class StateContext<T>:IStateContext where T : MonoBehaviour
{
    private bool isChanged = false;
    public bool debguStateChange = false;
    public IStateBase CurrentState { get; set; }
    public virtual void OnDestroy()
    {
        if (CurrentState != null)
        {
            CurrentState.OnExit(null);
            CurrentState = null;
        }
    }
    public virtual void SetState(IStateBase state)
    {
        IStateBase oldState = CurrentState;
        // `CurrentState` is assigned before the old state's `OnExit`, so `OnExit` receives the
        // incoming state.
        CurrentState = state;
        if (oldState != null) oldState.OnExit(CurrentState);

        if (CurrentState != null)
        {
            if (debguStateChange)
                Debug.Log("[State]Enter:" + CurrentState.ToString());
            CurrentState.OnEnter(oldState);
        }

        isChanged = true;
    }

    public virtual void OnUpdate()
    {
        if (CurrentState != null)
        {
            IStateBase state;
            // Repeats while `OnStart` itself switches state through `SetState`. Each newly entered
            // state gets its `OnStart`, and the loop ends when an `OnStart` leaves `CurrentState`
            // unchanged.
            while (isChanged)
            {
                state = CurrentState;
                CurrentState.OnStart();
                if (state == CurrentState)
                    isChanged = false;
            }

            IStateBase nextState = CurrentState.OnUpdate();
            // If `OnUpdate` already called `SetState`, `isChanged` is true and the returned state
            // is ignored. The new state then gets its `OnStart` on the next frame.
            if (isChanged == false && nextState != CurrentState)
            {
                SetState(nextState);
            }
        }
    }
}
