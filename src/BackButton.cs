/*
 * A tap goes to the main menu, with a quick fade back from black, when the first non-overlay scene
 * is a TutorialLevel or IsLevelBackButton is set; otherwise it pops the current scene.
 */
using UnityEngine;

public class BackButton : SceneObject
{
    public bool IsLevelBackButton;
	protected override void OnOnEnable()
	{
		base.OnOnEnable();
        gameObject.SetActive(false); 
	}

	public override bool OnSingleTap(Gesture g)
	{
		base.OnSingleTap(g);

		Scene scene = SceneManager.Instance.GetFirstNonOverlay();
		TutorialLevel level = scene as TutorialLevel;

		if (level != null || IsLevelBackButton)
		{
			SceneManager.Instance.PushSceneByName("MainMenu", false);
			FullScreenBlackout.TheBlackerOuter.Blackout(false, 0.25f);
		}
		else
		{
			// default behavior
			SceneManager.Instance.PopScene();
		}
		return true;
	}
}
