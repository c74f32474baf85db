// Stand-in for tk2dSpriteCollectionData (2D Toolkit): a named sprite collection with blank art; each
// sprite is a name and a size in world units (default 1×1), centred on the origin, and may define a
// polygon collider.
using System;
using System.Collections.Generic;
using UnityEngine;

public class tk2dSpriteCollectionData
{
	public string spriteCollectionName;

	private readonly List<string> mSpriteNames = new List<string>();
	private readonly List<Vector2> mSpriteSizes = new List<Vector2>();
	private readonly Dictionary<int, Vector2[]> mSpriteShapes = new Dictionary<int, Vector2[]>();

	private tk2dSpriteCollectionData()
	{
	}

	internal static tk2dSpriteCollectionData Create(string name, params string[] spriteNames)
	{
		tk2dSpriteCollectionData collection = new tk2dSpriteCollectionData();
		collection.spriteCollectionName = name;
		foreach (string spriteName in spriteNames)
		{
			collection.mSpriteNames.Add(spriteName);
			collection.mSpriteSizes.Add(new Vector2(1f, 1f));
		}
		return collection;
	}

	// Sets the size (world units) of a named sprite; returns the collection for chaining.
	internal tk2dSpriteCollectionData SetSpriteSize(string spriteName, float width, float height)
	{
		int id = mSpriteNames.IndexOf(spriteName);
		if (id < 0)
		{
			throw new ArgumentException("No sprite named " + spriteName + " in collection " + spriteCollectionName);
		}
		mSpriteSizes[id] = new Vector2(width, height);
		return this;
	}

	// Gives a named sprite a polygon collider (world units about the sprite's origin) and the size of
	// its bounds; returns the collection for chaining.
	internal tk2dSpriteCollectionData SetSpriteShape(string spriteName, params Vector2[] points)
	{
		Bounds bounds = Physics2D.ShapeBounds(points, 0f);
		SetSpriteSize(spriteName, bounds.size.x, bounds.size.y);
		mSpriteShapes[mSpriteNames.IndexOf(spriteName)] = points;
		return this;
	}

	// The sprite's polygon collider; null when it defines none.
	internal Vector2[] GetSpriteShape(int id)
	{
		Vector2[] points;
		return mSpriteShapes.TryGetValue(id, out points) ? points : null;
	}

	internal int Count
	{
		get { return mSpriteNames.Count; }
	}

	internal string GetSpriteName(int id)
	{
		return id >= 0 && id < mSpriteNames.Count ? mSpriteNames[id] : null;
	}

	internal Vector2 GetSpriteSize(int id)
	{
		return id >= 0 && id < mSpriteSizes.Count ? mSpriteSizes[id] : new Vector2(1f, 1f);
	}

	// Id of the named sprite; 0 (the first sprite) when there is none by that name.
	public int GetSpriteIdByName(string name)
	{
		int id = mSpriteNames.IndexOf(name);
		if (id < 0)
		{
			Debug.Log("tk2d: no sprite named " + name + " in collection " + spriteCollectionName);
			return 0;
		}
		return id;
	}
}
