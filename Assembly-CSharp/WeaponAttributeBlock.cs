/*
 * Groups four obscured integer block values, one per weapon attack type.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class WeaponAttributeBlock
{
	public ObscuredInt SlashBlock;//斩击
	public ObscuredInt BeatBlock;//打击
	public ObscuredInt StabBlock;//刺击
	public ObscuredInt MagicBlock;//魔法
}
