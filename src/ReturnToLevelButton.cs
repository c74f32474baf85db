/*
 * Tapping pops two scenes in a row, then returns false to the caller.
 */
using UnityEngine;

public class ReturnToLevelButton : SceneObject {

	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);
		SceneManager Manager = SceneManager.Instance;
		Manager.PopScene();
		Manager.PopScene();
		return false;
	}
}
