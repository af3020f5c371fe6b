using System;
using System.IO;
using CodeStage.AntiCheat.ObscuredTypes;
using UnityEngine;
using Xunit;

namespace Engine.Tests
{
	public class PluginTests
	{
		public PluginTests()
		{
			EngineHost.Paced = false;
			EngineHost.Reset();
		}

		[Fact]
		public void ClickOnPathReachesListenerAndScreenShowsPanel()
		{
			GameObject panel = new GameObject("LoginPanel");
			panel.AddComponent<UIPanel>();
			GameObject button = new GameObject("EnterBtn");
			button.transform.parent = new GameObject("Group").transform;
			button.transform.parent.parent = panel.transform;
			GameObject label = new GameObject("Title");
			label.transform.parent = panel.transform;
			label.AddComponent<UILabel>().text = "Welcome";
			GameObject clicked = null;
			UIEventListener.Get(button).onClick = go => clicked = go;

			StringWriter output = new StringWriter();
			TouchScreen.Execute("screen", output);
			Assert.Contains("label LoginPanel/Title: Welcome", output.ToString());
			Assert.Contains("button LoginPanel/Group/EnterBtn", output.ToString());

			Assert.True(TouchScreen.Execute("click LoginPanel/Group/EnterBtn", output));
			Assert.Same(button, clicked);

			clicked = null;
			button.SetActive(false);
			TouchScreen.Execute("click LoginPanel/Group/EnterBtn", output);
			Assert.Null(clicked);
			Assert.False(TouchScreen.Execute("quit", output));
		}

		[Fact]
		public void TweenFiresFinishedAfterItsDuration()
		{
			GameObject go = new GameObject("Fade");
			UIPanel panel = go.AddComponent<UIPanel>();
			TweenAlpha tween = TweenAlpha.Begin(go, 0.5f, 0f);
			int finished = 0;
			EventDelegate.Add(tween.onFinished, () => finished++);

			EngineHost.RunFor(0.3f);
			Assert.Equal(0, finished);
			Assert.InRange(panel.alpha, 0.1f, 0.9f);

			EngineHost.RunFor(0.3f);
			Assert.Equal(1, finished);
			Assert.Equal(0f, panel.alpha);
			Assert.False(tween.enabled);
		}

		[Fact]
		public void StateMachineEntersActionAndMovesOnItsCondition()
		{
			string resources = Path.Combine(Path.GetTempPath(), "plugin-tests-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(Path.Combine(resources, "AISystem"));
			File.WriteAllText(Path.Combine(resources, "AISystem", "test_ai.json"), @"{
				""$type"": ""StateMachine.StateMachine"",
				""start"": ""Idle"",
				""parameters"": { ""go"": false },
				""states"": [
					{ ""name"": ""Idle"", ""actions"": [ { ""type"": ""Engine.Tests.CountEnter"", ""amount"": 2 } ],
					  ""transitions"": [ { ""to"": ""Run"", ""conditions"": [ { ""type"": ""Engine.Tests.IsSet"", ""flag"": ""$go"" } ] } ] },
					{ ""name"": ""Run"", ""actions"": [ { ""type"": ""Engine.Tests.CountEnter"", ""amount"": 10 } ] }
				]
			}");
			string oldResources = EngineHost.ResourcesPath;
			EngineHost.ResourcesPath = resources;
			StateMachine.StateMachine sm = Resources.Load("AISystem/test_ai") as StateMachine.StateMachine;
			EngineHost.ResourcesPath = oldResources;
			Directory.Delete(resources, true);
			GameObject owner = new GameObject("Monster");
			StateMachine.StateMachineBehaviour fsm = owner.AddComponent<StateMachine.StateMachineBehaviour>();
			fsm.SetStateMachine(sm);
			CountEnter.total = 0;

			EngineHost.RunFor(0.1f);
			Assert.Equal("Idle", fsm.currentState.Name);
			Assert.Equal(2, CountEnter.total);
			Assert.Same(owner, CountEnter.lastOwner);

			fsm.SetParameter("go", true);
			EngineHost.RunFor(0.1f);
			Assert.Same(fsm.FindStateId("Run"), fsm.currentState);
			Assert.Equal(12, CountEnter.total);
		}

		[Fact]
		public void ObscuredValuesGiveBackWhatTheyWereGiven()
		{
			ObscuredInt i = 123456;
			ObscuredInt negative = -7;
			ObscuredBool b = true;
			Assert.Equal(123456, (int)i);
			Assert.Equal(-7, (int)negative);
			Assert.Equal(123449, i + negative);
			Assert.True(b);
			Assert.False(new ObscuredBool());
		}
	}

	public class CountEnter : StateMachine.StateAction
	{
		public static int total;
		public static GameObject lastOwner;

		[StateMachine.RequiredField(StateMachine.DefaultReference.Owner)]
		public StateMachine.ObjectParameter gameObject;
		public StateMachine.IntParameter amount;

		public override void OnEnter()
		{
			total += amount;
			lastOwner = (GameObject)gameObject.Value;
			Finish();
		}
	}

	public class IsSet : StateMachine.StateCondition
	{
		public StateMachine.BoolParameter flag;

		public override bool Validate()
		{
			return flag;
		}
	}
}
