// Eleven files of 011 write LiteList<> without a using for its namespace: one global using
// here serves them all.
global using System.Collections.LiteCollections;
using System.Collections.Generic;

namespace System.Collections.LiteCollections
{
	/// <summary>
	/// The game's own list type: a List with the same members, kept under its own name because
	/// the config tables and models are typed with it.
	/// </summary>
	public class LiteList<T> : List<T>
	{
	}

	/// <summary>
	/// The game's own map type: a Dictionary with the same members.
	/// </summary>
	public class LiteMap<K, V> : Dictionary<K, V>
	{
	}

	public static class LiteMapExtension
	{
		/// <summary>
		/// The form with both type arguments written out, as ConfigManager calls it:
		/// map.ContainsKey&lt;Type, ArrayList&gt;(key).
		/// </summary>
		public static bool ContainsKey<K, V>(this LiteMap<K, V> map, K key)
		{
			return map.ContainsKey(key);
		}
	}
}
