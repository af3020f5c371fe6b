/*
 * Runs the character-creation screen: it fills the name field, shows the chosen card's name,
 * description and weapon icon, and turns job toggles and arrow buttons into stage moves on a
 * CreatePlayerEffect. Setup must supply that effect before any toggle or arrow is clicked, because
 * those handlers use it without a check. Confirming sends the typed name and the create entry from
 * UpdateData to the server.
 */
using UnityEngine;
using Cfg;


public class CreateCharPanel : UI_Panel
{

	public UIInput playerNameInput;

	public UIButton confirmBtn;
	public UILabel hero_name;
	public UILabel Desc;
	public UITexture AttributeSp;

	private int create_entry;
	private CreatePlayerEffect createEffect;
	private UIToggle[] jobToggles = new UIToggle[3];
	
	/// <summary>
	/// Static, so it carries across panel instances; when it is set, it is used instead of a random
	/// name.
	/// </summary>
	public static string preferPlayerName;

	void Start()
	{
		UIEventListener.Get(confirmBtn.gameObject).onClick = OnClickEnterGame;
		UIEventListener.Get(transform.FindChild("Down/RandomName").gameObject).onClick = OnClickRandomName;
		UIEventListener.Get(transform.FindChild("Left").gameObject).onClick = OnClickLeft;
		UIEventListener.Get(transform.FindChild("Right").gameObject).onClick = OnClickRight;

		jobToggles[0] = transform.FindChild("Top/JobGroup/Toggle1").GetComponent<UIToggle>();
		jobToggles[1] = transform.FindChild("Top/JobGroup/Toggle2").GetComponent<UIToggle>();
		jobToggles[2] = transform.FindChild("Top/JobGroup/Toggle3").GetComponent<UIToggle>();
		foreach (var toggle in jobToggles) {
			UIEventListener.Get(toggle.gameObject).onClick = OnJobToggle;	
		}

		if (!string.IsNullOrEmpty(preferPlayerName)) {
			playerNameInput.value = preferPlayerName;
		} else {
			RandomName();
		}
	}

	public void Setup(CreatePlayerEffect _createEffect)
	{
		this.createEffect = _createEffect;
	}

    public void UpdateData(int cardEntry,int createEntry)
    {
        this.create_entry = createEntry;
        Cfg.Card card = ConfigManager.I.getByEntry<Cfg.Card>(cardEntry);
        hero_name.text = card.name;
        Desc.text = card.description;
		// Each listed weapon type has its own texture; any other type keeps the current texture.
		if( card.weaponType == WeaponType.WeaponType_Magic)
		{
            AttributeSp.mainTexture = ResourceManager.I.LoadTexture("Xr_suxing1");
		}
		else if(card.weaponType == WeaponType.WeaponType_Shouting)
		{
            AttributeSp.mainTexture = ResourceManager.I.LoadTexture("Xr_suxing2");
		}
		else if(card.weaponType == WeaponType.WeaponType_Sword)
		{
            AttributeSp.mainTexture = ResourceManager.I.LoadTexture("Xr_suxing3");
		}
		else if(card.weaponType == WeaponType.WeaponType_Wand)
		{
            AttributeSp.mainTexture = ResourceManager.I.LoadTexture("Xr_suxing4");
		}
		else if(card.weaponType == WeaponType.WeaponType_Blade)
		{
            AttributeSp.mainTexture = ResourceManager.I.LoadTexture("Xr_suxing5");
		}
		else if(card.weaponType == WeaponType.WeaponType_Spear)
		{
            AttributeSp.mainTexture = ResourceManager.I.LoadTexture("Xr_suxing6");
		}
    }

	/// <summary>
	/// Toggle1 maps to stage 1 and Toggle2 to stage 0, while Toggle3 stays at 2.
	/// </summary>
	private void OnJobToggle(GameObject obj)
	{
		if (obj.name == "Toggle1") {
			this.createEffect.MoveStageIndex(1);
		} else if (obj.name == "Toggle2") {
			this.createEffect.MoveStageIndex(0);
		} else if (obj.name == "Toggle3") {
			this.createEffect.MoveStageIndex(2);
		}
	}

	/// <summary>
	/// Reverses the swap in OnJobToggle: stage 0 checks jobToggles[1], stage 1 checks jobToggles[0]
	/// and stage 2 checks jobToggles[2]; any other index is out of range.
	/// </summary>
	public void SetToggleByIndex(int currentIndex)
	{
		if (currentIndex == 1)
		{
			currentIndex = 0;
		}
		else if (currentIndex == 0)
		{
			currentIndex = 1;
		}

		jobToggles[currentIndex].value = true;
	}
	
	/// <summary>
	/// Steps the effect by +1 or -1, then syncs the toggle to the new current_index.
	/// </summary>
	private void OnClickLeft(GameObject obj)
	{
		this.createEffect.MoveNext(1);

		SetToggleByIndex(createEffect.current_index);
	}

	private void OnClickRight(GameObject obj)
	{
		this.createEffect.MoveNext(-1);

		SetToggleByIndex(createEffect.current_index);
	}

	private void OnClickRandomName(GameObject obj)
	{
		RandomName();
	}

	private void RandomName()
	{
		playerNameInput.value = Util.getRandomName();
	}

	private void OnClickEnterGame(GameObject obj)
	{
		// Only an empty name is refused; a name of only spaces passes this check.
		if (playerNameInput.value == string.Empty) {
			TipsDlg.I.SetText(ConfigManager.I.GetWord(422));
			return;
		}

        // Logs an analytics event before the create request is sent.
        BralezaBI.I.Event("11_create");
		SocketMgr.I.RequestCreateChar(playerNameInput.value, create_entry);
	}
}
