// Part of the stand-in for the game's server: the config file it serves (config.<md5>.raw), built at start from a
// readable table file with the project's own Cfg classes and config_proto_serializer_0, in ConfigManager's layout.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;
using LitJson;

namespace StandInServer
{
	public class ConfigTables
	{
		readonly Dictionary<Type, List<Cfg.IExtensible>> rows = new Dictionary<Type, List<Cfg.IExtensible>>();
		readonly List<Type> order = new List<Type>();

		/// <summary>The file as ConfigManager.LoadConfig reads it (before compression).</summary>
		public byte[] Raw { get; private set; }
		/// <summary>The zlib stream served as config.&lt;md5&gt;.raw.</summary>
		public byte[] Compressed { get; private set; }
		/// <summary>Lower-case hex MD5 of Raw: what ConfigManager.copyFromWeb compares with RC4.ComputeHash.</summary>
		public string Md5 { get; private set; }

		/// <summary>tables.json and each tables.&lt;area&gt;.json beside it: { "Cfg.Word": [ {"entry":1, "CN":"…", …}, … ], … }
		/// — member names as the Cfg classes declare them; the rows of one table from several files are joined.</summary>
		public static ConfigTables Load(string path)
		{
			ConfigTables tables = new ConfigTables();
			string[] files = Directory.GetFiles(Path.GetDirectoryName(path), "tables*.json");
			Array.Sort(files, StringComparer.Ordinal);
			foreach (string file in files)
			{
				tables.Add(JsonMapper.ToObject(File.ReadAllText(file)));
			}
			tables.Build();
			return tables;
		}

		void Add(JsonData json)
		{
			foreach (string typeName in json.Keys)
			{
				Type type = Type.GetType(typeName + ",config-proto");
				if (type == null)
				{
					throw new InvalidDataException("no table class " + typeName + " in config-proto");
				}
				List<Cfg.IExtensible> list = new List<Cfg.IExtensible>();
				JsonData data = json[typeName];
				for (int i = 0; i < data.Count; i++)
				{
					Cfg.IExtensible row = (Cfg.IExtensible)JsonFill.Create(type, data[i]);
					EmptyTexts(row);
					list.Add(row);
				}
				if (rows.ContainsKey(type))
				{
					rows[type].AddRange(list);
				}
				else
				{
					rows[type] = list;
					order.Add(type);
				}
			}
		}

		/// <summary>Text members a row leaves out are empty texts (the tables declare them required, so they can't be absent);
		/// a left-out zh_tw_X text is the row's X text, as the client shows it under a zh-TW language.</summary>
		static void EmptyTexts(object row)
		{
			foreach (System.Reflection.PropertyInfo prop in row.GetType().GetProperties())
			{
				if (prop.PropertyType == typeof(string) && prop.CanWrite && prop.GetIndexParameters().Length == 0 && prop.GetValue(row, null) == null)
				{
					System.Reflection.PropertyInfo plain = prop.Name.StartsWith("zh_tw_") ? row.GetType().GetProperty(prop.Name.Substring(6)) : null;
					object text = plain == null ? null : plain.GetValue(row, null);
					prop.SetValue(row, text ?? string.Empty, null);
				}
			}
		}

		void Build()
		{
			ProtoBuf.Meta.TypeModel model = new config_proto_serializer_0();
			MemoryStream file = new MemoryStream();
			BinaryWriter bw = new BinaryWriter(file);
			bw.Write(order.Count);
			foreach (Type type in order)
			{
				MemoryStream block = new MemoryStream();
				BinaryWriter blockWriter = new BinaryWriter(block);
				blockWriter.Write(type.FullName);
				blockWriter.Write((uint)rows[type].Count);
				foreach (Cfg.IExtensible row in rows[type])
				{
					MemoryStream one = new MemoryStream();
					try
					{
						model.Serialize(one, row);
					}
					catch (Exception e)
					{
						throw new InvalidDataException(type.FullName + " row " + row.getEntry() + ": " + e.Message, e);
					}
					blockWriter.Write((int)one.Length);
					blockWriter.Write(one.ToArray());
				}
				blockWriter.Flush();
				bw.Write((int)block.Length);
				bw.Write(block.ToArray());
			}
			bw.Flush();
			Raw = file.ToArray();
			Md5 = Md5Hex(Raw);

			MemoryStream packed = new MemoryStream();
			using (DeflaterOutputStream zip = new DeflaterOutputStream(packed))
			{
				zip.IsStreamOwner = false;
				zip.Write(Raw, 0, Raw.Length);
			}
			Compressed = packed.ToArray();
		}

		public T Get<T>(int entry) where T : Cfg.IExtensible
		{
			List<Cfg.IExtensible> list;
			if (rows.TryGetValue(typeof(T), out list))
			{
				foreach (Cfg.IExtensible row in list)
				{
					if (row.getEntry() == entry)
					{
						return (T)row;
					}
				}
			}
			return null;
		}

		public List<T> GetList<T>() where T : Cfg.IExtensible
		{
			List<T> result = new List<T>();
			List<Cfg.IExtensible> list;
			if (rows.TryGetValue(typeof(T), out list))
			{
				foreach (Cfg.IExtensible row in list)
				{
					result.Add((T)row);
				}
			}
			return result;
		}

		public int RowCount(Type type)
		{
			List<Cfg.IExtensible> list;
			return rows.TryGetValue(type, out list) ? list.Count : 0;
		}

		public static string Md5Hex(byte[] bytes)
		{
			StringBuilder sb = new StringBuilder();
			foreach (byte b in MD5.HashData(bytes))
			{
				sb.Append(b.ToString("x2"));
			}
			return sb.ToString();
		}
	}
}
