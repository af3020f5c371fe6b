using System;
using System.Collections.Generic;
using System.Globalization;
using LitJson;

/// <summary>
/// Reads a JSON text as a cursor: Content reads a key of the current object, Start(key) steps
/// into a child object and End() steps back out. List(key, cb) calls cb once per element of an
/// array, with a stream in which that element is the child "0".
/// </summary>
public class JSONInStream
{
	private List<JsonData> _stack = new List<JsonData>();

	public JSONInStream(string text)
	{
		_stack.Add(JsonMapper.ToObject(text));
	}

	private JSONInStream(JsonData element)
	{
		JsonData holder = new JsonData();
		holder.SetJsonType(JsonType.Array);
		holder.Add(element);
		_stack.Add(holder);
	}

	private JsonData current
	{
		get { return _stack[_stack.Count - 1]; }
	}

	/// <summary>
	/// The value at key in the current node, or null when the key is missing. On an array node
	/// the key is the element index.
	/// </summary>
	private JsonData Get(string key)
	{
		JsonData node = current;
		if (node == null)
			return null;
		if (node.IsObject)
		{
			if (!node.ContainsKey(key))
				return null;
			return node[key];
		}
		if (node.IsArray)
		{
			int index;
			if (!int.TryParse(key, out index) || index < 0 || index >= node.Count)
				return null;
			return node[index];
		}
		return null;
	}

	/// <summary>
	/// Steps into the child at key and returns this stream, or returns null (without stepping)
	/// when there is no such child.
	/// </summary>
	public JSONInStream Start(string key)
	{
		JsonData child = Get(key);
		if (child == null)
			return null;
		_stack.Add(child);
		return this;
	}

	public JSONInStream End()
	{
		if (_stack.Count > 1)
			_stack.RemoveAt(_stack.Count - 1);
		return this;
	}

	public JSONInStream List(string key, Action<int, JSONInStream> onElement)
	{
		JsonData list = Get(key);
		if (list == null || !list.IsArray)
			return this;
		for (int i = 0; i < list.Count; i++)
		{
			onElement(i, new JSONInStream(list[i]));
		}
		return this;
	}

	/// <summary>
	/// A missing key gives the type's default value (0, false, null).
	/// </summary>
	public JSONInStream Content(string key, out int value)
	{
		value = ToInt(Get(key));
		return this;
	}

	public JSONInStream Content(string key, out float value)
	{
		value = (float)ToDouble(Get(key));
		return this;
	}

	public JSONInStream Content(string key, out bool value)
	{
		value = ToBool(Get(key));
		return this;
	}

	public JSONInStream Content(string key, out string value)
	{
		value = ToText(Get(key));
		return this;
	}

	/// <summary>
	/// A missing key leaves the value as it was.
	/// </summary>
	public JSONInStream ContentOptional(string key, ref int value)
	{
		JsonData data = Get(key);
		if (data != null)
			value = ToInt(data);
		return this;
	}

	public JSONInStream ContentOptional(string key, ref string value)
	{
		JsonData data = Get(key);
		if (data != null)
			value = ToText(data);
		return this;
	}

	private static int ToInt(JsonData data)
	{
		if (data == null)
			return 0;
		if (data.IsInt)
			return (int)data;
		if (data.IsLong)
			return (int)(long)data;
		if (data.IsDouble)
			return (int)(double)data;
		if (data.IsBoolean)
			return (bool)data ? 1 : 0;
		if (data.IsString)
		{
			double d;
			if (double.TryParse((string)data, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
				return (int)d;
		}
		return 0;
	}

	private static double ToDouble(JsonData data)
	{
		if (data == null)
			return 0;
		if (data.IsDouble)
			return (double)data;
		if (data.IsInt)
			return (int)data;
		if (data.IsLong)
			return (long)data;
		if (data.IsBoolean)
			return (bool)data ? 1 : 0;
		if (data.IsString)
		{
			double d;
			if (double.TryParse((string)data, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
				return d;
		}
		return 0;
	}

	private static bool ToBool(JsonData data)
	{
		if (data == null)
			return false;
		if (data.IsBoolean)
			return (bool)data;
		if (data.IsString)
		{
			string s = (string)data;
			return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
		}
		return ToDouble(data) != 0;
	}

	private static string ToText(JsonData data)
	{
		if (data == null)
			return null;
		if (data.IsString)
			return (string)data;
		if (data.IsObject || data.IsArray)
			return data.ToJson();
		if (data.IsDouble)
			return ((double)data).ToString(CultureInfo.InvariantCulture);
		return data.ToString();
	}
}

/// <summary>
/// Builds one JSON object: Content(key, value) sets a key, Serialize() gives the text.
/// </summary>
public class JSONOutStream
{
	private JsonData _root = new JsonData();

	public JSONOutStream()
	{
		_root.SetJsonType(JsonType.Object);
	}

	public JSONOutStream Content<T>(string key, T value)
	{
		object v = value;
		if (v == null)
			_root[key] = null;
		else if (v is string)
			_root[key] = (string)v;
		else if (v is bool)
			_root[key] = (bool)v;
		else if (v is int)
			_root[key] = (int)v;
		else if (v is long)
			_root[key] = (long)v;
		else if (v is float)
			_root[key] = (double)(float)v;
		else if (v is double)
			_root[key] = (double)v;
		else
			_root[key] = v.ToString();
		return this;
	}

	public string Serialize()
	{
		return _root.ToJson();
	}
}
