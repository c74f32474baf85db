/*
 * Tapping pushes the scene named Hint, passing false as the second argument.
 */
using UnityEngine;

public class UseHintButton : SceneObject {

	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);
		SceneManager.Instance.PushSceneByName("Hint",false);
		return true;
	}
}
