// Stand-in for UnityEngine.Physics2D, RaycastHit2D and Collision2D (Unity engine): gravity, the ray query under a point,
// the body step with spring joints and contact with colliders that have no body, and the OnTriggerEnter2D/OnTriggerExit2D
// pairs. Bodies never push each other.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Physics2D
	{
		private const int kIgnoreRaycastLayer = 2;

		private static Vector2 sGravity = new Vector2(0f, -9.81f);
		private static readonly List<Collider2D> sColliders = new List<Collider2D>();
		private static readonly List<Rigidbody2D> sBodies = new List<Rigidbody2D>();
		private static readonly List<SpringJoint2D> sJoints = new List<SpringJoint2D>();
		// Bit b of sIgnoredLayers[a] set: layers a and b do not meet.
		private static readonly int[] sIgnoredLayers = new int[32];
		private static List<TriggerPair> sPairs = new List<TriggerPair>();

		private sealed class TriggerPair
		{
			internal Collider2D A;
			internal Collider2D B;

			internal TriggerPair(Collider2D a, Collider2D b)
			{
				A = a;
				B = b;
			}

			internal bool Is(TriggerPair other)
			{
				return (ReferenceEquals(A, other.A) && ReferenceEquals(B, other.B))
					|| (ReferenceEquals(A, other.B) && ReferenceEquals(B, other.A));
			}
		}

		public static Vector2 gravity
		{
			get { return sGravity; }
			set { sGravity = value; }
		}

		// Every active, enabled collider (triggers too) under the ray origin's x,y, nearest first (ascending world z).
		// Colliders on the Ignore Raycast layer are left out, as Unity's default layer mask does.
		public static RaycastHit2D[] GetRayIntersectionAll(Ray ray)
		{
			Vector2 point = new Vector2(ray.origin.x, ray.origin.y);
			List<Collider2D> found = new List<Collider2D>();
			List<float> depths = new List<float>();
			foreach (Collider2D collider in sColliders.ToArray())
			{
				if (!IsLive(collider) || collider.gameObject.layer == kIgnoreRaycastLayer)
				{
					continue;
				}
				if (!collider.OverlapPoint(point))
				{
					continue;
				}
				// Stable insertion by depth keeps registration order among equal z.
				float depth = collider.transform.position.z;
				int index = found.Count;
				while (index > 0 && depths[index - 1] > depth)
				{
					index--;
				}
				found.Insert(index, collider);
				depths.Insert(index, depth);
			}
			RaycastHit2D[] hits = new RaycastHit2D[found.Count];
			for (int i = 0; i < found.Count; i++)
			{
				hits[i] = new RaycastHit2D(found[i], point, depths[i] - ray.origin.z);
			}
			return hits;
		}

		// One physics step of Time.fixedDeltaTime: the joints' pull, the bodies' moves, their contacts, then trigger
		// enter/exit messages.
		internal static void Step()
		{
			float dt = Time.fixedDeltaTime;
			foreach (SpringJoint2D joint in sJoints.ToArray())
			{
				joint.Pull(dt);
			}
			foreach (Rigidbody2D body in sBodies.ToArray())
			{
				if (!ReferenceEquals(body, null) && body != null)
				{
					body.Simulate(dt, sGravity);
				}
			}
			UpdateContacts();
			UpdateTriggers();
		}

		// The layer collision matrix (symmetric); all layers meet by default.
		internal static void SetLayerCollision(int a, int b, bool collide)
		{
			if (a < 0 || a > 31 || b < 0 || b > 31)
			{
				throw new ArgumentOutOfRangeException("a", "layers are 0..31");
			}
			if (collide)
			{
				sIgnoredLayers[a] &= ~(1 << b);
				sIgnoredLayers[b] &= ~(1 << a);
			}
			else
			{
				sIgnoredLayers[a] |= 1 << b;
				sIgnoredLayers[b] |= 1 << a;
			}
		}

		internal static bool GetLayerCollision(int a, int b)
		{
			return (sIgnoredLayers[a] & (1 << b)) == 0;
		}

		// Back to the start state: default gravity, all layers meet, no colliders, bodies, joints or pairs.
		internal static void Reset()
		{
			sGravity = new Vector2(0f, -9.81f);
			for (int i = 0; i < sIgnoredLayers.Length; i++)
			{
				sIgnoredLayers[i] = 0;
			}
			sColliders.Clear();
			sBodies.Clear();
			sJoints.Clear();
			sPairs = new List<TriggerPair>();
		}

		internal static void AddCollider(Collider2D collider)
		{
			AddOnce(sColliders, collider);
		}

		internal static void RemoveCollider(Collider2D collider)
		{
			Remove(sColliders, collider);
		}

		internal static void AddBody(Rigidbody2D body)
		{
			AddOnce(sBodies, body);
		}

		internal static void RemoveBody(Rigidbody2D body)
		{
			Remove(sBodies, body);
		}

		internal static void AddJoint(SpringJoint2D joint)
		{
			AddOnce(sJoints, joint);
		}

		internal static void RemoveJoint(SpringJoint2D joint)
		{
			Remove(sJoints, joint);
		}

		private static void AddOnce<T>(List<T> list, T item) where T : class
		{
			if (IndexOf(list, item) < 0)
			{
				list.Add(item);
			}
		}

		private static void Remove<T>(List<T> list, T item) where T : class
		{
			int index = IndexOf(list, item);
			if (index >= 0)
			{
				list.RemoveAt(index);
			}
		}

		// The moment of inertia about the body's pivot (its transform's position), with its mass spread evenly over its
		// solid (non-trigger) colliders; 0 when they have no area.
		internal static float Inertia(Rigidbody2D body)
		{
			double area = 0;
			double moment = 0;
			Vector2 pivot = body.position;
			foreach (Collider2D collider in body.gameObject.GetComponentsInChildren<Collider2D>())
			{
				if (!IsLive(collider) || collider.isTrigger || !ReferenceEquals(collider.attachedRigidbody, body))
				{
					continue;
				}
				Vector2[] shape = collider.GetWorldShape();
				double shapeArea = 0;
				double shapeMoment = 0;
				for (int i = 0; i < shape.Length; i++)
				{
					Vector2 a = shape[i] - pivot;
					Vector2 b = shape[(i + 1) % shape.Length] - pivot;
					double cross = Cross(a.x, a.y, b.x, b.y);
					shapeArea += cross / 2;
					shapeMoment += cross * (a.x * a.x + a.y * a.y + a.x * b.x + a.y * b.y + b.x * b.x + b.y * b.y) / 12;
				}
				area += Math.Abs(shapeArea);
				moment += Math.Abs(shapeMoment);
			}
			return area > 0 ? (float)(body.mass * moment / area) : 0f;
		}

		// Contact of each moving body's solid collider with the solid colliders that have no body, where the layer matrix lets
		// them meet: a body that reaches into one is put back out the shortest way and stops moving into it.
		private static void UpdateContacts()
		{
			List<Collider2D> statics = new List<Collider2D>();
			List<Collider2D> moving = new List<Collider2D>();
			foreach (Collider2D collider in sColliders)
			{
				if (!IsLive(collider) || collider.isTrigger)
				{
					continue;
				}
				Rigidbody2D body = collider.attachedRigidbody;
				if (ReferenceEquals(body, null))
				{
					statics.Add(collider);
				}
				else if (!body.isKinematic)
				{
					moving.Add(collider);
				}
			}
			foreach (Collider2D collider in moving)
			{
				Rigidbody2D body = collider.attachedRigidbody;
				foreach (Collider2D wall in statics)
				{
					Vector2 push;
					if (!GetLayerCollision(collider.gameObject.layer & 31, wall.gameObject.layer & 31)
						|| !Penetration(collider.GetWorldShape(), wall.GetWorldShape(), out push))
					{
						continue;
					}
					body.position = body.position + push;
					Vector2 normal = push / push.magnitude;
					float into = body.velocity.x * normal.x + body.velocity.y * normal.y;
					if (into < 0f)
					{
						body.velocity = body.velocity - normal * into;
					}
				}
			}
		}

		// The shortest move that takes convex outline a out of convex outline b (by their separating axes); false when they
		// do not overlap.
		private static bool Penetration(Vector2[] a, Vector2[] b, out Vector2 push)
		{
			push = Vector2.zero;
			if (a.Length < 3 || b.Length < 3 || !BoxesTouch(a, b))
			{
				return false;
			}
			Vector2 pushOnB;
			double depth = LeastOverlap(a, a, b, out push);
			double depthOnB = LeastOverlap(b, a, b, out pushOnB);
			if (depthOnB < depth)
			{
				depth = depthOnB;
				push = pushOnB;
			}
			return depth > 0;
		}

		// Pairs of live colliders that overlap, where one is a trigger, at least one has a Rigidbody2D and they do not share it,
		// and the layer matrix lets them meet. Exits are sent before enters; each side gets the other collider.
		private static void UpdateTriggers()
		{
			List<Collider2D> live = new List<Collider2D>();
			foreach (Collider2D collider in sColliders)
			{
				if (IsLive(collider))
				{
					live.Add(collider);
				}
			}
			int count = live.Count;
			Vector2[][] shapes = new Vector2[count][];
			Rigidbody2D[] bodies = new Rigidbody2D[count];
			int[] layers = new int[count];
			for (int i = 0; i < count; i++)
			{
				shapes[i] = live[i].GetWorldShape();
				bodies[i] = live[i].attachedRigidbody;
				layers[i] = live[i].gameObject.layer;
			}

			List<TriggerPair> current = new List<TriggerPair>();
			for (int i = 0; i < count; i++)
			{
				for (int j = i + 1; j < count; j++)
				{
					if (!live[i].isTrigger && !live[j].isTrigger)
					{
						continue;
					}
					if (!GetLayerCollision(layers[i] & 31, layers[j] & 31))
					{
						continue;
					}
					if (ReferenceEquals(bodies[i], null) && ReferenceEquals(bodies[j], null))
					{
						continue;
					}
					if (ReferenceEquals(bodies[i], bodies[j]))
					{
						continue;
					}
					if (ShapesOverlap(shapes[i], shapes[j]))
					{
						current.Add(new TriggerPair(live[i], live[j]));
					}
				}
			}

			List<TriggerPair> exits = new List<TriggerPair>();
			foreach (TriggerPair pair in sPairs)
			{
				if (!ContainsPair(current, pair))
				{
					exits.Add(pair);
				}
			}
			List<TriggerPair> enters = new List<TriggerPair>();
			foreach (TriggerPair pair in current)
			{
				if (!ContainsPair(sPairs, pair))
				{
					enters.Add(pair);
				}
			}
			sPairs = current;

			foreach (TriggerPair pair in exits)
			{
				SendTo(pair.A, "OnTriggerExit2D", pair.B);
				SendTo(pair.B, "OnTriggerExit2D", pair.A);
			}
			foreach (TriggerPair pair in enters)
			{
				SendTo(pair.A, "OnTriggerEnter2D", pair.B);
				SendTo(pair.B, "OnTriggerEnter2D", pair.A);
			}
		}

		private static void SendTo(Collider2D target, string message, Collider2D other)
		{
			if (ReferenceEquals(target, null) || target == null)
			{
				return;
			}
			GameObject gameObject = target.gameObject;
			if (ReferenceEquals(gameObject, null) || gameObject == null)
			{
				return;
			}
			gameObject.Send(message, other);
		}

		private static bool ContainsPair(List<TriggerPair> pairs, TriggerPair pair)
		{
			foreach (TriggerPair candidate in pairs)
			{
				if (candidate.Is(pair))
				{
					return true;
				}
			}
			return false;
		}

		private static bool IsLive(Collider2D collider)
		{
			return !ReferenceEquals(collider, null) && collider != null && collider.enabled && collider.gameObject.activeInHierarchy;
		}

		private static int IndexOf<T>(List<T> list, T item) where T : class
		{
			for (int i = 0; i < list.Count; i++)
			{
				if (ReferenceEquals(list[i], item))
				{
					return i;
				}
			}
			return -1;
		}

		// The AABB of a world outline at depth z (no depth extent); an empty outline gives a zero box at (0,0,z).
		internal static Bounds ShapeBounds(Vector2[] shape, float z)
		{
			if (shape.Length == 0)
			{
				return new Bounds(new Vector3(0f, 0f, z), Vector3.zero);
			}
			float minX = shape[0].x;
			float maxX = shape[0].x;
			float minY = shape[0].y;
			float maxY = shape[0].y;
			for (int i = 1; i < shape.Length; i++)
			{
				minX = Math.Min(minX, shape[i].x);
				maxX = Math.Max(maxX, shape[i].x);
				minY = Math.Min(minY, shape[i].y);
				maxY = Math.Max(maxY, shape[i].y);
			}
			return new Bounds(new Vector3((minX + maxX) / 2f, (minY + maxY) / 2f, z), new Vector3(maxX - minX, maxY - minY, 0f));
		}

		// Even-odd point-in-polygon test (works for concave outlines).
		internal static bool PolygonContains(Vector2[] polygon, Vector2 point)
		{
			bool inside = false;
			int n = polygon.Length;
			if (n < 3)
			{
				return false;
			}
			for (int i = 0, j = n - 1; i < n; j = i++)
			{
				Vector2 a = polygon[i];
				Vector2 b = polygon[j];
				if ((a.y > point.y) != (b.y > point.y))
				{
					double crossX = a.x + (double)(point.y - a.y) * (b.x - a.x) / (b.y - a.y);
					if (point.x < crossX)
					{
						inside = !inside;
					}
				}
			}
			return inside;
		}

		// Two world outlines overlap (touching counts): separating axes when both are convex, otherwise edge crossings or containment.
		internal static bool ShapesOverlap(Vector2[] a, Vector2[] b)
		{
			if (a.Length == 0 || b.Length == 0)
			{
				return false;
			}
			if (!BoxesTouch(a, b))
			{
				return false;
			}
			if (IsConvex(a) && IsConvex(b))
			{
				Vector2 push;
				return LeastOverlap(a, a, b, out push) >= 0 && LeastOverlap(b, a, b, out push) >= 0;
			}
			for (int i = 0; i < a.Length; i++)
			{
				Vector2 a1 = a[i];
				Vector2 a2 = a[(i + 1) % a.Length];
				for (int j = 0; j < b.Length; j++)
				{
					if (SegmentsTouch(a1, a2, b[j], b[(j + 1) % b.Length]))
					{
						return true;
					}
				}
			}
			return PolygonContains(b, a[0]) || PolygonContains(a, b[0]);
		}

		private static bool BoxesTouch(Vector2[] a, Vector2[] b)
		{
			Bounds boxA = ShapeBounds(a, 0f);
			Bounds boxB = ShapeBounds(b, 0f);
			return boxA.Intersects(boxB);
		}

		private static bool IsConvex(Vector2[] polygon)
		{
			int n = polygon.Length;
			int sign = 0;
			for (int i = 0; i < n; i++)
			{
				Vector2 p0 = polygon[i];
				Vector2 p1 = polygon[(i + 1) % n];
				Vector2 p2 = polygon[(i + 2) % n];
				double cross = Cross(p1.x - p0.x, p1.y - p0.y, p2.x - p1.x, p2.y - p1.y);
				if (Math.Abs(cross) < 1e-12)
				{
					continue;
				}
				int s = cross > 0 ? 1 : -1;
				if (sign == 0)
				{
					sign = s;
				}
				else if (s != sign)
				{
					return false;
				}
			}
			return true;
		}

		// The least overlap of the projections of a and b on the unit normals of the edges of polygon, and the move along
		// that normal that takes a out of b; below 0 (at the first such normal) when a normal separates them.
		private static double LeastOverlap(Vector2[] polygon, Vector2[] a, Vector2[] b, out Vector2 push)
		{
			push = Vector2.zero;
			double least = double.MaxValue;
			for (int i = 0; i < polygon.Length; i++)
			{
				Vector2 p0 = polygon[i];
				Vector2 p1 = polygon[(i + 1) % polygon.Length];
				double length = Math.Sqrt((p1.x - p0.x) * (p1.x - p0.x) + (p1.y - p0.y) * (p1.y - p0.y));
				if (length < 1e-9)
				{
					continue;
				}
				double axisX = -(p1.y - p0.y) / length;
				double axisY = (p1.x - p0.x) / length;
				double minA;
				double maxA;
				double minB;
				double maxB;
				Project(a, axisX, axisY, out minA, out maxA);
				Project(b, axisX, axisY, out minB, out maxB);
				double forward = maxB - minA;
				double back = maxA - minB;
				double depth = Math.Min(forward, back);
				if (depth < least)
				{
					least = depth;
					double sign = forward < back ? 1 : -1;
					push = new Vector2((float)(axisX * depth * sign), (float)(axisY * depth * sign));
				}
				if (depth < 0)
				{
					return depth;
				}
			}
			return least;
		}

		private static void Project(Vector2[] polygon, double axisX, double axisY, out double min, out double max)
		{
			min = double.MaxValue;
			max = double.MinValue;
			for (int i = 0; i < polygon.Length; i++)
			{
				double d = polygon[i].x * axisX + polygon[i].y * axisY;
				min = Math.Min(min, d);
				max = Math.Max(max, d);
			}
		}

		private static bool SegmentsTouch(Vector2 p1, Vector2 p2, Vector2 q1, Vector2 q2)
		{
			double d1 = Orientation(q1, q2, p1);
			double d2 = Orientation(q1, q2, p2);
			double d3 = Orientation(p1, p2, q1);
			double d4 = Orientation(p1, p2, q2);
			if (((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0)))
			{
				return true;
			}
			return (d1 == 0 && OnSegment(q1, q2, p1))
				|| (d2 == 0 && OnSegment(q1, q2, p2))
				|| (d3 == 0 && OnSegment(p1, p2, q1))
				|| (d4 == 0 && OnSegment(p1, p2, q2));
		}

		private static double Orientation(Vector2 a, Vector2 b, Vector2 c)
		{
			return Cross(b.x - a.x, b.y - a.y, c.x - a.x, c.y - a.y);
		}

		private static bool OnSegment(Vector2 a, Vector2 b, Vector2 p)
		{
			return p.x >= Math.Min(a.x, b.x) && p.x <= Math.Max(a.x, b.x) && p.y >= Math.Min(a.y, b.y) && p.y <= Math.Max(a.y, b.y);
		}

		private static double Cross(double ax, double ay, double bx, double by)
		{
			return ax * by - ay * bx;
		}
	}

	public struct RaycastHit2D
	{
		private Collider2D mCollider;
		private Vector2 mPoint;
		private float mDistance;

		internal RaycastHit2D(Collider2D collider, Vector2 point, float distance)
		{
			mCollider = collider;
			mPoint = point;
			mDistance = distance;
		}

		// Null when there was no hit.
		public Collider2D collider
		{
			get { return mCollider; }
		}

		public Transform transform
		{
			get { return mCollider != null ? mCollider.transform : null; }
		}

		internal Vector2 point
		{
			get { return mPoint; }
		}

		internal float distance
		{
			get { return mDistance; }
		}
	}

	public class Collision2D
	{
		private GameObject mGameObject;

		internal Collision2D(GameObject gameObject)
		{
			mGameObject = gameObject;
		}

		// The other object.
		public GameObject gameObject
		{
			get { return mGameObject; }
		}
	}
}
