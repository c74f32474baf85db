// Stand-in for ES2 (Easy Save 2 plug-in): saves objects to files as JSON. An identifier is a file
// path; a relative path is inside Application.persistentDataPath. A file holds one JSON object
// mapping "" to its value (a save, as in Easy Save, replaces the whole file). Public fields and
// properties are stored.
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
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
		JsonNode node;
		if (!ReadFile(path).TryGetPropertyValue("", out node))
		{
			throw new InvalidOperationException("ES2: no value in " + path);
		}
		return node == null ? default(T) : node.Deserialize<T>(sOptions);
	}

	public static void Save<T>(T param, string identifier)
	{
		string path = FullPath(identifier);
		JsonObject entries = new JsonObject();
		entries[""] = JsonSerializer.SerializeToNode(param, sOptions);
		string directory = Path.GetDirectoryName(path);
		if (!string.IsNullOrEmpty(directory))
		{
			Directory.CreateDirectory(directory);
		}
		File.WriteAllText(path, entries.ToJsonString(sOptions));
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

	private static JsonObject ReadFile(string path)
	{
		JsonNode root = JsonNode.Parse(File.ReadAllText(path));
		JsonObject entries = root as JsonObject;
		if (entries == null)
		{
			throw new InvalidDataException("ES2: " + path + " is not an ES2 stand-in file");
		}
		return entries;
	}
}
