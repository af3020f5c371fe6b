using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Fetches one web page through WWW (a GET, or a POST of the form when one is given) on a coroutine
/// of its own object, hands the text to the callback (an empty text when the request failed) and then
/// removes the object.
/// </summary>
public class WebPageDownLoad : MonoBehaviour
{
	private string url;
	private Action<string> onText;
	private WWWForm form;

	public static void Begin(string url, Action<string> onText, WWWForm form = null)
	{
		GameObject go = new GameObject("WebPageDownLoad");
		DontDestroyOnLoad(go);
		WebPageDownLoad loader = go.AddComponent<WebPageDownLoad>();
		loader.url = url;
		loader.onText = onText;
		loader.form = form;
		loader.StartCoroutine(loader.DownLoad());
	}

	IEnumerator DownLoad()
	{
		WWW www = form == null ? new WWW(url) : new WWW(url, form);
		yield return www;

		while (!www.isDone)
		{
			yield return null;
		}

		string text = string.Empty;
		if (string.IsNullOrEmpty(www.error))
		{
			text = www.text;
		}
		www.Dispose();
		Destroy(gameObject);

		if (onText != null)
		{
			onText(text);
		}
	}
}
