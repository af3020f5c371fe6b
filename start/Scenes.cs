// The start: the objects that the code looks up in each scene (by name, by path or by type). The scenes are not
// in the code, so each is laid out blank but for these, as blank placeholders (their inspector fields filled, and
// wired from Resources/Scenes/<scene>/<object>.json where a job needs it); the game makes everything else.
using System;
using UnityEngine;

public static class Scenes
{
	/// <summary>Lays out a scene that LoadLevelAsync has just opened (or the first one).</summary>
	public static void Lay(string scene)
	{
		current = scene;
		switch (scene)
		{
		case "LoginScene":
			break;
		case "TownScene":
			Make(null, "Func", typeof(TownSceneCtrl));
			for (int i = 1; i <= 3; i++)
				Make(null, "Func/RankModel/" + i + "/Root");
			foreach (string building in new string[] { "Shop", "Arena", "Equip", "Bag", "HeroBag", "PVE" })
				Make(null, "Scene/" + building, typeof(BoxCollider));
			World();
			break;
		case "TeamScene":
			Make(null, "SceneCtrl", typeof(TeamSceneCtrl));
			break;
		case "QuestScene":
			Make(null, "Scene/Login_dibiao/QuestCtrl", typeof(QuestSceneCtrl));
			break;
		case "GuildScene":
			foreach (string npc in new string[] { "GuildHall", "GuildDonate", "GuildShop", "GuildWar", "GuildBoss" })
				Make(null, "NPC/" + npc + "/Tips");
			Make(null, "NPC/GuildDonate/Root");
			Make(null, "GuildScene", typeof(GuildSceneCtrl));
			World();
			break;
		case "ShopScene":
			Make(null, "ObjectRoot/Root");
			Make(null, "ObjectRoot/WeaponRoot");
			Make(null, "ObjectRoot/texiao_dian/BoxRoot");
			break;
		case "CreateScene":
			Make(null, "Camera Path", typeof(CameraPathBezierAnimator));
			Make(null, "CreateScene", typeof(CreatePlayerEffect));
			break;
		case "EmptyScene":
			break;
		default:
			// a battle map (StageData.mapName), the tower and the first-in stage
			Make(null, "Scene");
			if (PlayerModel.I.mQuestCategory == Cfg.QuestCategory.Tower)
			{
				// the tower's lifts: the floor drops in as a fight begins and rises when it is cleared
				Make(null, "Scene/Model/cj_xk01/TX_DilaoShengjiang_DH");
				Make(null, "Scene/Model/cj_xk01/TX_DamengShengjiang_DH");
			}
			World();
			break;
		}
	}

	/// <summary>What a scene where characters walk holds: the camera rig and the path finder.</summary>
	static void World()
	{
		Make(null, "Main Camera", typeof(Camera), typeof(CameraController), typeof(FollowCamera)).tag = "MainCamera";
		Make(null, "A*", typeof(AstarPath));
	}

	static string current;

	/// <summary>Makes the path below parent (or at the top), adds the components to its last object.</summary>
	public static GameObject Make(Transform parent, string path, params Type[] components)
	{
		GameObject go = null;
		foreach (string name in path.Split('/'))
		{
			Transform child = parent == null ? null : parent.Find(name);
			if (child == null && parent == null)
			{
				GameObject top = GameObject.Find("/" + name);
				child = top == null ? null : top.transform;
			}
			if (child == null)
			{
				GameObject made = EngineHost.Placeholder(name);
				if (parent != null) made.transform.parent = parent;
				child = made.transform;
			}
			go = child.gameObject;
			parent = child;
		}
		foreach (Type type in components)
			go.AddComponent(type);
		if (components.Length > 0)
			EngineHost.Wire(go, "Scenes/" + current + "/" + go.name);
		return go;
	}
}
