using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 3-D previews for the panels: each snapshot builds the hero (or the weapon models) under a root
/// of its own on the Fake layer, with a camera that draws into a texture shown by the panel's
/// UITexture. A snapshot is known by the id Snap* returns until DestroyCharater(id).
/// </summary>
public class FakeCharacter : Singleton<FakeCharacter>
{
	private class FakeObject
	{
		public GameObject root;
		public Character character;
		public Camera camera;
		public RenderTexture texture;
		public UITexture uiTex;
	}

	private const int TextureSize = 256;
	private const float RootSpacing = 100f;

	private int lastId = 0;
	private Dictionary<int, FakeObject> fakeObjs = new Dictionary<int, FakeObject>();

	/// <summary>
	/// Key, value, key, value, ... into a table; a key left without a value is dropped.
	/// </summary>
	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[args[i]] = args[i + 1];
		}
		return hash;
	}

	/// <summary>
	/// Keys read: "cardModel" (CardModel) or "cardEntry" (int, with "isMonster" true for a
	/// monster entry, which gets no model), "uiTex" (UITexture), "loadWeapon" (bool, default
	/// true). The background keys ("bgTexName", "bgColor", "secondBg*", "alphaedge") only dress the
	/// picture and change nothing here.
	/// </summary>
	public int SnapCharacter(Hashtable param)
	{
		CardModel card = param["cardModel"] as CardModel;
		bool isMonster = param["isMonster"] is bool && (bool)param["isMonster"];
		if (card == null && !isMonster && param["cardEntry"] is int)
		{
			card = new CardModel((int)param["cardEntry"]);
			if (card.CfgCard == null)
				card = null;
		}
		bool loadWeapon = !(param["loadWeapon"] is bool) || (bool)param["loadWeapon"];

		int id = ++lastId;
		FakeObject fake = CreateFakeObject(id, param["uiTex"] as UITexture);
		if (card != null && HasModel(card))
		{
			Player player = Singleton<CharacterManager>.I.PopFakePlayer(card, loadWeapon);
			if (player != null)
			{
				player.transform.parent = fake.root.transform;
				player.transform.localPosition = Vector3.zero;
				player.transform.localRotation = Quaternion.AngleAxis(180f, Vector3.up);
				LayerManager.SetLayerRecursively(player.gameObject, LayerManager.Fake);
				fake.character = player;
			}
		}
		fakeObjs[id] = fake;
		return id;
	}

	/// <summary>
	/// The hero is built only when its model prefab (the evolution's model, else the card's) can
	/// be loaded; without the art the snapshot keeps its blank texture and has no character.
	/// </summary>
	static bool HasModel(CardModel card)
	{
		if (card.CfgCard == null)
			return false;
		string modelId = card.CfgCard.modelId;
		Cfg.CardEvol cardEvol = card.getCardEvol();
		if (cardEvol != null && !string.IsNullOrEmpty(cardEvol.modelId))
			modelId = cardEvol.modelId;
		return Singleton<ResourceManager>.I.LoadPlayerPrefab(modelId) != null;
	}

	public int SnapCharacter(CardModel card, UITexture uiTex, string bgTexName = null)
	{
		return SnapCharacter(Hash("cardModel", card, "uiTex", uiTex, "bgTexName", bgTexName));
	}

	/// <summary>
	/// The weapon's models (one, or two for daggers and hammer with shield) on a root of their
	/// own. bgColor and bgTexName only dress the picture.
	/// </summary>
	public int SnapWeapon(WeaponModel weapon, UITexture uiTex, Color bgColor, string bgTexName = null)
	{
		int id = ++lastId;
		FakeObject fake = CreateFakeObject(id, uiTex);
		if (weapon != null && weapon.CfgWeapon != null)
		{
			GameObject[] objs = new GameObject[2];
			Weapon.CreateWeaponModel(weapon.CfgWeapon, out objs[0], out objs[1]);
			for (int i = 0; i < objs.Length; i++)
			{
				if (objs[i] == null)
					continue;
				objs[i].transform.parent = fake.root.transform;
				objs[i].transform.localPosition = Vector3.zero;
				objs[i].transform.localRotation = Quaternion.identity;
				LayerManager.SetLayerRecursively(objs[i], LayerManager.Fake);
			}
		}
		fakeObjs[id] = fake;
		return id;
	}

	private FakeObject CreateFakeObject(int id, UITexture uiTex)
	{
		FakeObject fake = new FakeObject();
		fake.root = new GameObject("FakeCharacter" + id);
		fake.root.transform.parent = transform;
		fake.root.transform.position = new Vector3(RootSpacing * id, -RootSpacing, 0f);
		fake.root.layer = LayerManager.Fake;

		GameObject cameraObj = new GameObject("FakeCamera");
		cameraObj.transform.parent = fake.root.transform;
		cameraObj.transform.localPosition = new Vector3(0f, 1f, -3f);
		cameraObj.transform.localRotation = Quaternion.identity;
		cameraObj.layer = LayerManager.Fake;
		fake.camera = cameraObj.AddComponent<Camera>();

		int width = TextureSize;
		int height = TextureSize;
		if (uiTex != null && uiTex.width > 0 && uiTex.height > 0)
		{
			width = uiTex.width;
			height = uiTex.height;
		}
		fake.texture = new RenderTexture(width, height, 16);
		fake.camera.targetTexture = fake.texture;
		fake.uiTex = uiTex;
		if (uiTex != null)
			uiTex.mainTexture = fake.texture;
		return fake;
	}

	/// <summary>
	/// The hero of a character snapshot, or null (weapon snapshots, monsters, unknown ids).
	/// </summary>
	public Character FindFakeObjByIndex(int id)
	{
		FakeObject fake;
		if (!fakeObjs.TryGetValue(id, out fake))
			return null;
		return fake.character;
	}

	/// <summary>
	/// Moves the camera back in proportion to size (1 is the standard framing).
	/// </summary>
	public void SetFakeCameraSizeByIndex(int id, float size)
	{
		FakeObject fake;
		if (!fakeObjs.TryGetValue(id, out fake))
			return;
		fake.camera.transform.localPosition = new Vector3(0f, size, -3f * size);
	}

	public void DestroyCharater(int id)
	{
		FakeObject fake;
		if (!fakeObjs.TryGetValue(id, out fake))
			return;
		fakeObjs.Remove(id);
		DestroyFakeObject(fake);
	}

	/// <summary>
	/// Called on every scene change.
	/// </summary>
	public void DestroyAll()
	{
		foreach (FakeObject fake in fakeObjs.Values)
		{
			DestroyFakeObject(fake);
		}
		fakeObjs.Clear();
	}

	private void DestroyFakeObject(FakeObject fake)
	{
		if (fake.uiTex != null && fake.uiTex.mainTexture == fake.texture)
			fake.uiTex.mainTexture = null;
		if (fake.camera != null)
			fake.camera.targetTexture = null;
		if (fake.texture != null)
			Destroy(fake.texture);
		if (fake.root != null)
			Destroy(fake.root);
	}
}
