// Part of the stand-in for the game's server: fills the project's own classes (Cfg table rows, Net messages)
// from the readable data files, member by member, by the names those classes declare.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using LitJson;

namespace StandInServer
{
	public static class JsonFill
	{
		public static object Create(Type type, JsonData data)
		{
			if (data == null)
			{
				return null;
			}
			if (type.IsEnum)
			{
				if (data.IsString)
				{
					return Enum.Parse(type, (string)data, true);
				}
				return Enum.ToObject(type, ToLong(data));
			}
			if (type == typeof(string))
			{
				return data.IsString ? (string)data : data.ToJson();
			}
			if (type.IsPrimitive || type == typeof(decimal))
			{
				if (type == typeof(bool))
				{
					return data.IsBoolean ? (bool)data : ToLong(data) != 0;
				}
				if (type == typeof(float) || type == typeof(double))
				{
					double d = data.IsDouble ? (double)data : ToLong(data);
					return Convert.ChangeType(d, type, CultureInfo.InvariantCulture);
				}
				return Convert.ChangeType(ToLong(data), type, CultureInfo.InvariantCulture);
			}
			if (data.IsArray && IsList(type))
			{
				IList list = (IList)Activator.CreateInstance(type);
				AddAll(list, ListElement(type), data);
				return list;
			}
			object obj = Activator.CreateInstance(type);
			Fill(obj, data);
			return obj;
		}

		public static T Create<T>(JsonData data)
		{
			return (T)Create(typeof(T), data);
		}

		/// <summary>Sets each member named in the JSON object; a list member that has no setter is added to.</summary>
		public static void Fill(object target, JsonData data)
		{
			if (data == null || !data.IsObject)
			{
				return;
			}
			Type type = target.GetType();
			foreach (string key in data.Keys)
			{
				JsonData value = data[key];
				PropertyInfo prop = type.GetProperty(key, BindingFlags.Public | BindingFlags.Instance);
				if (prop != null && prop.GetIndexParameters().Length == 0)
				{
					if (IsList(prop.PropertyType) && !prop.CanWrite)
					{
						IList list = (IList)prop.GetValue(target, null);
						list.Clear();
						AddAll(list, ListElement(prop.PropertyType), value);
					}
					else if (prop.CanWrite)
					{
						prop.SetValue(target, Create(prop.PropertyType, value), null);
					}
					continue;
				}
				FieldInfo field = type.GetField(key, BindingFlags.Public | BindingFlags.Instance);
				if (field != null)
				{
					field.SetValue(target, Create(field.FieldType, value));
					continue;
				}
				Console.Error.WriteLine("[data] " + type.Name + " has no member " + key);
			}
		}

		static void AddAll(IList list, Type element, JsonData data)
		{
			if (data == null || !data.IsArray)
			{
				return;
			}
			for (int i = 0; i < data.Count; i++)
			{
				list.Add(Create(element, data[i]));
			}
		}

		static bool IsList(Type type)
		{
			return type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);
		}

		static Type ListElement(Type type)
		{
			return type.GetGenericArguments()[0];
		}

		static long ToLong(JsonData data)
		{
			if (data.IsInt)
			{
				return (int)data;
			}
			if (data.IsLong)
			{
				return (long)data;
			}
			if (data.IsDouble)
			{
				return (long)(double)data;
			}
			if (data.IsBoolean)
			{
				return (bool)data ? 1 : 0;
			}
			return long.Parse((string)data, CultureInfo.InvariantCulture);
		}
	}
}
