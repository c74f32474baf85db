// Stand-in for the Unity scene "TutorialLevel" (the tutorial's cues, under which it pushes its three
// puzzles one after another), laid out in code.
using UnityEngine;

static partial class Scenes
{
	const int TutorialLevelLayer = 19;

	static partial void RegisterTutorial()
	{
		Engine.RegisterScene(Magic.TutorialLevel, Tutorial);
	}

	static void Tutorial()
	{
		tk2dCamera camera;
		GameObject root = SceneRoot<TutorialLevel>(Magic.TutorialLevel, out camera, TutorialLevelLayer);
		TutorialLevel level = root.GetComponent<TutorialLevel>();

		// TutorialLevel stretches the white pixel over the screen and hides every cue itself.
		TutorialCue("WhitePixel", root, 6.4f, 3.6f, 50);
		// The drag cue stands right of the piece; the rotate cue rides on the piece once it is held.
		TutorialCue("leftClick", root, 10.11f, 1.55f, -1);
		TutorialCue("rightClick", root, 7.6f, 2.1f, -1);

		// The tap finger points at the tutorial pieces (Magic.DRAG_TAN_OFFSET), the second one at the
		// square puzzle's pieces.
		TutorialFinger("Finger", "theFinger", root, 6.9f, 1.7f);
		TutorialFinger("FingerTwo", "theFingerTwo", root, 7.2f, 3);

		// The flip step's text, in the language file's words; the flip puzzle is never pushed.
		level.DoubleTapText = Text("flipText", root, 6.4f, 6.2f);
		level.CompletionFraction = Text("CompletionFraction", root, 11.8f, 6.6f, "1/3");

		root.SetActive(true);
	}

	static tk2dSprite TutorialCue(string name, GameObject parent, float x, float y, float z)
	{
		tk2dSprite sprite = Sprite(name, parent, x, y, z);
		sprite.gameObject.AddComponent<ColorLerp>();
		return sprite;
	}

	/// <summary>
	/// A FingerTapper that turns the finger sprite under it, with the two ripples of a double tap.
	/// </summary>
	static void TutorialFinger(string name, string finger, GameObject root, float x, float y)
	{
		GameObject tapper = Obj(name, root, x, y, -2);
		TutorialCue(finger, tapper, 0, 0, 0);
		FingerTapper fingerTapper = tapper.AddComponent<FingerTapper>();
		fingerTapper.DoubleTapOne = Text("DoubleTapOne", root, x - 0.3f, y + 0.3f);
		fingerTapper.DoubleTapTwo = Text("DoubleTapTwo", root, x - 0.3f, y + 0.3f);
	}
}
