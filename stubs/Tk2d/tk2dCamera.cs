// Stand-in for tk2dCamera (2D Toolkit): a pixel-perfect 2D camera with a native 1280×720 resolution
// at 100 pixels per world unit; the visible area starts at the camera position (origin bottom-left).
using System.Collections.Generic;
using UnityEngine;

public class tk2dCamera : MonoBehaviour
{
	private const float PixelsPerUnit = 100f;
	private const int ScreenWidth = 1280;
	private const int ScreenHeight = 720;

	// Active cameras in the order they were enabled.
	private static readonly List<tk2dCamera> sCameras = new List<tk2dCamera>();

	public int nativeResolutionWidth = 1280;
	public int nativeResolutionHeight = 720;

	// Visible world rectangle relative to the camera position.
	public Rect ScreenExtents
	{
		get { return new Rect(0f, 0f, nativeResolutionWidth / PixelsPerUnit, nativeResolutionHeight / PixelsPerUnit); }
	}

	// Offset of the screen origin (bottom-left corner) from the camera position.
	public Vector2 ScreenOffset
	{
		get
		{
			Rect extents = ScreenExtents;
			return new Vector2(extents.xMin, extents.yMin);
		}
	}

	public Vector2 ScreenResolution
	{
		get { return new Vector2(ScreenWidth, ScreenHeight); }
	}

	public Camera ScreenCamera
	{
		get { return GetComponent<Camera>(); }
	}

	// The first active tk2dCamera whose Camera renders the layer; null if none.
	public static tk2dCamera CameraForLayer(int layer)
	{
		int bit = 1 << layer;
		foreach (tk2dCamera camera in sCameras)
		{
			Camera unityCamera = camera.GetComponent<Camera>();
			if (unityCamera != null && (unityCamera.cullingMask & bit) != 0)
			{
				return camera;
			}
		}
		return null;
	}

	internal override void OnEngineEnable()
	{
		if (!sCameras.Contains(this))
		{
			sCameras.Add(this);
		}
	}

	internal override void OnEngineDisable()
	{
		sCameras.Remove(this);
	}

	internal static void Reset()
	{
		sCameras.Clear();
	}
}
