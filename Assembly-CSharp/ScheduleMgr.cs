using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Calls a callback once after a delay in game seconds. schedule returns the id that cancel
/// takes and that the callback is given.
/// </summary>
public class ScheduleMgr : Singleton<ScheduleMgr>
{
	private class Entry
	{
		public int id;
		public float time;
		public Action<int> callback;
	}

	private int lastId = 0;
	private List<Entry> entries = new List<Entry>();

	public int schedule(float delay, Action<int> callback)
	{
		Entry entry = new Entry();
		entry.id = ++lastId;
		entry.time = Time.time + delay;
		entry.callback = callback;
		entries.Add(entry);
		return entry.id;
	}

	public void cancel(int id)
	{
		entries.RemoveAll(e => e.id == id);
	}

	public void cancelAll()
	{
		entries.Clear();
	}

	/// <summary>
	/// Due entries are taken out before their callbacks run, so a callback may schedule or cancel
	/// freely.
	/// </summary>
	void Update()
	{
		if (entries.Count == 0)
			return;
		float now = Time.time;
		List<Entry> due = entries.FindAll(e => e.time <= now);
		if (due.Count == 0)
			return;
		entries.RemoveAll(e => e.time <= now);
		foreach (Entry entry in due)
		{
			if (entry.callback != null)
				entry.callback(entry.id);
		}
	}
}
