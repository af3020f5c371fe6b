using UnityEngine;
using System.Collections;

/// <summary>
/// The boot class on Global in LoginScene: loads the settings, the server list and the config,
/// sets the managers up and opens the login panel.
/// </summary>
public class GameManager : Singleton<GameManager>
{
	const string SAVE_MODE_KEY = "SaveMode";

	void Awake()
	{
		DontDestroyOnLoad(gameObject);
	}

	IEnumerator Start()
	{
		SettingData.LoadVersion();
		Application.targetFrameRate = isSaveMode() ? 30 : 60;

		if (Singleton<UIManager>.I.cachePanels == null)
			Singleton<UIManager>.I.cachePanels = new UI_Panel[0];
		Singleton<UIManager>.I.Setup();
		LoginPanel loginPanel = Singleton<UIManager>.I.CreatePanel<LoginPanel>();

		bool isLoaded = false;
		Singleton<HomePage>.I.Load(() => { isLoaded = true; });
		while (!isLoaded) yield return null;
		Singleton<HomePage>.I.LoadBroadMessage();

		yield return StartCoroutine(ConfigManager.I.LoadFromServer(loginPanel.setProgressBar));

		Singleton<SocketMgr>.I.Setup();
		Singleton<CharacterManager>.I.Setup();
		yield return StartCoroutine(Singleton<AssetBundleManager>.I.Setup(loginPanel.setProgressBar));
		Singleton<NotificationManager>.I.Setup();
		Singleton<PayMgr>.I.GameStart();

		loginPanel.setProgressBar(false, string.Empty, 1f);
		Singleton<UIManager>.I.CreatePanel<LoginPanel>().Setup();
	}

	/// <summary>
	/// Loads the event tables of the chosen server.
	/// </summary>
	public IEnumerator DownloadEvent()
	{
		bool isDone = false;
		Singleton<HomePage>.I.LoadEvent(Singleton<SaveDataManager>.I.getDefaultServerEventId(), (result) => { isDone = true; });
		while (!isDone) yield return null;
	}

	public void onLogin()
	{
		Application.targetFrameRate = isSaveMode() ? 30 : 60;
	}

	public static bool isSaveMode()
	{
		return PlayerPrefs.GetInt(SAVE_MODE_KEY, 0) != 0;
	}

	public static void setSaveMode(bool saveMode)
	{
		PlayerPrefs.SetInt(SAVE_MODE_KEY, saveMode ? 1 : 0);
		PlayerPrefs.Save();
		Application.targetFrameRate = saveMode ? 30 : 60;
	}
}
