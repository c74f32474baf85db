/*
 * Tapping this object closes the current scene by popping it.
 */
using UnityEngine;

public class BackPanel : SceneObject {
	override public bool OnSingleTap(Gesture g) {
		base.OnSingleTap (g);
		SceneManager.Instance.PopScene();

		return true;
	}
}
