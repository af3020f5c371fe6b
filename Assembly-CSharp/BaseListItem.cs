using UnityEngine;

/// <summary>
/// A row of an AdvenceListContent. Rows are reused, so OnSetItemData runs again with new data
/// each time the list is set; OnStopedList runs once the list has been laid out.
/// </summary>
public class BaseListItem : MonoBehaviour
{
	public virtual void OnSetItemData(int index, object obj)
	{
	}

	public virtual void OnStopedList()
	{
	}
}
