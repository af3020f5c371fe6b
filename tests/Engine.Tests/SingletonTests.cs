// The game's Singleton<T> (Assembly-CSharp/Singleton.cs, compiled in) on the engine stand-in: it finds its manager
// on "Global", and a destroyed manager compares equal to null, so the next .I makes it again.
using UnityEngine;
using Xunit;

namespace Engine.Tests
{
	public class TestManager : Singleton<TestManager>
	{
	}

	public class SingletonTests
	{
		[Fact]
		public void DestroyedManagerIsMadeAgainOnGlobal()
		{
			EngineHost.Reset();
			EngineHost.Paced = false;
			Assert.Null(TestManager.I);

			GameObject global = new GameObject("Global");
			TestManager first = TestManager.I;
			Assert.Same(global, first.gameObject);
			Assert.Same(first, TestManager.I);

			UnityEngine.Object.Destroy(first);
			EngineHost.Frame();

			TestManager second = TestManager.I;
			Assert.NotSame(first, second);
			Assert.Same(global, second.gameObject);
		}
	}
}
