using UnityEngine;

/// <summary>
/// Returns to the previous scene from the scene stack.
/// </summary>
public class SideBackButton : SceneObject {

	// Touches
	// -------

	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);

		SceneManager sm = SceneManager.Instance;
		sm.PopScene();

		return true;
	}
	// -------
	// -------
}
