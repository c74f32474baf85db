/*
 * Turns horizontal drags anywhere on screen into a springy horizontal scroll of DraggedTransform.
 * OnStart centres this object on its camera's view, sizes its BoxCollider2D to the whole view and
 * aims the spring at the transform's current position. Drags and SetDesiredPosition move the
 * spring target, clamped between x 0 and CameraMax's x minus the screen width, and OnUpdate steps
 * the transform toward it every frame.
 */
using UnityEngine;

public class DragPad : SceneObject
{
	private float width;
	private float height;
	private Spring mSpring = new Spring();
	public Transform DraggedTransform;
	public Transform CameraMax;

	public Vector3 MinimumPosition;

	protected override void OnStart()
	{
		base.OnStart();

		tk2dCamera camera = tk2dCamera.CameraForLayer(gameObject.layer);
		height = camera.ScreenExtents.yMax - camera.ScreenExtents.yMin;
		width = camera.ScreenExtents.xMax - camera.ScreenExtents.xMin;
		transform.position = new Vector3(width / 2.0f + camera.ScreenExtents.x, height / 2.0f + camera.ScreenExtents.y, transform.position.z);

		BoxCollider2D collider = GetComponent<BoxCollider2D>();
		collider.size = new Vector2(width, height);

		mSpring.DesiredPosition = DraggedTransform.position;
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
		DraggedTransform.position = mSpring.GetNextPosition(DraggedTransform.position);
	}

	public override bool OnDrag(Vector2 currentPosition, Vector2 delta)
	{
		base.OnDrag(currentPosition, delta);

		// Content moves opposite to the finger and 1.25 times as far: a 4-unit drag to the right
		// moves the target 5 units left.
		mSpring.DesiredPosition = mSpring.DesiredPosition - new Vector3(delta.x * 1.25f, 0.0f, 0.0f);
		mSpring.DesiredPosition = new Vector3(mSpring.DesiredPosition.x, mSpring.DesiredPosition.y, DraggedTransform.position.z);
		if (mSpring.DesiredPosition.x < 0)
		{
			// Clamping also resets y to 0.
			mSpring.DesiredPosition = new Vector3(0.0f, 0.0f, DraggedTransform.position.z);
		}
		if (mSpring.DesiredPosition.x > CameraMax.position.x - width)
		{
			mSpring.DesiredPosition = new Vector3(CameraMax.position.x - width, 0.0f, DraggedTransform.position.z);
		}

		return false;
	}

	public void SetDesiredPosition(Vector2 position)
	{
		// Half the screen width is subtracted, so with a width of 20 a position x of 30 gives a
		// target x of 20.
		Vector3 desiredPosition = new Vector3(position.x - width / 2.0f, DraggedTransform.position.y, DraggedTransform.position.z);
		if (desiredPosition.x < 0)
		{
			desiredPosition = new Vector3(0.0f, 0.0f, DraggedTransform.position.z);
		}
		if (desiredPosition.x > CameraMax.position.x - width)
		{
			desiredPosition = new Vector3(CameraMax.position.x - width, 0.0f, DraggedTransform.position.z);
		}
		mSpring.DesiredPosition = desiredPosition;
	}
}
