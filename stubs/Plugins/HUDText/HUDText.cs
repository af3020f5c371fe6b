// Stand-in for HUD Text (this copy's HUDText.Add(HUDType, value, stay) and UIFollowTarget.UpdateIt): the floating
// texts are kept as entries that fade out after their time; UIFollowTarget keeps its object on the target.
using System;
using System.Collections.Generic;
using UnityEngine;

public class HUDText : MonoBehaviour
{
	public enum HUDType
	{
		None,
		HeroAtk,
		HeroCrit,
		HeroSkillAtk,
		HeroSkillCrit,
		MonsterAtk,
		MonsterCrit,
		AddHp,
		Fire,
		Water,
		Holy,
		Dark,
		Poisoning,
		SkillNamePopup,
		AutoSkillNamePopup,
		AutoSkillBufPopup,
	}

	public class Entry
	{
		public HUDType type;
		public string text;
		public float until;
	}

	public float fadeTime = 1f;
	public List<Entry> entries = new List<Entry>();

	// Shows obj (a number or a text) for stayDuration seconds plus the fade; a negative stay uses the fade alone.
	public void Add(HUDType type, object obj, float stayDuration)
	{
		entries.Add(new Entry { type = type, text = obj == null ? string.Empty : obj.ToString(), until = Time.time + Mathf.Max(0f, stayDuration) + fadeTime });
	}

	protected virtual void Update()
	{
		entries.RemoveAll(e => e.until <= Time.time);
	}
}

public class UIFollowTarget : MonoBehaviour
{
	public Transform target;

	public void UpdateIt()
	{
		if (target != null) transform.position = target.position;
	}

	protected virtual void LateUpdate()
	{
		UpdateIt();
	}
}
