/*
 * Asset that holds a skill's effect lists for each phase, plus its cast duration, facing and
 * skill-back options. OnEnable replaces any null list with an empty one, so Spell can clone the
 * lists without null checks.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class SpellData : ScriptableObject 
{
    /// <summary>
    /// Spell clones only the Cast and the three Event lists; impactPhrase is filled but not read
    /// there.
    /// </summary>
    public enum Phrase
    {
        Cast,
        Impact,
		Event1,
		Event2,
		Event3,
    }

    public enum BulletType
    {
        Arrow,
        Magic,
    }

    public List<EffectWrap> castPhrase;//释放特效列表
    public List<EffectWrap> impactPhrase;
	public List<EffectWrap> customEvent1;//技能特效1列表
	public List<EffectWrap> customEvent2;//技能特效2列表
	public List<EffectWrap> customEvent3;//技能特效3列表

	[FieldInfo(fieldName = "释放时长", tooltip = "单位秒")]
	public float castDuration = 1f;

	[FieldInfo(fieldName="朝向目标",tooltip="释放技能时是否朝向目标")]
	public bool isLookTarget = true;

	[FieldInfo(fieldName="是否使用收招动作",tooltip="使用收招动作后，收招转待机动作会更平滑 skillback")]
	public bool isUseSkillBack = false;

	/// <summary>
	/// Unity calls OnEnable when the asset is loaded or created, so the lists exist before any use.
	/// </summary>
	void OnEnable()
	{
		if (castPhrase == null) {
			castPhrase = new List<EffectWrap>();//技能释放特效列表
		}
		
		if (impactPhrase == null) {
			impactPhrase = new List<EffectWrap>();
		}

		if (customEvent1 == null) {
			customEvent1 = new List<EffectWrap>();//技能特效1列表
		}
		
		if (customEvent2 == null) {
			customEvent2 = new List<EffectWrap>();//技能特效2列表
		}

		if (customEvent3 == null) {
			customEvent3 = new List<EffectWrap>();//技能特效3列表
		}
	}
}
