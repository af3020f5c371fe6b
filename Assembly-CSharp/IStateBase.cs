/// <summary>
/// 这是所有的游戏的各种状态的基类(比如UI,2Game,3Game)
/// </summary>
public interface IStateBase
{
    /// <summary>
    /// 返回当前状态的ID
    /// </summary>
    /// <returns></returns>
    int GetID();
    /// <summary>
    /// 状态开始
    /// </summary>
    void OnEnter(IStateBase prev_state);
    /// <summary>
    /// 状态结束
    /// </summary>
    void OnExit(IStateBase next_state = null);
    /// <summary>
    /// 状态开始后的第一帧的逻辑在这里写
    /// </summary>
    void OnStart();
    /// <summary>
    /// 在Update里运行
    /// </summary>
    IStateBase OnUpdate();
}
