/*
 * Groups four obscured booleans, each flagging immunity to one element.
 */
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;

public class ElementInvalid
{
	public ObscuredBool isFireInvalid;//火属性免疫
	public ObscuredBool isWaterInvalid;//水属性免疫
	public ObscuredBool isHolyInvalid; //光属性免疫
	public ObscuredBool isShadowInvalid;//暗属性免疫
}
