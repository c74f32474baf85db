// Stand-in for UnityEngine.Joint2D, AnchoredJoint2D and SpringJoint2D (Unity engine): a spring joint pulls its connected
// body's anchor toward its own in each physics step; the joint's own body is taken to be fixed (kinematic).
using System;

namespace UnityEngine
{
	public class Joint2D : Behaviour
	{
		private Rigidbody2D mConnectedBody;

		public Rigidbody2D connectedBody
		{
			get { return mConnectedBody; }
			set { mConnectedBody = value; }
		}
	}

	public class AnchoredJoint2D : Joint2D
	{
		private Vector2 mAnchor;
		private Vector2 mConnectedAnchor;

		// In this body's local space.
		internal Vector2 anchor
		{
			get { return mAnchor; }
			set { mAnchor = value; }
		}

		// In the connected body's local space.
		public Vector2 connectedAnchor
		{
			get { return mConnectedAnchor; }
			set { mConnectedAnchor = value; }
		}
	}

	public class SpringJoint2D : AnchoredJoint2D
	{
		private const float DegreesToRadians = Mathf.PI / 180f;

		private float mDistance = 1f;
		private float mFrequency = 10f;
		private float mDampingRatio;

		internal float distance
		{
			get { return mDistance; }
			set { mDistance = value; }
		}

		internal float frequency
		{
			get { return mFrequency; }
			set { mFrequency = value; }
		}

		internal float dampingRatio
		{
			get { return mDampingRatio; }
			set { mDampingRatio = value; }
		}

		// One physics step of dt seconds: the spring of this frequency and damping ratio, resting at distance, changes the
		// connected body's velocity and spin through its anchor. It is solved as a soft constraint, as Box2D does, so that
		// it stays stable however stiff it is.
		internal void Pull(float dt)
		{
			Rigidbody2D body = connectedBody;
			if (ReferenceEquals(body, null) || body == null || body.isKinematic || body.mass <= 0f)
			{
				return;
			}
			Vector3 own = transform.TransformPoint(new Vector3(anchor.x, anchor.y, 0f));
			Vector3 at = body.transform.TransformPoint(new Vector3(connectedAnchor.x, connectedAnchor.y, 0f));
			float ux = at.x - own.x;
			float uy = at.y - own.y;
			float length = (float)Math.Sqrt(ux * ux + uy * uy);
			if (length < 1e-5f)
			{
				return;
			}
			ux /= length;
			uy /= length;

			// The anchor's lever about the body's pivot, and the body's resistance to being moved along u there.
			Vector2 pivot = body.position;
			float rx = at.x - pivot.x;
			float ry = at.y - pivot.y;
			float inertia = body.fixedAngle ? 0f : body.inertia;
			float lever = rx * uy - ry * ux;
			float invMass = 1f / body.mass + (inertia > 0f ? lever * lever / inertia : 0f);

			float omega = 2f * Mathf.PI * mFrequency;
			float massAlong = 1f / invMass;
			float gamma = dt * (2f * massAlong * mDampingRatio * omega + dt * massAlong * omega * omega);
			gamma = gamma > 0f ? 1f / gamma : 0f;
			float bias = (length - mDistance) * dt * massAlong * omega * omega * gamma;

			// The anchor's speed along u: the body's velocity plus its spin about the pivot.
			float spin = body.angularVelocity * DegreesToRadians;
			float speed = (body.velocity.x - spin * ry) * ux + (body.velocity.y + spin * rx) * uy;
			float impulse = -(speed + bias) / (invMass + gamma);

			body.velocity = body.velocity + new Vector2(ux, uy) * (impulse / body.mass);
			if (inertia > 0f)
			{
				body.angularVelocity = body.angularVelocity + lever * impulse / inertia / DegreesToRadians;
			}
		}

		internal override void OnEngineEnable()
		{
			base.OnEngineEnable();
			Physics2D.AddJoint(this);
		}

		internal override void OnEngineDisable()
		{
			base.OnEngineDisable();
			Physics2D.RemoveJoint(this);
		}
	}
}
