using UnityEngine;

public class PuzzlePauseButton : SceneObject {
	public override bool OnSingleTap(Gesture g)
	{				
		base.OnSingleTap(g);
		SceneManager scn = SceneManager.Instance;
		// Returns false after pushing the pause scene; the second argument is passed as false.
		scn.PushSceneByName("PausePuzzle",false);					
		return false;
	}
}
