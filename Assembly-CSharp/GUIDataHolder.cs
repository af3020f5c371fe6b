using UnityEngine;

/// <summary>
/// Container that holds GUI data. Let you pass various kind of data for GUI state change.
/// </summary>
public class GUIDataHolder : MonoBehaviour
{
	/// <summary>
	/// Store data to GameObject
	/// </summary>
	public static void setData(GameObject go, System.Object data)
	{
		var dataHolder = getDataHolder(go);
		dataHolder._data = data;
	}
	
	/// <summary>
	/// Retrieve data from GameObject
	/// </summary>
	public static System.Object getData(GameObject go)
	{
		var dataHolder = getDataHolder(go);
		return dataHolder._data;
	}

	/// <summary>
	/// Internal routine
	/// </summary>
	static GUIDataHolder getDataHolder(GameObject go)
	{
		// Adds a holder on first use, so getData on a fresh object returns null instead of
		// failing.
		var dataHolder = go.GetComponent<GUIDataHolder>();
		if (dataHolder == null)
		{
			dataHolder = go.AddComponent<GUIDataHolder>();
		}
		return dataHolder;
	}
	
	System.Object _data;
}
