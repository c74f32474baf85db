// Stand-in for UnityEngine.Rigidbody2D (Unity engine): a body that moves its transform; Physics2D.Step integrates forces,
// gravity and damping and applies MovePosition/MoveRotation. It turns about its transform's position.
namespace UnityEngine
{
	public class Rigidbody2D : Component
	{
		private Vector2 mVelocity;
		private float mAngularVelocity;
		private float mMass = 1f;
		private float mDrag;
		private float mAngularDrag = 0.05f;
		private float mGravityScale = 1f;
		private bool mFixedAngle;
		private bool mIsKinematic;
		private Vector2 mForce;
		private bool mHasMovePosition;
		private Vector2 mMovePosition;
		private bool mHasMoveRotation;
		private float mMoveRotation;
		private bool mHasRotation;
		private float mRotation;

		// World x,y of the transform; setting keeps z.
		public Vector2 position
		{
			get { return transform.position; }
			set { SetPosition(value); }
		}

		// World z angle in degrees. As in Unity, a body turned by this reaches its transform at the
		// next physics step.
		public float rotation
		{
			get { return mHasRotation ? mRotation : transform.eulerAngles.z; }
			set
			{
				mHasRotation = true;
				mRotation = value;
			}
		}

		public Vector2 velocity
		{
			get { return mVelocity; }
			set { mVelocity = value; }
		}

		public float mass
		{
			get { return mMass; }
			set { mMass = value; }
		}

		public float drag
		{
			get { return mDrag; }
			set { mDrag = value; }
		}

		public float angularDrag
		{
			get { return mAngularDrag; }
			set { mAngularDrag = value; }
		}

		public float gravityScale
		{
			get { return mGravityScale; }
			set { mGravityScale = value; }
		}

		// True freezes rotation (also stops any spin).
		public bool fixedAngle
		{
			get { return mFixedAngle; }
			set
			{
				mFixedAngle = value;
				if (value)
				{
					mAngularVelocity = 0f;
				}
			}
		}

		// Degrees per second.
		internal float angularVelocity
		{
			get { return mAngularVelocity; }
			set { mAngularVelocity = value; }
		}

		// About the pivot, from the mass and the solid colliders' shapes (kg m²).
		internal float inertia
		{
			get { return Physics2D.Inertia(this); }
		}

		// Kinematic bodies ignore gravity and forces.
		internal bool isKinematic
		{
			get { return mIsKinematic; }
			set { mIsKinematic = value; }
		}

		// Bodies never sleep here.
		public void WakeUp()
		{
		}

		// ForceMode2D.Force: accelerates by force / mass over the next physics step.
		public void AddForce(Vector2 force)
		{
			mForce = mForce + force;
		}

		public void MovePosition(Vector2 position)
		{
			mHasMovePosition = true;
			mMovePosition = position;
		}

		public void MoveRotation(float angle)
		{
			mHasMoveRotation = true;
			mMoveRotation = angle;
		}

		// One physics step of dt seconds.
		internal void Simulate(float dt, Vector2 gravity)
		{
			if (!mIsKinematic)
			{
				Vector2 acceleration = gravity * mGravityScale;
				if (mMass > 0f)
				{
					acceleration = acceleration + mForce / mMass;
				}
				mVelocity = (mVelocity + acceleration * dt) * (1f / (1f + dt * mDrag));
				mAngularVelocity = mAngularVelocity * (1f / (1f + dt * mAngularDrag));
			}
			mForce = Vector2.zero;
			if (mFixedAngle)
			{
				mAngularVelocity = 0f;
			}

			if (mHasMovePosition)
			{
				mHasMovePosition = false;
				SetPosition(mMovePosition);
			}
			else if (mVelocity.x != 0f || mVelocity.y != 0f)
			{
				SetPosition(position + mVelocity * dt);
			}

			if (mHasRotation)
			{
				mHasRotation = false;
				SetRotation(mRotation);
			}
			if (mHasMoveRotation)
			{
				mHasMoveRotation = false;
				SetRotation(mMoveRotation);
			}
			else if (mAngularVelocity != 0f)
			{
				SetRotation(rotation + mAngularVelocity * dt);
			}
		}

		private void SetPosition(Vector2 value)
		{
			Transform t = transform;
			t.position = new Vector3(value.x, value.y, t.position.z);
		}

		private void SetRotation(float angle)
		{
			Transform t = transform;
			Vector3 euler = t.eulerAngles;
			t.eulerAngles = new Vector3(euler.x, euler.y, angle);
		}

		internal override void OnEngineEnable()
		{
			base.OnEngineEnable();
			Physics2D.AddBody(this);
		}

		internal override void OnEngineDisable()
		{
			base.OnEngineDisable();
			Physics2D.RemoveBody(this);
		}
	}
}
