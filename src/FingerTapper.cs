/*
 * Animates a finger that taps over and over by rotating about z relative to its parent. After each
 * wait interval it rotates down, holds, then rotates back. In Double mode it runs two such cycles
 * per interval and shows two text marks that grow and fade one after the other. SetMode switches
 * between stopping, single taps and double taps, and resets the tap cycle.
 */
using UnityEngine;
using DarkTonic;

public class FingerTapper : SceneObject {
	
	public enum Mode{
		None,
		Single,
		Double
	};
	
	/// <summary>
	/// Starts in Single, so the finger taps even if SetMode is never called.
	/// </summary>
	private Mode mMode = Mode.Single;

	public tk2dTextMesh DoubleTapOne;
	public tk2dTextMesh DoubleTapTwo;

	private Vector3 mBeginRotation = Vector3.zero;
	/// <summary>
	/// The pressed pose is 30 degrees clockwise about z. The rest pose is zero, and both are
	/// offsets from the parent's rotation.
	/// </summary>
	private Vector3 mEndRotation = new Vector3( 0, 0, -30 );
	private Vector3 mCurrentRotation = Vector3.zero;

	/// <summary>
	/// Each phase is timed by an elapsed and duration pair: down for 0.15 s, hold for 0.025 s, up
	/// for 0.1 s.
	/// </summary>
	private float mTapDownElapsed = 0;
	private float mTapDownTime = .15f;
	
	private float mTapUpElapsed = 0;
	private float mTapUpTime = .1f;

	private float mTapHoldElapsed = 0;
	private float mTapHoldTime = .025f;

	private float mTapInterval = 1.25f;
	/// <summary>
	/// Starting at 0.95 of the 1.25 s interval makes the first tap begin about 0.3 s after start
	/// rather than after a full interval.
	/// </summary>
	private float mTapIntervalElapsed = .95f;

	private bool mTapping = false;
	private bool mDoubleTapping = false;

	private float mTapNumberThreshold = .35f;
	private float mTapNumberOneElapsed = 0;

	/// <summary>
	/// The second mark animates over 0.75 s, against 0.35 s for the first.
	/// </summary>
	private float mTapNumberTwoThreshold = .75f;
	private float mTapNumberTwoElapsed = 0;

	private bool growOne = false;
	private bool growTwo = false;
	
	protected override void OnStart(){
		base.OnStart ();
		DoubleTapOne.color = Color.clear;
		DoubleTapTwo.color = Color.clear;
	}
	
	/// <summary>
	/// Only one phase runs per frame: down, hold, up, then the end-of-cycle step. Each phase is
	/// skipped once its elapsed time reaches its duration.
	/// </summary>
	protected override void OnUpdate(){
		if( mMode == Mode.None ){
			return;
		}
		
		if( !mTapping ){
			mTapIntervalElapsed += Time.deltaTime;
			if( mTapIntervalElapsed > mTapInterval ){
				mTapping = true;
				mTapIntervalElapsed = 0;
			}
		}
		else{
			float interp = 0;
			
			// Elapsed time can pass its duration on the last frame, but Vector3.Lerp clamps t to
			// 1, so the pose lands exactly on the end rotation.
			if( mTapDownElapsed < mTapDownTime ){
				mTapDownElapsed += Time.deltaTime;
				interp = mTapDownElapsed / mTapDownTime;
				mCurrentRotation = Vector3.Lerp( mBeginRotation, mEndRotation, interp );

			}
			else if( mTapHoldElapsed < mTapHoldTime ){
				// The hold does not change the rotation. In Double mode it raises the first mark's
				// flag on the first cycle and the second mark's flag on the second.
				mTapHoldElapsed += Time.deltaTime;
				if(mMode == Mode.Double){
					if(mDoubleTapping){
						growTwo = true;
					}
					else{
						growOne = true;
					}
				}
			}
			else if( mTapUpElapsed < mTapUpTime ){
				mTapUpElapsed += Time.deltaTime;
				interp = mTapUpElapsed / mTapUpTime;
				mCurrentRotation = Vector3.Lerp( mEndRotation, mBeginRotation, interp );
			}
			else{
				// In Double mode the first finished cycle only clears the phase timers and marks
				// the second cycle. Tapping stays on, so the second tap starts on the next frame
				// with no interval wait.
				if( mMode == Mode.Single ){
					mTapping = false;
					mDoubleTapping = false;
					mTapDownElapsed = 0;
					mTapHoldElapsed = 0;
					mTapUpElapsed = 0;
				}
				else{
					if(mDoubleTapping){
						mTapping = false;
						mDoubleTapping = false;
						mTapDownElapsed = 0;
						mTapHoldElapsed = 0;
						mTapUpElapsed = 0;
					}
					else{
						mTapDownElapsed = 0;
						mTapHoldElapsed = 0;
						mTapUpElapsed = 0;
						mDoubleTapping = true;
					}
				}
			}
			
			Quaternion rotation = Quaternion.identity;
			// The local pose is added to the parent's Euler angles, so the object must have a
			// parent.
			rotation.eulerAngles = mCurrentRotation + transform.parent.rotation.eulerAngles;
			transform.rotation = rotation;
		}

		// The marks are chained with else if, so the second mark cannot animate while the first is
		// still running. It starts once the first finishes and clears its flag.
		if(growOne){
			if( growOne && mTapNumberOneElapsed == 0 ){
				DoubleTapOne.gameObject.SetActive(true);
			}
			else if( mTapNumberOneElapsed > mTapNumberThreshold){
				DoubleTapOne.gameObject.SetActive(false);
				mTapNumberOneElapsed = 0;
				growOne = false;
			}
			
			if(growOne){
				mTapNumberOneElapsed += Time.deltaTime;
				DoubleTapOne.gameObject.SetActive(true);
				float scale = Mathf.Lerp( 1, 1.5f, mTapNumberOneElapsed / mTapNumberThreshold );
				DoubleTapOne.transform.localScale = new Vector3( scale, scale, 1 );
				float alpha = Mathf.Lerp( 1, .3f, mTapNumberOneElapsed / mTapNumberThreshold );
				DoubleTapOne.color = new Color( 0, 0, 0, alpha );
			}
		}
		else if(growTwo){
			
			// At elapsed zero the mark is only activated, and the block below then advances it in
			// the same frame. It is hidden and reset once elapsed passes 0.75 s. Scale goes from 1
			// to 2.5 and alpha from 1 to 0.
			if( growTwo && mTapNumberTwoElapsed == 0 ){
				DoubleTapTwo.gameObject.SetActive(true);
			}
			else if( mTapNumberTwoElapsed > mTapNumberTwoThreshold){
				DoubleTapTwo.gameObject.SetActive(false);
				mTapNumberTwoElapsed = 0;
				growTwo = false;
			}
			
			if(growTwo){
				mTapNumberTwoElapsed += Time.deltaTime;
				DoubleTapTwo.gameObject.SetActive(true);
				float scale = Mathf.Lerp( 1, 2.5f, mTapNumberTwoElapsed / mTapNumberTwoThreshold );
				DoubleTapTwo.transform.localScale = new Vector3( scale, scale, 1 );
				float alpha = Mathf.Lerp( 1, 0, mTapNumberTwoElapsed / mTapNumberTwoThreshold );
				DoubleTapTwo.color = new Color( 0, 0, 0, alpha );
			}
		}
	}

	/// <summary>
	/// Single only changes the mode. None hides and clears both marks and stops the cycle, but
	/// leaves the interval timer and the current rotation as they were. Double also zeroes the
	/// interval timer, so the next tap waits the full 1.25 s, and it snaps the world rotation to
	/// identity.
	/// </summary>
	public void SetMode(Mode mode){
		mMode = mode;

		if( mMode == Mode.None ){
			DoubleTapTwo.gameObject.SetActive(false);
			DoubleTapOne.gameObject.SetActive(false);
			DoubleTapOne.color = Color.clear;
			DoubleTapTwo.color = Color.clear;
			
			mTapping = false;
			mDoubleTapping = false;
			mTapDownElapsed = 0;
			mTapHoldElapsed = 0;
			mTapUpElapsed = 0;
		}
		else if( mMode == Mode.Double ){
			DoubleTapTwo.gameObject.SetActive(true);
			DoubleTapOne.gameObject.SetActive(true);
			
			mTapping = false;
			mDoubleTapping = false;
			mTapDownElapsed = 0;
			mTapHoldElapsed = 0;
			mTapUpElapsed = 0;
			mTapIntervalElapsed = 0;
			transform.rotation = Quaternion.identity;
		}
	}
}
