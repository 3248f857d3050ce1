// Stand-in for the PreviewLabs file-backed PlayerPrefs script: values kept in memory, read from one
// file on first use and written back by Flush, by a set that saves at once, and by DeleteAll.
// File lines: key, type (i, f, s, b) and value, tab-separated, with \ tab and line breaks escaped.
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

		private static Dictionary<string, object> table;

		private static Dictionary<string, object> Table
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
			return (int)Get(key, defaultValue);
		}

		public static void SetInt(string key, int value)
		{
			SetInt(key, value, false);
		}

		public static void SetInt(string key, int value, bool saveNow)
		{
			Set(key, value, saveNow);
		}

		public static float GetFloat(string key)
		{
			return GetFloat(key, 0f);
		}

		public static float GetFloat(string key, float defaultValue)
		{
			return (float)Get(key, defaultValue);
		}

		public static void SetFloat(string key, float value)
		{
			SetFloat(key, value, false);
		}

		public static void SetFloat(string key, float value, bool saveNow)
		{
			Set(key, value, saveNow);
		}

		public static string GetString(string key)
		{
			return GetString(key, "");
		}

		public static string GetString(string key, string defaultValue)
		{
			return (string)Get(key, defaultValue);
		}

		public static void SetString(string key, string value)
		{
			SetString(key, value, false);
		}

		public static void SetString(string key, string value, bool saveNow)
		{
			Set(key, value, saveNow);
		}

		public static bool GetBool(string key)
		{
			return GetBool(key, false);
		}

		public static bool GetBool(string key, bool defaultValue)
		{
			return (bool)Get(key, defaultValue);
		}

		public static void SetBool(string key, bool value)
		{
			SetBool(key, value, false);
		}

		public static void SetBool(string key, bool value, bool saveNow)
		{
			Set(key, value, saveNow);
		}

		public static void Flush()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, object> pair in Table)
			{
				text.Append(Escape(pair.Key)).Append('\t');
				object value = pair.Value;
				if (value is int)
				{
					text.Append("i\t").Append(((int)value).ToString(CultureInfo.InvariantCulture));
				}
				else if (value is float)
				{
					text.Append("f\t").Append(((float)value).ToString("R", CultureInfo.InvariantCulture));
				}
				else if (value is bool)
				{
					text.Append("b\t").Append((bool)value ? "1" : "0");
				}
				else
				{
					text.Append("s\t").Append(Escape((string)value));
				}
				text.Append('\n');
			}
			Directory.CreateDirectory(Path.GetDirectoryName(filePath));
			File.WriteAllText(filePath, text.ToString());
		}

		private static object Get(string key, object defaultValue)
		{
			object value;
			return Table.TryGetValue(key, out value) ? value : defaultValue;
		}

		private static void Set(string key, object value, bool saveNow)
		{
			Table[key] = value;
			if (saveNow)
			{
				Flush();
			}
		}

		private static Dictionary<string, object> Load()
		{
			Dictionary<string, object> loaded = new Dictionary<string, object>();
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
				string key = Unescape(parts[0]);
				switch (parts[1])
				{
					case "i":
						loaded[key] = int.Parse(parts[2], CultureInfo.InvariantCulture);
						break;
					case "f":
						loaded[key] = float.Parse(parts[2], CultureInfo.InvariantCulture);
						break;
					case "b":
						loaded[key] = parts[2] == "1";
						break;
					default:
						loaded[key] = Unescape(parts[2]);
						break;
				}
			}
			return loaded;
		}

		private static string Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		private static string Unescape(string s)
		{
			StringBuilder result = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					i++;
					result.Append(s[i] == 't' ? '\t' : s[i] == 'n' ? '\n' : s[i] == 'r' ? '\r' : s[i]);
				}
				else
				{
					result.Append(s[i]);
				}
			}
			return result.ToString();
		}
	}
}
