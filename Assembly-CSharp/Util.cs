using UnityEngine;
using System.Collections;
using Pathfinding;
using Cfg;

/// <summary>
/// Shared helpers: object names and look-ups, ground and obstacle checks, shaders, battle
/// category tests and random player names.
/// </summary>
public static class Util
{
	/// <summary>
	/// Height above a point from which the ground is searched downwards.
	/// </summary>
	const float RayHeight = 50f;

	public static string GetWithoutClone(string name)
	{
		if (string.IsNullOrEmpty(name))
			return name;
		return name.Replace("(Clone)", string.Empty);
	}

	/// <summary>
	/// Depth-first search of the whole hierarchy under parent (parent itself excluded). Inactive
	/// children are searched only with includeInactive.
	/// </summary>
	public static Transform FindChildTransformByName(this Transform parent, string name, bool includeInactive = false)
	{
		if (parent == null)
			return null;
		foreach (Transform child in parent)
		{
			if (!includeInactive && !child.gameObject.activeSelf)
				continue;
			if (child.name == name)
				return child;
			Transform found = FindChildTransformByName(child, name, includeInactive);
			if (found != null)
				return found;
		}
		return null;
	}

	public static GameObject FindChildByName(GameObject go, string name)
	{
		if (go == null)
			return null;
		Transform found = FindChildTransformByName(go.transform, name, true);
		return found == null ? null : found.gameObject;
	}

	/// <summary>
	/// Destroys the scene object of that name, if there is one.
	/// </summary>
	public static void DeleteObject(string name)
	{
		GameObject go = GameObject.Find(name);
		if (go != null)
			Object.Destroy(go);
	}

	/// <summary>
	/// A zero direction keeps no rotation (identity).
	/// </summary>
	public static Quaternion LookRotation(Vector3 dir)
	{
		if (dir.sqrMagnitude == 0f)
			return Quaternion.identity;
		return Quaternion.LookRotation(dir);
	}

	static Vector3 GroundPos(Vector3 pos, int mask)
	{
		RaycastHit hit;
		Ray ray = new Ray(pos + Vector3.up * RayHeight, Vector3.down);
		if (Physics.Raycast(ray, out hit, RayHeight * 2f, mask))
			return hit.point;
		return pos;
	}

	/// <summary>
	/// The point on the stage ground under (or over) pos; pos itself where there is no ground.
	/// </summary>
	public static Vector3 GetValidRayCastPos(Vector3 pos)
	{
		return GroundPos(pos, LayerManager.StageMask);
	}

	/// <summary>
	/// As GetValidRayCastPos, for objects set down on the stage: the invisible stage floor counts
	/// as ground too.
	/// </summary>
	public static Vector3 GetValidRayCastPosForObject(Vector3 pos)
	{
		return GroundPos(pos, LayerManager.StageMask | (1 << LayerManager.StageInvisible));
	}

	static int ObstacleMask()
	{
		return LayerManager.StopperMask | LayerManager.StageStopperMask;
	}

	/// <summary>
	/// True when a stopper lies between from and to.
	/// </summary>
	public static bool IsValidRaycast(Vector3 from, Vector3 to)
	{
		Vector3 dir = to - from;
		dir.y = 0;
		float dis = dir.magnitude;
		if (dis == 0f)
			return false;
		return Physics.Raycast(from + Vector3.up * 0.5f, dir / dis, dis, ObstacleMask());
	}

	/// <summary>
	/// Where a move from from towards to ends: short of the first stopper in the way, on the
	/// ground.
	/// </summary>
	public static Vector3 GetValidDestPos(Vector3 from, Vector3 to)
	{
		Vector3 dir = to - from;
		dir.y = 0;
		float dis = dir.magnitude;
		if (dis > 0f)
		{
			RaycastHit hit;
			Ray ray = new Ray(from + Vector3.up * 0.5f, dir / dis);
			if (Physics.Raycast(ray, out hit, dis, ObstacleMask()))
			{
				Vector3 stop = hit.point - dir / dis * 0.5f;
				to = new Vector3(stop.x, to.y, stop.z);
			}
		}
		return GetValidRayCastPos(to);
	}

	/// <summary>
	/// The grid graph of the scan in the scene, or null without one.
	/// </summary>
	public static GridGraph SetupGridGraph()
	{
		if (AstarPath.active == null || AstarPath.active.astarData == null)
			return null;
		return AstarPath.active.astarData.gridGraph;
	}

	/// <summary>
	/// Puts the shader on every material of every renderer under go.
	/// </summary>
	public static void SetupShader(GameObject go, Shader shader, bool includeInactive = true)
	{
		if (go == null || shader == null)
			return;
		foreach (Renderer renderer in go.GetComponentsInChildren<Renderer>(includeInactive))
		{
			foreach (Material material in renderer.materials)
			{
				if (material != null)
					material.shader = shader;
			}
		}
	}

	/// <summary>
	/// AI id 0 (or below) means the monster has no AI.
	/// </summary>
	public static bool IsDisableAI(int ai)
	{
		return ai <= 0;
	}

	/// <summary>
	/// Categories from QuestCategory_PVP (100) up are fights against players.
	/// </summary>
	public static bool Is_PVP_battleType(QuestCategory category)
	{
		return (int)category >= (int)QuestCategory.QuestCategory_PVP;
	}

	public static bool Is_PVE_BattleType(QuestCategory category)
	{
		return !Is_PVP_battleType(category);
	}

	/// <summary>
	/// A quest fought by the whole team at once.
	/// </summary>
	public static bool Is_Group_PVE_BattleType(QuestCategory category, Cfg.Quest quest)
	{
		return Is_PVE_BattleType(category) && quest != null && quest.groupFight;
	}

	public static bool Is_Group_PVP_BattleType(QuestCategory category)
	{
		return category == QuestCategory.QuestCategory_GVG || category == QuestCategory.QuestCategory_GuildWar;
	}

	/// <summary>
	/// Only the story quests (normal and hard) play their before and after talks.
	/// </summary>
	public static bool isTalkQuestCategory(QuestCategory category)
	{
		return category == QuestCategory.QuestCategory_Normal || category == QuestCategory.QuestCategory_Hard;
	}

	static string RandomPart(ArrayList names, int part)
	{
		if (names == null || names.Count == 0)
			return string.Empty;
		PlayerRandomName row = names[Random.Range(0, names.Count)] as PlayerRandomName;
		if (row == null)
			return string.Empty;
		string text = part == 0 ? row.surName : (part == 1 ? row.middleName : row.givenName);
		return text == null ? string.Empty : text;
	}

	/// <summary>
	/// Surname, middle name and given name, each from a random row of PlayerRandomName.
	/// </summary>
	public static string getRandomName()
	{
		ArrayList names = ConfigManager.I.getList<PlayerRandomName>();
		return RandomPart(names, 0) + RandomPart(names, 1) + RandomPart(names, 2);
	}

	/// <summary>
	/// Names the server sends for its stand-in opponents hold a "&lt;name&gt;" mark, which is
	/// filled with a random name.
	/// </summary>
	public static string getRandomNameFromServer(string name)
	{
		if (string.IsNullOrEmpty(name) || !name.Contains("<name>"))
			return name;
		return name.Replace("<name>", getRandomName());
	}
}
