// Game server stand-in: reads the game's own table files (Resources/**/Table_*.json) for the few values an answer needs.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace GameServer
{
	/// <summary>
	/// A table is a JSON file {"index": {field: value, ...}, ...} named after its class
	/// (Table_ITEM_INFO.json), anywhere under the engine stand-in's Resources folder. A table or
	/// row that is not shipped gives the caller's fallback.
	/// </summary>
	public class Tables
	{
		readonly Dictionary<string, JObject> m_tables = new Dictionary<string, JObject>();

		public string Root;

		public JObject Get(string table)
		{
			JObject rows;
			if (m_tables.TryGetValue(table, out rows))
				return rows;
			rows = Load(table);
			m_tables[table] = rows;
			return rows;
		}

		/// <summary>
		/// Puts rows in place of a table's file (a host that seeds its own data).
		/// </summary>
		public void Set(string table, JObject rows)
		{
			m_tables[table] = rows;
		}

		public JObject Row(string table, long index)
		{
			JObject rows = Get(table);
			if (rows == null)
				return null;
			return rows[index.ToString()] as JObject;
		}

		public int GetInt(string table, long index, string field, int fallback)
		{
			JObject row = Row(table, index);
			if (row == null)
				return fallback;
			JToken value = row[field];
			if (value == null)
				return fallback;
			if (value.Type == JTokenType.Integer || value.Type == JTokenType.Float)
				return (int)value.Value<double>();
			if (value.Type == JTokenType.Boolean)
				return value.Value<bool>() ? 1 : 0;
			int parsed;
			if (value.Type == JTokenType.String && int.TryParse(value.Value<string>(), out parsed))
				return parsed;
			return fallback;
		}

		/// <summary>
		/// The index a Table_Code field names ({"table": ..., "index": n}), or a plain number.
		/// </summary>
		public static int CodeIndex(JToken value)
		{
			if (value == null)
				return 0;
			if (value.Type == JTokenType.Integer)
				return value.Value<int>();
			JObject code = value as JObject;
			if (code != null && code["index"] != null && code["index"].Type == JTokenType.Integer)
				return code["index"].Value<int>();
			return 0;
		}

		/// <summary>
		/// An enum field, written as its name or its number.
		/// </summary>
		public static T EnumOf<T>(JToken value, T fallback) where T : struct
		{
			if (value == null)
				return fallback;
			if (value.Type == JTokenType.Integer)
				return (T)Enum.ToObject(typeof(T), value.Value<int>());
			T parsed;
			if (value.Type == JTokenType.String && Enum.TryParse(value.Value<string>(), true, out parsed))
				return parsed;
			return fallback;
		}

		static int IntOf(JToken value, int fallback)
		{
			if (value == null)
				return fallback;
			if (value.Type == JTokenType.Integer || value.Type == JTokenType.Float)
				return (int)value.Value<double>();
			return fallback;
		}

		/// <summary>
		/// The chapters of an episode (Table_MAP_EPISODE chapter_Group): chapter index and its
		/// action point cost, in table order. Empty when the table isn't shipped.
		/// </summary>
		public List<KeyValuePair<int, int>> EpisodeChapters(int episode)
		{
			List<KeyValuePair<int, int>> list = new List<KeyValuePair<int, int>>();
			JObject row = Row("Table_MAP_EPISODE", episode);
			JArray group = row == null ? null : row["chapter_Group"] as JArray;
			if (group == null)
				return list;
			foreach (JToken entry in group)
			{
				int chapter = CodeIndex(entry["chapter_Codename"]);
				if (chapter != 0)
					list.Add(new KeyValuePair<int, int>(chapter, IntOf(entry["action_Point_Cost"], 0)));
			}
			return list;
		}

		JObject Load(string table)
		{
			string root = Root ?? UnityEngine.Resources.HostRootFolder;
			try
			{
				if (string.IsNullOrEmpty(root) || !Directory.Exists(root))
					return null;
				foreach (string file in Directory.EnumerateFiles(root, table + ".json", SearchOption.AllDirectories))
					return JObject.Parse(File.ReadAllText(file));
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(string.Format("GameServer: can't read table {0}: {1}", table, e.Message));
			}
			return null;
		}
	}
}
