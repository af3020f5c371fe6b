using UnityEngine;

/// <summary>
/// 在状态管理类中必须继承此接口
/// 在Update里运行
/// </summary>
public interface IStateContext
{
    IStateBase CurrentState { get; set; }
    /// <summary>
    /// Each IStateBase's OnEnter and OnExit receives the neighbouring state.
    /// </summary>
    void SetState(IStateBase state);
    void OnUpdate();
}
