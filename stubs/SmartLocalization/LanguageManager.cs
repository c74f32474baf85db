// Stand-in for SmartLocalization.LanguageManager (Smart Localization plug-in): English only, read
// from Resources/Language.en.txt next to the game (one `key=value` line per key, `#` starts a
// comment line, `\n` in a value is a line break).
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace SmartLocalization
{
	public class LanguageManager
	{
		private static LanguageManager sInstance;

		// Path of the language file; null means Resources/Language.en.txt in the program's folder.
		internal static string FilePath;

		private readonly Dictionary<string, string> mTexts = new Dictionary<string, string>();

		private LanguageManager(string path)
		{
			if (!File.Exists(path))
			{
				Debug.Log("SmartLocalization: language file not found: " + path);
				return;
			}
			foreach (string rawLine in File.ReadAllLines(path))
			{
				string line = rawLine.Trim();
				int equals = line.IndexOf('=');
				if (line.Length == 0 || line.StartsWith("#", StringComparison.Ordinal) || equals <= 0)
				{
					continue;
				}
				string key = line.Substring(0, equals).Trim();
				string value = line.Substring(equals + 1).Trim().Replace("\\n", "\n");
				mTexts[key] = value;
			}
		}

		public static LanguageManager Instance
		{
			get
			{
				if (sInstance == null)
				{
					string path = FilePath ?? Path.Combine(AppContext.BaseDirectory, "Resources", "Language.en.txt");
					sInstance = new LanguageManager(path);
				}
				return sInstance;
			}
		}

		// Text for the key in the current language; null (and a printed line) when the key is missing.
		public string GetTextValue(string key)
		{
			string value;
			if (key != null && mTexts.TryGetValue(key, out value))
			{
				return value;
			}
			Debug.Log("SmartLocalization: no text for key " + key);
			return null;
		}

		// Forgets the loaded language, so the file is read again on the next Instance.
		internal static void Reset()
		{
			sInstance = null;
		}
	}
}
