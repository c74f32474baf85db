// Stand-in for UnityEngine.Camera (Unity engine): an orthographic camera at 100 pixels per world unit, screen origin at the camera position.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		private Rect mPixelRect = new Rect(0f, 0f, 1280f, 720f);
		private Color mBackgroundColor = new Color(49f / 255f, 77f / 255f, 121f / 255f, 0f);
		private int mCullingMask = -1;

		public Rect pixelRect
		{
			get { return mPixelRect; }
			set { mPixelRect = value; }
		}

		public Color backgroundColor
		{
			get { return mBackgroundColor; }
			set { mBackgroundColor = value; }
		}

		// Bit per layer; -1 = all layers.
		public int cullingMask
		{
			get { return mCullingMask; }
			set { mCullingMask = value; }
		}

		// Screen pixels (origin bottom-left) to world: camera x,y plus pixels / 100; z passes through.
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Vector3 cameraPosition = transform.position;
			return new Vector3(cameraPosition.x + position.x / 100f, cameraPosition.y + position.y / 100f, position.z);
		}
	}
}
