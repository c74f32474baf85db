// Stand-in for UnityEngine.Collider2D, BoxCollider2D and PolygonCollider2D (Unity engine): 2D shapes in the transform's space
// (offset, then scale, rotation and position of the whole parent chain), used by Physics2D's ray queries and trigger pairs.
namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		private Vector2 mOffset;
		private bool mIsTrigger;

		public Vector2 offset
		{
			get { return mOffset; }
			set { mOffset = value; }
		}

		public bool isTrigger
		{
			get { return mIsTrigger; }
			set { mIsTrigger = value; }
		}

		// World-space AABB; z is the transform's world z with no depth.
		public Bounds bounds
		{
			get { return Physics2D.ShapeBounds(GetWorldShape(), transform.position.z); }
		}

		// The Rigidbody2D on this GameObject or on the nearest ancestor that has one.
		internal Rigidbody2D attachedRigidbody
		{
			get
			{
				Transform current = transform;
				while (current != null)
				{
					Rigidbody2D body = current.GetComponent<Rigidbody2D>();
					if (body != null)
					{
						return body;
					}
					current = current.parent;
				}
				return null;
			}
		}

		// The outline in local space, before the offset; empty for the base class.
		internal virtual Vector2[] GetLocalShape()
		{
			return new Vector2[0];
		}

		// The outline in world space (x,y).
		internal Vector2[] GetWorldShape()
		{
			Vector2[] local = GetLocalShape();
			Vector2[] world = new Vector2[local.Length];
			Transform t = transform;
			for (int i = 0; i < local.Length; i++)
			{
				Vector3 p = t.TransformPoint(new Vector3(local[i].x + mOffset.x, local[i].y + mOffset.y, 0f));
				world[i] = new Vector2(p.x, p.y);
			}
			return world;
		}

		// True when the world point lies inside the shape.
		internal bool OverlapPoint(Vector2 point)
		{
			return Physics2D.PolygonContains(GetWorldShape(), point);
		}

		internal override void OnEngineEnable()
		{
			base.OnEngineEnable();
			Physics2D.AddCollider(this);
		}

		internal override void OnEngineDisable()
		{
			base.OnEngineDisable();
			Physics2D.RemoveCollider(this);
		}
	}

	public class BoxCollider2D : Collider2D
	{
		private Vector2 mSize = new Vector2(1f, 1f);

		// Local size, scaled by the transform.
		public Vector2 size
		{
			get { return mSize; }
			set { mSize = value; }
		}

		internal override Vector2[] GetLocalShape()
		{
			float hx = mSize.x / 2f;
			float hy = mSize.y / 2f;
			return new Vector2[]
			{
				new Vector2(-hx, -hy),
				new Vector2(hx, -hy),
				new Vector2(hx, hy),
				new Vector2(-hx, hy)
			};
		}
	}

	public class PolygonCollider2D : Collider2D
	{
		private Vector2[] mPoints = new Vector2[]
		{
			new Vector2(-0.5f, -0.5f),
			new Vector2(0.5f, -0.5f),
			new Vector2(0.5f, 0.5f),
			new Vector2(-0.5f, 0.5f)
		};

		// The single path's points in local space (the offset is added); copies in and out.
		internal Vector2[] points
		{
			get { return (Vector2[])mPoints.Clone(); }
			set { mPoints = value == null ? new Vector2[0] : (Vector2[])value.Clone(); }
		}

		internal override Vector2[] GetLocalShape()
		{
			return (Vector2[])mPoints.Clone();
		}
	}
}
