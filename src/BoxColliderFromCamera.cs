using UnityEngine;

/// <summary>
/// The size and centre of a box collider that covers all that the camera shows.
/// </summary>
public class BoxColliderFromCamera {
	public static void GetCenteredCollider(tk2dCamera camera, out Vector2 size, out Vector2 center)
	{
		float height = camera.ScreenExtents.yMax - camera.ScreenExtents.yMin;
		float width = camera.ScreenExtents.xMax - camera.ScreenExtents.xMin;
		size = new Vector2(width, height);
		center = new Vector2(camera.ScreenExtents.xMin + width / 2, camera.ScreenExtents.yMin + height / 2);
	}
}
