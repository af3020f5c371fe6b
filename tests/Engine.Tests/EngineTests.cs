// The engine stand-in's behaviour that the game depends on: coroutine waits on the virtual clock, blank UI
// prefabs for the missing art, and level loads that keep DontDestroyOnLoad objects.
using System.Collections;
using UnityEngine;
using Xunit;

namespace Engine.Tests
{
	public class ProbeWidget : MonoBehaviour
	{
		public float resumedAt = -1f;

		public IEnumerator WaitSeconds(float seconds)
		{
			yield return new WaitForSeconds(seconds);
			resumedAt = Time.time;
		}

		public IEnumerator WaitFor(AsyncOperation op)
		{
			yield return op;
			resumedAt = Time.time;
		}
	}

	public class ProbePanel : MonoBehaviour
	{
		public ProbeWidget Title;
		public GameObject Body;
		[HideInInspector]
		public GameObject later;
		public bool awoken;

		void Awake()
		{
			awoken = true;
		}
	}

	public class EngineTests
	{
		public EngineTests()
		{
			EngineHost.Reset();
			EngineHost.Paced = false;
		}

		[Fact]
		public void WaitForSecondsResumesAfterThatManySecondsOfFrames()
		{
			ProbeWidget w = new GameObject("w").AddComponent<ProbeWidget>();
			w.StartCoroutine(w.WaitSeconds(1f));
			EngineHost.RunFor(0.9f);
			Assert.Equal(-1f, w.resumedAt);
			EngineHost.RunFor(0.2f);
			Assert.InRange(w.resumedAt, 1f, 1f + EngineHost.FrameTime * 1.5f);
		}

		[Fact]
		public void InstantiatedBlankPanelHasItsComponentWithWidgetFieldsFilled()
		{
			Object prefab = Resources.Load("GUI/Panels/ProbePanel");
			GameObject go = (GameObject)Object.Instantiate(prefab);
			ProbePanel panel = go.GetComponent<ProbePanel>();

			Assert.True(panel.awoken);
			Assert.Same(go.transform.FindChild("Title"), panel.Title.transform);
			Assert.Same(go.transform, panel.Body.transform.parent);
			Assert.Null(panel.later);
			BoxCollider button = go.transform.FindChild("Group/Button").GetComponent<BoxCollider>();
			Assert.Same(go.transform, button.transform.parent.parent);
			Assert.Null(go.transform.FindChild("Group/Button").GetComponent<ProbeWidget>());
		}

		[Fact]
		public void LoadLevelAsyncKeepsDontDestroyOnLoadObjects()
		{
			GameObject kept = new GameObject("Global");
			Object.DontDestroyOnLoad(kept);
			ProbeWidget waiter = kept.AddComponent<ProbeWidget>();
			GameObject old = new GameObject("Old");
			string loaded = null;
			EngineHost.SceneLoaded += name =>
			{
				loaded = name;
				new GameObject("Func");
			};

			AsyncOperation op = Application.LoadLevelAsync("TownScene");
			waiter.StartCoroutine(waiter.WaitFor(op));
			Assert.True(EngineHost.RunUntil(() => waiter.resumedAt >= 0f, 1f));

			Assert.Equal("TownScene", loaded);
			Assert.True(old == null);
			Assert.True(kept != null);
			Assert.NotNull(GameObject.Find("Func"));
		}
	}
}
