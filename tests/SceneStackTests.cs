using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Scenes built from GameObjects, filed by the game's SceneManager and fed touches through its
/// InputManager, as EngineManagersController does each frame.
/// </summary>
public class SceneStackTests : GameTest
{
	class Probe : SceneObject
	{
		public List<string> Got = new List<string>();

		public override bool OnSingleTap(Gesture g)
		{
			Got.Add("tap");
			return true;
		}

		public override void OnDoubleTap(Gesture g)
		{
			Got.Add("doubletap");
		}

		public override bool OnDrag(Vector2 currentPosition, Vector2 delta)
		{
			Got.Add("drag");
			return true;
		}

		public override void OnRotate(Gesture g)
		{
			Got.Add("rotate");
		}
	}

	public SceneStackTests()
	{
		Player = new Player(DataDir);
		Register<Scene>("A");
		Register<PauseScene>("B");
		Register<PauseScene>("C");
		Register<Scene>("D");
		Player.Wait(1);
	}

	/// <summary>
	/// A scene of the given class with its camera and a probe over the middle of the screen.
	/// </summary>
	static void Register<T>(string name) where T : Scene
	{
		Engine.RegisterScene(name, () =>
		{
			GameObject root = new GameObject(name + "Root");
			root.SetActive(false);
			root.AddComponent<T>();
			GameObject camera = new GameObject(name + "Camera");
			camera.transform.parent = root.transform;
			camera.AddComponent<Camera>();
			camera.AddComponent<tk2dCamera>();
			GameObject probe = new GameObject(name + "Probe");
			probe.transform.parent = root.transform;
			probe.transform.position = new Vector3(6.4f, 3.6f, 0);
			probe.AddComponent<BoxCollider2D>().size = new Vector2(2, 2);
			probe.AddComponent<Probe>();
			root.SetActive(true);
		});
	}

	Scene Push(string name)
	{
		SceneManager.Instance.PushSceneByName(name);
		Player.Frames(2);
		return GameObject.Find(name + "Root").GetComponent<Scene>();
	}

	/// <summary>
	/// What the scene's probe got, a gesture once however many frames it lasted.
	/// </summary>
	static List<string> Got(string scene)
	{
		List<string> got = new List<string>();
		foreach (string gesture in GameObject.Find(scene + "Probe").GetComponent<Probe>().Got)
		{
			if (got.Count == 0 || got[got.Count - 1] != gesture)
			{
				got.Add(gesture);
			}
		}
		return got;
	}

	[Fact]
	public void AnOverlayTakesTheFocusAndPoppingGivesItBack()
	{
		Scene a = Push("A");
		Scene b = Push("B");
		Assert.Equal("A B", Stack);
		Assert.False(a.HasFocus);
		Assert.True(b.HasFocus);

		SceneManager.Instance.PopScene();
		Player.Frames(1);
		Assert.Equal("A", Stack);
		Assert.True(b == null);
		Assert.True(a.HasFocus);

		Push("B");
		Scene c = Push("C");
		SceneManager.Instance.PopTo(a);
		Player.Frames(1);
		Assert.Equal("A", Stack);
		Assert.True(c == null);
		Assert.True(a.HasFocus);
	}

	[Fact]
	public void ASceneThatIsNoOverlayReplacesTheWholeStack()
	{
		Scene a = Push("A");
		Scene b = Push("B");
		Push("D");
		Assert.Equal("D", Stack);
		// The replaced scenes go a physics step after the screen is captured.
		Player.Frames(1);
		Assert.True(a == null);
		Assert.True(b == null);
		// The engine's objects outlive every scene.
		Assert.NotNull(SaveManager.TheSave);
	}

	[Fact]
	public void TouchesBecomeGesturesForTheTopSceneOnly()
	{
		Push("A");
		Push("B");

		Player.Tap(640, 360);
		Player.DoubleTap(640, 360);
		Player.Drag(640, 360, 760, 360, 10);
		Player.Turn(600, 360, 680, 360, 45, 10);
		Assert.Equal(new[] { "tap", "doubletap", "drag", "rotate" }, Got("B"));
		Assert.Empty(Got("A"));

		// A touch outside every collider reaches nobody; Back pops the top scene.
		Player.Tap(100, 100);
		Player.Back();
		Assert.Equal("A", Stack);
		Player.Tap(640, 360);
		Assert.Equal(new[] { "tap" }, Got("A"));
	}
}
