/*
 * A single tap runs the base tap handling and then pushes the PausePuzzle scene.
 */
using UnityEngine;

public class PuzzlePauseButton : SceneObject {
	public override bool OnSingleTap(Gesture g)
	{				
		base.OnSingleTap(g);
		SceneManager.Instance.PushSceneByName("PausePuzzle",false);					
		return false;
	}
}
