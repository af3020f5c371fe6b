using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A list that reuses its rows: setData shows one row per element, cloning itemPrefab (a
/// prefab carrying a BaseListItem) only when there are more elements than rows so far; rows
/// beyond the data are hidden. The rows sit under this object, laid out by its UIGrid.
/// </summary>
public class AdvenceListContent : MonoBehaviour
{
	public GameObject itemPrefab;
	private List<BaseListItem> items = new List<BaseListItem>();

	public void setData(IList datas)
	{
		int count = datas == null ? 0 : datas.Count;
		while (items.Count < count)
		{
			GameObject obj = CommonFunc.I.CreateNewObject(itemPrefab, transform);
			obj.name = items.Count.ToString();
			items.Add(obj.GetComponent<BaseListItem>());
		}

		for (int i = 0; i < items.Count; i++)
		{
			if (items[i] == null)
				continue;
			bool used = i < count;
			items[i].gameObject.SetActive(used);
			if (used)
				items[i].OnSetItemData(i, datas[i]);
		}

		UIGrid grid = GetComponent<UIGrid>();
		if (grid != null)
			grid.repositionNow = true;

		for (int i = 0; i < count; i++)
		{
			if (items[i] != null)
				items[i].OnStopedList();
		}
	}
}
