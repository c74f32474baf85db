// Stand-in for UnityEngine.Joint2D, AnchoredJoint2D and SpringJoint2D (Unity engine): joints keep their settings and do not pull.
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
	}
}
