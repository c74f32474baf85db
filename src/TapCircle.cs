/*
 * Draws a ring sprite that follows the object named "parallelogram" once activated. The ring grows
 * and fades a little on each fixed step and restarts when it reaches full size. Start gives it
 * zero scale, so it stays invisible until Activate runs.
 */
using UnityEngine;

public class TapCircle : SceneObject {

    private bool mLockedOn = false;
    private GameObject mObject;
	private tk2dSprite mSprite;
	private bool mActivated = false;

	/// <summary>
	/// Each fixed step adds 0.01 to scale and removes 0.01 alpha. Going from 0.1 to 1 takes about
	/// 90 steps and leaves alpha near 0.1.
	/// </summary>
	private Vector3 scaleStep = new Vector3 (.01f, .01f, 0);
	private Color alphaStep = new Color (0, 0, 0, .01f);

	private void Start(){
		mSprite = GetComponent<tk2dSprite> ();
		mSprite.scale = new Vector3(0,0,1);
	}

    public void Activate(bool activate)
    {
		mActivated = activate;
        // The tracked object is cleared so it is searched for again on the next fixed step.
        // Activate needs Start to have run first, since it uses the sprite fetched there.
        mObject = null;

        if (!mActivated)
        {
			mSprite.scale = new Vector3(.1f,.1f,1);
            mSprite.color = Color.clear;
        }
        else
        {
			mSprite.scale = new Vector3(.1f,.1f,1);
            mSprite.color = Color.white;
        }
    }
	
	/// <summary>
	/// Adds 0.1 times factor to the scale at once. A negative factor shrinks the ring.
	/// </summary>
	public void StepForward(int factor){
		mSprite.scale += new Vector3 (.1f, .1f, 0) * factor;
	}

	protected override void OnFixedUpdate(){
		// The search by name repeats every fixed step until an object is found. Until then the
		// ring grows in place.
		if(mActivated && mObject == null){
			mObject = GameObject.Find("parallelogram");
		}

		if(mActivated){
			if(mObject!=null){
				gameObject.transform.position = new Vector3(mObject.transform.position.x, mObject.transform.position.y, transform.position.z);
			}
			ScaleAndFade();	
		}
	}

	private void ScaleAndFade(){
		// At scale 1 or more the ring snaps back to 0.1 and full white, which starts the next
		// pulse.
		if(mSprite.scale.x >= 1){
			mSprite.scale = new Vector3(.1f, .1f, 1);
			mSprite.color = Color.white;
		}
		else{
			mSprite.scale = mSprite.scale + scaleStep;
			mSprite.color =  mSprite.color - alphaStep;
		}
	}
}
