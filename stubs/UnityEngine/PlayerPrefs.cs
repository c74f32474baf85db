// Stand-in for UnityEngine.PlayerPrefs (Unity engine): typed keys (int, float, string) kept in the
// file PlayerPrefs.txt in Application.persistentDataPath, one "type<TAB>key<TAB>value" a line,
// written on every change and read when first needed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		private const string FileName = "PlayerPrefs.txt";

		private static Dictionary<string, object> mValues;

		public static bool HasKey(string key)
		{
			return Values.ContainsKey(key);
		}

		public static void SetString(string key, string value)
		{
			Set(key, value ?? "");
		}

		public static void SetInt(string key, int value)
		{
			Set(key, value);
		}

		public static void SetFloat(string key, float value)
		{
			Set(key, value);
		}

		public static string GetString(string key)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is string s ? s : "";
		}

		public static int GetInt(string key)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is int i ? i : 0;
		}

		public static void DeleteKey(string key)
		{
			if (Values.Remove(key))
			{
				Write();
			}
		}

		// Forgets what was read, so the file is read again when next needed.
		internal static void Reset()
		{
			mValues = null;
		}

		private static Dictionary<string, object> Values
		{
			get
			{
				if (mValues == null)
				{
					mValues = Read();
				}
				return mValues;
			}
		}

		private static string FilePath
		{
			get { return Path.Combine(Application.persistentDataPath, FileName); }
		}

		private static void Set(string key, object value)
		{
			Values[key] = value;
			// Every change rewrites the whole file at once in this stub, unlike Unity, which keeps
			// changes in memory and writes them on PlayerPrefs.Save or when the application quits.
			Write();
		}

		private static Dictionary<string, object> Read()
		{
			Dictionary<string, object> values = new Dictionary<string, object>();
			string path = FilePath;
			if (!File.Exists(path))
			{
				return values;
			}
			foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3)
				{
					continue;
				}
				string key = Unescape(parts[1]);
				string text = Unescape(parts[2]);
				switch (parts[0])
				{
					case "int":
						values[key] = int.Parse(text, CultureInfo.InvariantCulture);
						break;
					case "float":
						values[key] = float.Parse(text, CultureInfo.InvariantCulture);
						break;
					case "string":
						values[key] = text;
						break;
				}
			}
			return values;
		}

		private static void Write()
		{
			List<string> keys = new List<string>(mValues.Keys);
			keys.Sort(StringComparer.Ordinal);
			StringBuilder text = new StringBuilder();
			foreach (string key in keys)
			{
				object value = mValues[key];
				string type;
				string shown;
				if (value is int i)
				{
					type = "int";
					shown = i.ToString(CultureInfo.InvariantCulture);
				}
				else if (value is float f)
				{
					type = "float";
					shown = f.ToString("R", CultureInfo.InvariantCulture);
				}
				else
				{
					type = "string";
					shown = (string)value;
				}
				text.Append(type).Append('\t').Append(Escape(key)).Append('\t').Append(Escape(shown)).Append('\n');
			}
			File.WriteAllText(FilePath, text.ToString(), new UTF8Encoding(false));
		}

		private static string Escape(string s)
		{
			return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
		}

		private static string Unescape(string s)
		{
			StringBuilder b = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				char c = s[i];
				if (c == '\\' && i + 1 < s.Length)
				{
					i++;
					char e = s[i];
					b.Append(e == 't' ? '\t' : e == 'n' ? '\n' : e == 'r' ? '\r' : e);
				}
				else
				{
					b.Append(c);
				}
			}
			return b.ToString();
		}
	}
}
