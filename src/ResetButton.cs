/*
 * A tap runs only the base handling and reports true.
 */
using UnityEngine;

public class ResetButton : SceneObject {

	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);
		return true;
	}
}
