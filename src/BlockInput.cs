/*
 * Answers every single tap with true and takes no other action.
 */
using UnityEngine;

public class BlockInput : SceneObject {




	public override bool OnSingleTap (Gesture g)
	{



		return true;
	}


}
