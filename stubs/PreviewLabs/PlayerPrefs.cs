// Stand-in for the PreviewLabs file-backed PlayerPrefs script: int values kept in memory, read from
// one file on first use and written back by Flush, by a set that saves at once, and by DeleteAll.
// File lines: key and value, tab-separated.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace PreviewLabs
{
	public static class PlayerPrefs
	{
		private static readonly string filePath = Path.Combine(AppContext.BaseDirectory, "data", "playerprefs.txt");

		private static Dictionary<string, int> table;

		private static Dictionary<string, int> Table
		{
			get
			{
				if (table == null)
				{
					table = Load();
				}
				return table;
			}
		}

		public static bool HasKey(string key)
		{
			return Table.ContainsKey(key);
		}

		public static void DeleteKey(string key)
		{
			Table.Remove(key);
		}

		public static void DeleteAll()
		{
			Table.Clear();
			Flush();
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			int value;
			return Table.TryGetValue(key, out value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			SetInt(key, value, false);
		}

		public static void SetInt(string key, int value, bool saveNow)
		{
			Table[key] = value;
			if (saveNow)
			{
				Flush();
			}
		}

		private static void Flush()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, int> pair in Table)
			{
				text.Append(pair.Key).Append('\t').Append(pair.Value.ToString(CultureInfo.InvariantCulture)).Append('\n');
			}
			Directory.CreateDirectory(Path.GetDirectoryName(filePath));
			File.WriteAllText(filePath, text.ToString());
		}

		private static Dictionary<string, int> Load()
		{
			Dictionary<string, int> loaded = new Dictionary<string, int>();
			if (!File.Exists(filePath))
			{
				return loaded;
			}
			foreach (string line in File.ReadAllLines(filePath))
			{
				if (line.Length == 0)
				{
					continue;
				}
				string[] parts = line.Split('\t');
				loaded[parts[0]] = int.Parse(parts[1], CultureInfo.InvariantCulture);
			}
			return loaded;
		}
	}
}
