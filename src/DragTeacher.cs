/*
 * Places the object at a start point converted into meter space from a fixed tan offset, and
 * computes a second point from a fixed puzzle offset.
 */
using UnityEngine;

public class DragTeacher : MonoBehaviour {
	public tk2dSprite Parallelogram;
	public tk2dSprite Finger;
	
	private Vector3 mStartPosition;
	private Vector3 mEndPosition;

	private bool mActivated;
	
	public void Activate(){
	}
	
	void Start () {
		// Both points keep the object's current z and take only x and y from the offsets, so the
		// depth at Start is kept.
		mStartPosition = Magic.GetMeterSpace( new Vector3(Magic.DRAG_TAN_OFFSET.x , Magic.DRAG_TAN_OFFSET.y, transform.position.z));
		mEndPosition = Magic.GetMeterSpace( new Vector3( Magic.DRAG_PUZZLE_OFFSET.x , Magic.DRAG_PUZZLE_OFFSET.y, transform.position.z ));
		transform.position = mStartPosition;
	}

	void Update () {
	}
	
	public void Deactivate(){
	}
	
}
