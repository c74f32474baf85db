/*
 * An overlay store scene that drives its menu root and six item roots with springs. At start each
 * item drops to y = -15 and springs back up to its laid-out position. Gaining focus sends the menu
 * root toward the origin, and losing focus sends it back to where it began. Every frame also
 * refreshes the hint count text.
 */
using UnityEngine;

public class StoreScene : Scene{
	
	public Transform StoreMenuRoot;
	public tk2dTextMesh TextBanner;
	public tk2dTextMesh StoreStatus;
	public tk2dTextMesh HintPoints;
	public Transform[] ObjectRoots = new Transform[6];

	private Spring mMenuSpring = new Spring();
	private Vector3 mBasePosition = Vector3.zero;

	private Spring[] mMenuSprings = new Spring[6]{
		new Spring(), new Spring(), new Spring(),
		new Spring(), new Spring(), new Spring()
	};

	/// <summary>
	/// Stiffness falls and damping rises from index 0 to 4, so later items settle more slowly and
	/// arrive staggered. Index 5 gets only a lower stiffness and keeps its default damping.
	/// </summary>
	public StoreScene(){
		mIsOverlay = true;
		mMenuSprings[0].Stiffness = 3750;
		mMenuSprings[0].Damping = 600;
		
		mMenuSprings[1].Stiffness = 3500;
		mMenuSprings[1].Damping = 600;
		
		mMenuSprings[2].Stiffness = 3250;
		mMenuSprings[2].Damping = 625;
		
		mMenuSprings[3].Stiffness = 3000;
		mMenuSprings[3].Damping = 650;
		
		mMenuSprings[4].Stiffness = 2750;
		mMenuSprings[4].Damping = 675;

		mMenuSprings[5].Stiffness = 2500;
	}

	protected override void OnStart(){
		base.OnStart ();

		mBasePosition = StoreMenuRoot.position;

		// The loop runs over the six springs, so ObjectRoots must hold at least six entries. Each
		// spring's target is the item's position from the scene before it is pushed below view.
		for(int i = 0; i < mMenuSprings.Length; i++){
			mMenuSprings[i].DesiredPosition = ObjectRoots[i].transform.position;
			ObjectRoots[i].transform.position = new Vector3(ObjectRoots[i].transform.position.x, -15, ObjectRoots[i].transform.position.z);
		}
	}

	/// <summary>
	/// Focus only changes the menu root's spring target. The per-frame update then moves the root
	/// toward it.
	/// </summary>
	public override void OnGainFocus(){
		base.OnGainFocus ();
		mMenuSpring.DesiredPosition = Vector3.zero;
	}

	public override void OnLoseFocus(){
		base.OnLoseFocus ();
		mMenuSpring.DesiredPosition = mBasePosition;
	}

	protected override void OnUpdate(){
		base.OnUpdate ();

		// An unlimited-hints save shows an infinity sign instead of the stored count.
		if( SaveManager.TheSave.GetUnlimitedHInts() ){
			HintPoints.text = "x ∞";
		}
		else{
			HintPoints.text = "x " + SaveManager.TheSave.GetHintCount();
		}

		StoreMenuRoot.position = mMenuSpring.GetNextPosition(StoreMenuRoot.position);
		// Item i is always driven by spring i, so the order of ObjectRoots sets which item gets
		// which stiffness.
		for(int i = 0; i < mMenuSprings.Length; i++){
			ObjectRoots[i].transform.position = mMenuSprings[i].GetNextPosition(ObjectRoots[i].transform.position);
		}
	}
}
