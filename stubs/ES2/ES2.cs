// Stand-in for ES2 (Easy Save 2 plug-in): saves objects to files as JSON. An identifier is a file
// path, optionally followed by "?tag=NAME"; a relative path is inside Application.persistentDataPath.
// A file holds one JSON object mapping each tag to its value ("" for a save without a tag, which,
// as in Easy Save, replaces the whole file). Public fields and properties are stored.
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
		string path;
		string tag;
		Parse(identifier, out path, out tag);
		if (!File.Exists(path))
		{
			return false;
		}
		return tag == null || ReadFile(path).ContainsKey(tag);
	}

	public static T Load<T>(string identifier)
	{
		string path;
		string tag;
		Parse(identifier, out path, out tag);
		if (!File.Exists(path))
		{
			throw new FileNotFoundException("ES2: no file at " + path, path);
		}
		JsonNode node;
		if (!ReadFile(path).TryGetPropertyValue(tag ?? "", out node))
		{
			throw new InvalidOperationException("ES2: no tag \"" + (tag ?? "") + "\" in " + path);
		}
		return node == null ? default(T) : node.Deserialize<T>(sOptions);
	}

	public static void Save<T>(T param, string identifier)
	{
		string path;
		string tag;
		Parse(identifier, out path, out tag);
		JsonObject entries = tag != null && File.Exists(path) ? ReadFile(path) : new JsonObject();
		entries[tag ?? ""] = JsonSerializer.SerializeToNode(param, sOptions);
		string directory = Path.GetDirectoryName(path);
		if (!string.IsNullOrEmpty(directory))
		{
			Directory.CreateDirectory(directory);
		}
		File.WriteAllText(path, entries.ToJsonString(sOptions));
	}

	// Splits "path?tag=name" into the full file path and the tag (null when there is none).
	private static void Parse(string identifier, out string path, out string tag)
	{
		tag = null;
		path = identifier;
		int question = identifier.IndexOf('?');
		if (question >= 0)
		{
			path = identifier.Substring(0, question);
			foreach (string parameter in identifier.Substring(question + 1).Split('&'))
			{
				if (parameter.StartsWith("tag=", StringComparison.Ordinal))
				{
					tag = parameter.Substring(4);
				}
			}
		}
		if (!Path.IsPathRooted(path))
		{
			path = Path.Combine(Application.persistentDataPath, path);
		}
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
