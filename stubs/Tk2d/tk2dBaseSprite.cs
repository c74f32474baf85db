// Stand-in for tk2dBaseSprite (2D Toolkit): a sprite keeps its collection, sprite id, tint colour and
// mesh scale; its mesh is blank, sized by the collection and centred on the object's origin. A
// BoxCollider2D beside it is resized to the sprite, and a PolygonCollider2D beside it takes the polygon
// that the collection defines for the sprite, whenever the sprite or its scale changes.
using System;
using UnityEngine;

public abstract class tk2dBaseSprite : MonoBehaviour
{
	public BoxCollider2D boxCollider2D;

	private tk2dSpriteCollectionData mCollection;
	private int mSpriteId;
	private Color mColor = Color.white;
	private Vector3 mScale = Vector3.one;

	public tk2dSpriteCollectionData Collection
	{
		get { return mCollection; }
		set
		{
			mCollection = value;
			mSpriteId = ClampId(mSpriteId);
			Build();
		}
	}

	public int spriteId
	{
		get { return mSpriteId; }
		set
		{
			mSpriteId = ClampId(value);
			Build();
		}
	}

	public Color color
	{
		get { return mColor; }
		set { mColor = value; }
	}

	public Vector3 scale
	{
		get { return mScale; }
		set
		{
			mScale = value;
			Build();
		}
	}

	public bool SetSprite(tk2dSpriteCollectionData newCollection, int newSpriteId)
	{
		mCollection = newCollection;
		mSpriteId = ClampId(newSpriteId);
		Build();
		return true;
	}

	public int GetSpriteIdByName(string name)
	{
		return mCollection != null ? mCollection.GetSpriteIdByName(name) : 0;
	}

	// Local bounds of the sprite mesh: the sprite's size times the sprite scale, centred on the origin.
	public Bounds GetBounds()
	{
		Vector2 size = SpriteSize();
		Bounds bounds = new Bounds();
		bounds.size = new Vector3(size.x * Math.Abs(mScale.x), size.y * Math.Abs(mScale.y), 0f);
		return bounds;
	}

	// Rebuilds the mesh after a change of sprite, collection or scale.
	public abstract void Build();

	// Points boxCollider2D at the collider beside the sprite and sizes it to the sprite; shapes a
	// polygon collider beside it.
	private protected void UpdateCollider()
	{
		if (boxCollider2D == null)
		{
			boxCollider2D = GetComponent<BoxCollider2D>();
		}
		if (boxCollider2D != null)
		{
			Vector3 size = GetBounds().size;
			boxCollider2D.size = new Vector2(size.x, size.y);
		}
		PolygonCollider2D polygon = GetComponent<PolygonCollider2D>();
		Vector2[] shape = mCollection != null ? mCollection.GetSpriteShape(mSpriteId) : null;
		if (polygon != null && shape != null)
		{
			polygon.points = Array.ConvertAll(shape, p => new Vector2(p.x * mScale.x, p.y * mScale.y));
		}
	}

	internal override void OnEngineEnable()
	{
		if (boxCollider2D == null)
		{
			boxCollider2D = GetComponent<BoxCollider2D>();
		}
	}

	private Vector2 SpriteSize()
	{
		return mCollection != null ? mCollection.GetSpriteSize(mSpriteId) : new Vector2(1f, 1f);
	}

	private int ClampId(int id)
	{
		if (mCollection == null || mCollection.Count == 0)
		{
			return id;
		}
		return Math.Max(0, Math.Min(id, mCollection.Count - 1));
	}
}
