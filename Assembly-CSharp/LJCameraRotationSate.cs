using UnityEngine;



/// <summary>
/// Center and Role are fixed views; Change marks switching between them.
/// </summary>
public enum LJCameraRotationSate
{
    /// <summary>
    /// 正中间
    /// </summary>
    Center,
    /// <summary>
    /// 主角的
    /// </summary>
    Role,
    /// <summary>
    /// 转换
    /// </summary>
    Change,
}
