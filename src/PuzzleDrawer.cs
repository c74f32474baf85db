/*
 * Draws a puzzle's silhouette as a mesh, fades its colour over time and can show per-piece hint
 * outlines. SetPuzzleUnitAndMode has to run before Start, because Start builds the mesh from the
 * stored puzzle and tangram unit, and only does so when a puzzle is set. Start also spawns one
 * hidden HintRenderer per outline from HintDrawerBase, which ShowHint later toggles. LerpTo sets a
 * target colour that Update blends towards and writes to the material each frame.
 */
using UnityEngine;
using MagicTan;

public class PuzzleDrawer : MonoBehaviour {

	private float mTangramUnit;
	
	private HintRenderer[] mHintRenderers = new HintRenderer[7];
	
	private MeshRenderer mMeshRenderer;
	
	public HintRenderer HintDrawerBase = null;
	
	/// <summary>
	/// Static, so the first drawer keeps its material and every later drawer is given that same
	/// material instance.
	/// </summary>
	private static Material mMaterial;
	
	//lerp 
	private Color mCurrentColor = Color.clear;
	private Color mNextColor = Color.clear;
	private Color mStartColor = Color.clear;
	private float mLerpElapsedTime;
	private float mLerpTime;
	
	public float Height = 0;
	
	private HardCodedPuzzle mPuzzle;
	
	private bool mPuzzleMode;
	
	public HardCodedPuzzle Puzzle
	{
		get { return mPuzzle; }
	}

	// Use this for initialization
	void Start () {	
		if( mPuzzle != null )
		{
			MeshFilter mf = gameObject.GetComponent<MeshFilter>();
			if( mf == null )
				mf = (MeshFilter)gameObject.AddComponent(typeof(MeshFilter));
			
			mf.mesh = new Mesh();
			//Add them to the mesh
			Mesh m = mf.mesh;			
			
			Vector3[] vertices;
			Vector2[] uv;
			int[] triangles;
			int[][] outLineVertecii;
			mPuzzle.GetUnityAssets(mTangramUnit,out vertices,out uv, out triangles, out outLineVertecii);
			m.vertices = vertices;
			m.uv = uv;
			m.triangles = triangles;			
			
			//make other things
			Color[] clrs = new Color[7] {
				new Color(1f,1f,1f,0.9f),
				new Color(1f,1f,1f,0.8f),
				new Color(1f,1f,1f,0.7f),
				new Color(1f,1f,1f,0.6f),
				new Color(1f,1f,1f,0.5f),
				new Color(1f,1f,1f,0.4f),
				new Color(1f,1f,1f,0.3f)
			};
			
			if( HintDrawerBase != null )
			{					
				// There can be up to seven outlines, matching the sizes of mHintRenderers and
				// clrs. Each outline gets a fainter white, with alpha falling from 0.9 to 0.3 in
				// steps of 0.1.
				for( int i = 0; i < outLineVertecii.Length; i++)
				{
					// Each hint is offset by -1 on z from the drawer and parented to it, so it
					// moves with the drawer.
					mHintRenderers[i] = Instantiate(HintDrawerBase,transform.position+new Vector3(0,0,-1),Quaternion.identity) as HintRenderer;			
					mHintRenderers[i].transform.parent = transform;				
					mHintRenderers[i].SetHintResources(vertices,uv,outLineVertecii[i],clrs[i]);
					mHintRenderers[i].gameObject.SetActive(false);
				}
			}
		}
		mMeshRenderer = gameObject.GetComponent<MeshRenderer>();
		if( mMaterial == null ){
			mMaterial = mMeshRenderer.material;
		}else{
			mMeshRenderer.material = mMaterial;
		}
	}
	
	public void SetPuzzleUnitAndMode( HardCodedPuzzle puzzle,float tanUnit, bool puzzleMode)
	{
		mPuzzle = puzzle;
		mTangramUnit =  tanUnit;	
		mPuzzleMode = puzzleMode;
	}
	
	// Update is called once per frame
	void Update () {
		//make lerp function.
		if( mCurrentColor != mNextColor )
		{
			mLerpElapsedTime += Time.deltaTime;
			//lerp to our color...
			if( mLerpTime != 0 && mLerpElapsedTime < mLerpTime )
			{
				float ratio = mLerpElapsedTime/mLerpTime;
				mCurrentColor = Color.Lerp(mStartColor,mNextColor,ratio);
			}
			else
			{
				mCurrentColor = mNextColor;
			}				
		}
		mMeshRenderer.material.color = mCurrentColor;
	}
	
	public void LerpTo( Color lerpTo, float time)
	{
		mLerpElapsedTime = 0;
		// Starting from the current colour, even mid-fade, keeps the change smooth when a new fade
		// interrupts one already running.
		mStartColor = mCurrentColor;
		mNextColor = lerpTo;
		mLerpTime = time;
	}
	
	public void ShowHint(Magic.TanIndex type, bool show)
	{
		mHintRenderers[(int)type].gameObject.SetActive(show);		
		
		// The small-triangle hint also toggles the renderer at the next index, so both small
		// triangles show and hide together.
		if( type == Magic.TanIndex.SmallOneIndex ){
			mHintRenderers[(int)type+1].gameObject.SetActive(show);
		}
	}
}
