// Stand-in for the engine's coroutine scheduler and its yield instructions: yield null (next frame),
// WaitForSeconds (scaled time), WaitForEndOfFrame, a nested IEnumerator (run in place), a Coroutine (wait for
// its end), AsyncOperation and WWW (wait for isDone). A coroutine stops with its object's deactivation or end.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public partial class AsyncOperation : YieldInstruction
	{
		internal bool done;

		public virtual bool isDone { get { return done; } }
	}

	public sealed partial class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal string methodName;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal object waitingFor;
		internal float resumeTime;
		internal int steppedFrame = -1;
		internal bool finished;

		internal Coroutine()
		{
		}
	}

	internal static class Coroutines
	{
		static readonly List<Coroutine> running = new List<Coroutine>();

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null)
				throw new NullReferenceException("routine is null");
			if (owner.destroyed || !owner.owner.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine();
			co.owner = owner;
			co.routine = routine;
			co.methodName = methodName;
			co.stack.Push(routine);
			running.Add(co);
			Step(co);
			return co;
		}

		// Runs the coroutine up to its next yield that waits.
		static void Step(Coroutine co)
		{
			co.steppedFrame = Time.frames;
			co.waitingFor = null;
			while (!co.finished)
			{
				IEnumerator top = co.stack.Peek();
				bool moved;
				try
				{
					moved = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					co.finished = true;
					break;
				}
				if (co.finished)
					break;
				if (!moved)
				{
					co.stack.Pop();
					if (co.stack.Count == 0)
						co.finished = true;
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator)
				{
					co.stack.Push((IEnumerator)y);
					continue;
				}
				co.waitingFor = y;
				if (y is WaitForSeconds)
					co.resumeTime = Time.timeNow + ((WaitForSeconds)y).seconds;
				return;
			}
			running.Remove(co);
		}

		static bool Ready(Coroutine co, bool endOfFrame)
		{
			object w = co.waitingFor;
			if (w is WaitForEndOfFrame)
				return endOfFrame;
			if (endOfFrame || co.steppedFrame == Time.frames)
				return false;
			if (w is WaitForSeconds)
				return Time.timeNow >= co.resumeTime;
			if (w is Coroutine)
				return ((Coroutine)w).finished;
			if (w is AsyncOperation)
				return ((AsyncOperation)w).isDone;
			if (w is WWW)
				return ((WWW)w).isDone;
			return true;
		}

		// Resumes every waiting coroutine whose wait is over: after Update, or at the end of the frame.
		internal static void Resume(bool endOfFrame)
		{
			foreach (Coroutine co in running.ToArray())
			{
				if (co.finished)
					continue;
				if (co.owner.destroyed || !co.owner.owner.activeInHierarchy)
				{
					co.finished = true;
					running.Remove(co);
					continue;
				}
				if (Ready(co, endOfFrame))
					Step(co);
			}
		}

		internal static void Stop(MonoBehaviour owner, Predicate<Coroutine> match)
		{
			foreach (Coroutine co in running.ToArray())
			{
				if (co.owner == (object)owner && match(co))
				{
					co.finished = true;
					running.Remove(co);
				}
			}
		}

		internal static void Clear()
		{
			foreach (Coroutine co in running)
				co.finished = true;
			running.Clear();
		}
	}
}
