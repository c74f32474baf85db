/*
 * Tapping runs the base tap handling, then pops the top scene.
 */
using UnityEngine;

public class SideBackButton : SceneObject {

	// Touches
	// -------

	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);

		SceneManager.Instance.PopScene();

		return true;
	}
	// -------
	// -------
}
