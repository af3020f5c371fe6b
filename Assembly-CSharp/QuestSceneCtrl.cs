using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The quest map in QuestScene (Scene/Login_dibiao/QuestCtrl): one child per area, named after
/// the area entry ("Area" + entry), with "Dot" (a star box to pick up) and "Explore" (the area
/// sends heroes exploring; a click on it opens ExplorePanel with the area's slot) marks. The
/// camera turns to the last area shown.
/// </summary>
public class QuestSceneCtrl : MonoBehaviour
{
	public GameObject CameraObj;
	private bool isNormal = true;
	private List<Cfg.Area> shownAreas = new List<Cfg.Area>();

	Transform GetAreaObj(int areaEntry)
	{
		return transform.FindChild("Area" + areaEntry);
	}

	Cfg.QuestCategory CurrentCategory()
	{
		return isNormal ? Cfg.QuestCategory.QuestCategory_Normal : Cfg.QuestCategory.QuestCategory_Hard;
	}

	/// <summary>
	/// true for the normal quests, false for the elite ones.
	/// </summary>
	public void ChangeQuestType(bool _isNormal)
	{
		isNormal = _isNormal;
	}

	public void HideAllArea()
	{
		foreach (Transform child in transform)
		{
			child.gameObject.SetActive(false);
		}
		shownAreas.Clear();
	}

	public void UpdateAreaData(Cfg.Area cfg)
	{
		Transform areaObj = GetAreaObj(cfg.entry);
		areaObj.gameObject.SetActive(true);
		shownAreas.Add(cfg);
		UpdateAreaMarks(cfg, areaObj);
	}

	void UpdateAreaMarks(Cfg.Area cfg, Transform areaObj)
	{
		areaObj.FindChild("Dot").gameObject.SetActive(QuestFunc.I.AreaPickDot(cfg, CurrentCategory()));
		GameObject explore = areaObj.FindChild("Explore").gameObject;
		explore.SetActive(cfg.koDayMaxTimes > 0);
		GUIDataHolder.setData(explore, cfg.entry);
		UIEventListener.Get(explore).onClick = OnClickExplore;
	}

	void OnClickExplore(GameObject obj)
	{
		int areaEntry = (int)GUIDataHolder.getData(obj);
		Singleton<UIManager>.I.CreatePanel<ExplorePanel>().UpdateData(Singleton<PlayerModel>.I.GetKeepOnlineSlot(areaEntry), areaEntry);
	}

	/// <summary>
	/// 刷新星星领取情况
	/// </summary>
	public void UpdateDot()
	{
		foreach (Cfg.Area cfg in shownAreas)
		{
			GetAreaObj(cfg.entry).FindChild("Dot").gameObject.SetActive(QuestFunc.I.AreaPickDot(cfg, CurrentCategory()));
		}
	}

	/// <summary>
	/// 刷新探索情况
	/// </summary>
	public void UpdateExploreByUnitData()
	{
		foreach (Cfg.Area cfg in shownAreas)
		{
			GetAreaObj(cfg.entry).FindChild("Explore").gameObject.SetActive(cfg.koDayMaxTimes > 0);
		}
	}

	/// <summary>
	/// Turns the camera to the newest area shown. RotAreaSceneVal keeps the angle; a value out of
	/// range (999) means it has to be taken afresh.
	/// </summary>
	public void SetNewPos()
	{
		if (shownAreas.Count == 0)
			return;
		Transform areaObj = GetAreaObj(shownAreas[shownAreas.Count - 1].entry);
		Vector3 dir = areaObj.position - transform.position;
		float angle = Mathf.Atan2(dir.x, dir.z) * Mathf.Rad2Deg;
		Singleton<PlayerModel>.I.RotAreaSceneVal = angle;
		if (CameraObj != null)
		{
			CameraObj.transform.rotation = Quaternion.Euler(CameraObj.transform.eulerAngles.x, angle, 0f);
		}
	}
}
