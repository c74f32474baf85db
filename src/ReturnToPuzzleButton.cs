/*
 * Tapping pops one scene, then returns false after base handling.
 */
using UnityEngine;

public class ReturnToPuzzleButton : SceneObject {
	
	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);
		SceneManager.Instance.PopScene();
		
		return false;
	}
}
