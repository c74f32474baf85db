// Stand-in for UnityEngine's rendering types (Unity engine): Mesh, MeshFilter, Renderer,
// MeshRenderer, Material, Texture, Texture2D, Sprite and ParticleSystem. Nothing is drawn; they
// keep the values they are given.
namespace UnityEngine
{
	public class Mesh : Object
	{
		public Vector3[] vertices { get; set; }

		public Vector2[] uv { get; set; }

		public int[] triangles { get; set; }

		public void Optimize()
		{
		}
	}

	public class MeshFilter : Component
	{
		private Mesh mMesh;

		// As in Unity, reading the mesh of an empty filter gives it a new one.
		public Mesh mesh
		{
			get
			{
				if (mMesh is null)
				{
					mMesh = new Mesh();
				}
				return mMesh;
			}
			set { mMesh = value; }
		}
	}

	public class Renderer : Component
	{
		private Material mMaterial;

		// A renderer without a material is given one when asked, so tints can always be set.
		public Material material
		{
			get
			{
				if (mMaterial is null)
				{
					mMaterial = new Material();
				}
				return mMaterial;
			}
			set { mMaterial = value; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class Material : Object
	{
		internal Material()
		{
			color = new Color(1, 1, 1, 1);
		}

		public Color color { get; set; }

		public Vector2 mainTextureOffset { get; set; }

		public Texture mainTexture { get; set; }
	}

	public class Texture : Object
	{
		internal Texture()
		{
		}
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height)
		{
			Width = width;
			Height = height;
		}

		internal int Width { get; private set; }

		internal int Height { get; private set; }

		// Frames captured with ReadPixels (there are no pixels to read).
		internal int Reads { get; private set; }

		public void ReadPixels(Rect source, int destX, int destY)
		{
			Reads++;
		}

		public void Apply()
		{
		}
	}

	public class Sprite : Object
	{
		internal Sprite()
		{
		}
	}

	public class ParticleSystem : Component
	{
		// Particles emitted so far.
		internal int Emitted { get; private set; }

		public void Emit(Vector3 position, Vector3 velocity, float size, float lifetime, Color32 color)
		{
			Emitted++;
		}
	}
}
