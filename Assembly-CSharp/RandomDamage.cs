/*
 * Spawns waves of delayed area hits at random spots in a ring sector in front of the owner.
 * OnEnter sets the first wave time from delay. Each OnUpdate whose elapsed time reaches that time
 * schedules the next wave duration later. It then starts a coroutine on the owner that creates
 * minCount to maxCount spots, 0.05 s apart. Each spot is a RangeDamage object with an optional
 * warning prefab. Spots too close to earlier ones are rerolled.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;




public class RandomDamage : EffectWrap {
	[FieldInfo(fieldName="内圆半径",tooltip="随机区域半径")]
	public float in_range;

	[FieldInfo(fieldName="外圆半径",tooltip="随机区域半径")]
	public float out_range = 15;

	[FieldInfo(fieldName="角度",tooltip="0-180之间")]
	public float damage_pos_angle = 90;

	[FieldInfo(fieldName="伤害Prefab",tooltip="")]
	public GameObject particlePrefab;

	[FieldInfo(fieldName="预警Prefab",tooltip="")]
	public GameObject guardPrefab;

	[FieldInfo(fieldName="伤害索引",tooltip="默认为0，如果有多次伤害以Attack表顺序")]
	public int attackIndex =0;

	[FieldInfo(fieldName="创建伤害延时",tooltip="默认为0，单位秒")]
	public float damage_delay = 0f;

	
	[FieldInfo(fieldName="创建间隔时间",tooltip="默认为1秒")]
	public float duration = 1f;

	[FieldInfo(fieldName="预警时长",tooltip="默认为1秒")]
	public float guard_lifetime = 1f;

	[FieldInfo(fieldName="每次最小个数",tooltip="默认为1")]
	public int minCount = 1;

	[FieldInfo(fieldName="每次最大个数",tooltip="默认为1")]
	public int maxCount = 1;

	[FieldInfo(fieldName="预警大小",tooltip="默认为1")]
	public float guard_size =1;

	[FieldInfo(fieldName="伤害半径",tooltip="默认为1，单位秒")]
	public float damage_range = 1f;


	[FieldInfo(fieldName="伤害时长",tooltip="默认为0，单位秒")]
	public float damage_lifetime = 1f;

	[FieldInfo(fieldName="声音文件",tooltip="")]
	public AudioClip soundPrefab;
	
	[FieldInfo(fieldName="音量",tooltip="0-1之间")]
	public float volume = 1;


	/// <summary>
	/// Elapsed time at which the next wave is due; it starts at delay and grows by duration.
	/// </summary>
	private float nextCreateTime ;
	/// <summary>
	/// Spots already placed by this step. The list is never cleared, so later waves also avoid
	/// spots from earlier waves.
	/// </summary>
	private List<Vector3> randomPositions = new List<Vector3>();

	public override void OnEnter() {
		base.OnEnter();
		nextCreateTime = delay;

	}


	private void CreateRangeDamage()
	{
		int count = 0;
		Vector3  pos = getRandomPos();
		// The loop makes up to 20 checks. If every one overlaps, a final unchecked roll is used
		// and is not added to randomPositions.
		while (count++<20) {
			if (isPositionOverlay(pos)) {
				pos = getRandomPos();
			}
			else
			{
				break;
			}
		}

		GameObject obj = new GameObject ();
		RangeDamage rd = obj.AddComponent<RangeDamage>();
		obj.transform.parent = EffManager.I.myTransform;
		obj.transform.position = pos;
		obj.transform.localScale = Vector3.one;
		obj.transform.localRotation = Quaternion.identity;

		// The warning prefab is scaled uniformly by guard_size and destroyed after guard_lifetime.
		if (guardPrefab != null) {
			EffectController guard = EffManager.I.Create(guardPrefab, obj.transform, Vector3.zero);
			guard.gameObject.transform.localScale = new Vector3(this.guard_size,this.guard_size,this.guard_size);

			Destroy(guard.gameObject, guard_lifetime);
		}
		// attackIndex must be a valid index into attackDatas.
		rd.Setup (this.particlePrefab, owner, skillData, attackDatas[attackIndex], spellData, damage_range, damage_lifetime, damage_delay, guard_lifetime);
		rd.soundPrefab = soundPrefab;
		rd.volume = volume;
	}

	private bool isPositionOverlay(Vector3 position)
	{
		foreach (Vector3 pos in randomPositions) {
				float pow2_length = (pos - position).sqrMagnitude;
				// Squared distances avoid a square root. Two spots overlap when closer than 2 ×
				// guard_size, so guard_size 1 rejects spots under 2 units apart (squared 4).
				if(pow2_length < guard_size*guard_size *4)
				{
				return true;
				}
		}
		// A free position is recorded as a side effect of the check.
		randomPositions.Add (position);
		return false;
	}

	private Vector3 getRandomPos()
	{
		// The angle is centered on the owner's facing, so damage_pos_angle 90 gives −45..45
		// degrees. The length falls between in_range and out_range.
		float angle = Random.Range (-this.damage_pos_angle*0.5f, this.damage_pos_angle*0.5f);
		float length= Random.Range(this.in_range,this.out_range);

		float angle1 = (owner.myTransform.rotation.eulerAngles.y+angle)*Mathf.Deg2Rad;
		// Sin for x and Cos for z match Unity yaw, where 0 degrees faces +Z. Yaw 90 with length 10
		// gives an offset of (10, 0, 0) from the owner.
		float x = Mathf.Sin(angle1)*length;
		float y = Mathf.Cos(angle1)*length;
		Vector3  pos = owner.myTransform.position + new  Vector3 (x, 0, y);
		return pos;
	}

	private IEnumerator CreateRangeDamageEnum(int count)
	{
		for (int i=0; i<count; i++) {
			CreateRangeDamage ();
			// Spots in one wave are staggered 0.05 s apart.
			yield return new WaitForSeconds(0.05f);
		}
	}

	public override void OnUpdate (float escapeTime)
	{
		base.OnUpdate (escapeTime);
		if (escapeTime >= nextCreateTime) {
			// Stepping from the due time rather than the current time keeps waves on a fixed
			// schedule. One update starts at most one wave.
			nextCreateTime += duration;
			// The integer Random.Range excludes its upper bound, so a wave has minCount to maxCount
			// spots.
			int count = Random.Range(minCount, maxCount + 1);
			owner.StartCoroutine(CreateRangeDamageEnum(count));
		}
	}
	
}
