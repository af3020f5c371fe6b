using UnityEngine;
using CodeStage.AntiCheat.ObscuredTypes;
/// <summary>
/// Block amounts per status effect, held as ObscuredInt against memory edits.
/// </summary>
public class StatusBlock
{
    //状态格挡
    public ObscuredInt StunBlock;
    public ObscuredInt PoisonBlock;//毒
    public ObscuredInt WeakBlock;//虚弱
    public ObscuredInt KnockBlock;//击飞
    public ObscuredInt SpeedDownBlock;//减速
    public ObscuredInt SilentBlock;//静默
}
