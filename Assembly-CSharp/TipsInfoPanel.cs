/*
 * Fills a tooltip panel that describes one reward or object and places it near a given transform.
 * onStart caches the child labels and sprites, so it must run before any update call. UpdateData
 * positions the panel, then branches on ObjectType. Items, cards, weapons and equipment take name
 * colour, icon, frame and stars from their config records. The amount-like types show a fixed
 * word-table name, a common-atlas icon and the quantity as text. UpdateGroupInfo is a lighter path
 * for card groups.
 */
using UnityEngine;

public class TipsInfoPanel : UI_Panel
{
	private UILabel char_name;
	private UILabel Desc;
	private UILabel Desc1;
	private UISprite frame;
	private UISprite Icon;

	private GameObject JobObj;
	private GameObject StarObj;

	public override void onStart()
	{
        Singleton<SoundManager>.I.PlaySFX(ClientDefine.ItemViewWav);

        char_name = transform.FindChild("Name/Label").GetComponent<UILabel>();
		Desc = transform.FindChild("Desc").GetComponent<UILabel>();
		Desc1 = transform.FindChild("Desc1").GetComponent<UILabel>();
		frame = transform.FindChild("Icon/frame").GetComponent<UISprite>();
		Icon = transform.FindChild("Icon/Icon").GetComponent<UISprite>();
		JobObj = transform.FindChild("Job").gameObject;
		StarObj = transform.FindChild("Star").gameObject;

		base.onStart();
	}

	public override void OnClose ()
	{
        base.OnClose();
	}

	public void UpdateGroupInfo(Cfg.CardGroup _data,Transform _Tf)
    {
        SetPos(_Tf);
        // Group info hides the whole icon and writes to Desc1, leaving Desc, the stars and the job
        // icon untouched.
        transform.FindChild("Icon").gameObject.SetActive(false);
		char_name.text = _data.name;
		Desc1.text = _data.description;
    }

	public void UpdateData(ObjectType _type,object _data,Transform _Pos)
	{
		SetPos (_Pos);
        
        // _data must match _type, since each branch casts it directly and a mismatch throws
        // InvalidCastException; a type with no branch only moves the panel.
        if (_type == ObjectType.Item)
		{
			UpdateItem ((Cfg.Item)_data);
		}
		else if (_type == ObjectType.Card)
		{
			UpdateCard ((Cfg.Card)_data);
		}
		else if (_type == ObjectType.Weapon)
		{
			UpdateWeapon ((Cfg.Weapon)_data);
		}
		else if (_type == ObjectType.Equip)
		{
			UpdateEquip ((Cfg.Equipment)_data);
		}
		else if (_type == ObjectType.Diamond)
		{
			// For the amount types, _data is the quantity and is shown through ToString, and the
			// frame always uses the shared ResLev level.
			char_name.text = ConfigManager.I.GetWord(37);
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.Diamond;
			Desc.text = _data.ToString ();
            CommonFunc.I.SetCubeFrameColor(frame,ClientDefine.ResLev,ObjectType.Diamond);
        }
		else if (_type == ObjectType.Money)
		{
			char_name.text = ConfigManager.I.GetWord(35);
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.MoneyIcon;
			Desc.text = _data.ToString ();
            CommonFunc.I.SetCubeFrameColor(frame, ClientDefine.ResLev, ObjectType.Money);
        }
		else if (_type == ObjectType.Stone)
		{
			char_name.text = ConfigManager.I.GetWord(36);
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.StoneIcon;
			Desc.text = _data.ToString ();
            CommonFunc.I.SetCubeFrameColor(frame, ClientDefine.ResLev, ObjectType.Stone);
        }
		else if (_type == ObjectType.Conquer)
		{
			char_name.text = ConfigManager.I.GetWord(10715);
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.ConquerIcon;
			Desc.text = _data.ToString ();
            CommonFunc.I.SetCubeFrameColor(frame, ClientDefine.ResLev, ObjectType.Conquer);
        }
		else if (_type == ObjectType.BuildPoint)
		{
			char_name.text = ConfigManager.I.GetWord (10256);
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.BuildPointIcon;
			Desc.text = _data.ToString ();
            CommonFunc.I.SetCubeFrameColor(frame, ClientDefine.ResLev, ObjectType.BuildPoint);
        }
		else if (_type == ObjectType.Exp)
		{
			char_name.text = ConfigManager.I.GetWord (106);
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.ExpIcon;
			Desc.text = _data.ToString ();
            CommonFunc.I.SetCubeFrameColor(frame, ClientDefine.ResLev, ObjectType.Exp);
        }
		else if (_type == ObjectType.Dust)
		{
			char_name.text = ConfigManager.I.GetWord (150);
			Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CommonAtlas);
			Icon.spriteName = ClientDefine.DustIcon;
			Desc.text = _data.ToString ();
            CommonFunc.I.SetCubeFrameColor(frame, ClientDefine.ResLev, ObjectType.Dust);
        }
        else if (_type == ObjectType.Prestige)
        {
            char_name.text = ConfigManager.I.GetWord(159);
            Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas(ClientDefine.CommonAtlas);
            Icon.spriteName = ClientDefine.PrestigeIcon;
            Desc.text = _data.ToString();
            CommonFunc.I.SetCubeFrameColor(frame, ClientDefine.ResLev, ObjectType.Prestige);
        }
    }

	private void SetPos(Transform _Tf)
	{
		// The world position is divided by the first UIRoot's scale to get UI units; then x is
		// clamped to -127..127 and y capped at 325 with no lower bound. For example, world x 0.5
		// under a 0.0025 root scale gives 200, which is clamped to 127.
		Vector3 They = new Vector3(_Tf.position.x / UIRoot.list[0].transform.localScale.x
                                    , _Tf.position.y / UIRoot.list[0].transform.localScale.y
                                   , _Tf.position.z / UIRoot.list[0].transform.localScale.z);
		if (They.x < -127)
		{
			They.x = -127;
		}
		else if (They.x > 127)
		{
			They.x = 127;
		}

		if (They.y > 325)
		{
			They.y = 325;
		}

		transform.localPosition = They;
	}

	private void UpdateItem(Cfg.Item _data)
	{
		char_name.text = _data.name;
        // Items draw their icon through SetItemIcon, which also receives the Icon/Chip child,
        // instead of setting an atlas here.
        CommonFunc.I.SetLabelNameColor(char_name, _data.rarity, ObjectType.Item);

        GameObject ChipIcon = transform.FindChild("Icon/Chip").gameObject;
        CommonFunc.I.SetItemIcon(Icon, ChipIcon, _data);
        
		CommonFunc.I.SetCubeFrameColor(frame,_data.rarity,ObjectType.Item);
		Desc.text = _data.description;
	}

	private void UpdateCard(Cfg.Card _data)
	{
		char_name.text = _data.name;
		CommonFunc.I.SetLabelNameColor(char_name,_data.rarity,ObjectType.Card);
		Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.CardAtlas);
		Icon.spriteName = _data.icon;
		CommonFunc.I.SetCubeFrameColor(frame,_data.rarity,ObjectType.Card);
		Desc.text = _data.description;
		// The star count comes from evolevel on a CardModel built fresh from the config entry
		// alone.
		CardModel data = new CardModel (_data.entry);
		CommonFunc.I.UpdateStar (StarObj,data.NetCard.evolevel);

		// Card and weapon views switch JobObj on; item and equipment views never touch it, so it
		// keeps whatever state an earlier call left.
		JobObj.SetActive(true);
		CommonFunc.I.SetJobName(JobObj.transform.FindChild("Sprite").GetComponent<UISprite>(),_data.weaponType);
    }

	private void UpdateWeapon(Cfg.Weapon _data)
	{
		char_name.text = _data.name;
		// Weapons and equipment use starLv for name colour, frame and stars alike, where items and
		// cards use rarity for colour and frame.
		CommonFunc.I.SetLabelNameColor(char_name,_data.starLv,ObjectType.Weapon);
		Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.WeaponAtlas);
		Icon.spriteName = _data.icon;
		CommonFunc.I.SetCubeFrameColor(frame,_data.starLv,ObjectType.Weapon);
		Desc.text = _data.description;
		CommonFunc.I.UpdateStar (StarObj, _data.starLv);
		JobObj.SetActive(true);
		CommonFunc.I.SetJobName(JobObj.transform.FindChild("Sprite").GetComponent<UISprite>(),_data.weaponType);
	}

	public void UpdateEquip(Cfg.Equipment _data)
	{
		char_name.text = _data.name;
		CommonFunc.I.SetLabelNameColor(char_name,_data.starLv,ObjectType.Equip);
		Icon.atlas = Singleton<ResourceManager>.I.LoadUIAtlas (ClientDefine.EquipAtlas);
		Icon.spriteName = _data.icon;
		CommonFunc.I.SetCubeFrameColor(frame,_data.starLv,ObjectType.Equip);
		Desc.text = _data.description;
		CommonFunc.I.UpdateStar (StarObj, _data.starLv);
	}
}
