// Stand-in for ES2 (Easy Save 2 plug-in): saves objects to files as JSON. An identifier is a file
// path; a relative path is inside Application.persistentDataPath. A file holds its value as JSON (a
// save, as in Easy Save, replaces the whole file). Public fields and properties are stored.
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Serialization;
using UnityEngine;

public static class ES2
{
	private static readonly JsonSerializerOptions sOptions = new JsonSerializerOptions
	{
		IncludeFields = true,
		WriteIndented = true,
		NumberHandling = JsonNumberHandling.AllowNamedFloatingPointLiterals
	};

	public static bool Exists(string identifier)
	{
		return File.Exists(FullPath(identifier));
	}

	public static T Load<T>(string identifier)
	{
		string path = FullPath(identifier);
		if (!File.Exists(path))
		{
			throw new FileNotFoundException("ES2: no file at " + path, path);
		}
		return JsonSerializer.Deserialize<T>(File.ReadAllText(path), sOptions);
	}

	public static void Save<T>(T param, string identifier)
	{
		string path = FullPath(identifier);
		string directory = Path.GetDirectoryName(path);
		if (!string.IsNullOrEmpty(directory))
		{
			Directory.CreateDirectory(directory);
		}
		File.WriteAllText(path, JsonSerializer.Serialize(param, sOptions));
	}

	// The full file path of an identifier.
	private static string FullPath(string identifier)
	{
		if (!Path.IsPathRooted(identifier))
		{
			return Path.Combine(Application.persistentDataPath, identifier);
		}
		return identifier;
	}
}
