// Stand-in for the Unity player: builds the scenes that the scripts load (one builder per scene
// name), runs the frames and turns typed commands into touches, the Back key and tilt.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;

public class Player
{
	public const float FrameTime = 1f / 60f;

	private static Dictionary<FieldInfo, object> sGameStatics;

	public Player(string dataDir)
	{
		RestoreGameStatics();
		Engine.Reset();
		UnityEngine.Random.Reset();
		PlayerPrefs.Reset();
		tk2dCamera.Reset();
		DarkTonic.MasterAudio.MasterAudio.Reset();
		SmartLocalization.LanguageManager.Reset();
		GoogleMobileAds.AdsClock.Reset();
		ChartboostSDK.Chartboost.Reset();
		GooglePlayGames.PlayGamesPlatform.Reset();
		Social.Reset();
		Application.SetDataPath(dataDir);
		Scenes.Register();
	}

	public void Start()
	{
		Engine.LoadNow("MainMenu");
		// A second passes before the first input, as it would while the game starts.
		Wait(1);
	}

	public bool Quit
	{
		get { return Application.QuitRequested; }
	}

	/// <summary>
	/// Runs frames with the given fingers down (none when empty).
	/// </summary>
	public void Frames(int count, params Vector2[] fingers)
	{
		for (int i = 0; i < count && !Quit; i++)
		{
			Frame(false, fingers);
		}
	}

	private void Frame(bool back, Vector2[] fingers)
	{
		Touch[] touches = new Touch[fingers.Length];
		for (int i = 0; i < fingers.Length; i++)
		{
			touches[i] = new Touch(i, fingers[i]);
		}
		Input.SetFrame(touches, back, mAcceleration);
		Engine.Step();
		GoogleMobileAds.AdsClock.Tick();
	}

	private Vector3 mAcceleration = Vector3.zero;

	public void Tap(float x, float y)
	{
		Frames(1, new Vector2(x, y));
		Frames(1);
		Wait(0.6f);
	}

	public void DoubleTap(float x, float y)
	{
		// The frame after a tap ends, the input manager lets go of it and takes no new touch.
		Frames(1, new Vector2(x, y));
		Frames(2);
		Frames(1, new Vector2(x, y));
		Frames(1);
		Wait(0.6f);
	}

	public void Drag(float x1, float y1, float x2, float y2, int frames = 30)
	{
		for (int i = 0; i <= frames; i++)
		{
			float t = (float)i / frames;
			Frames(1, new Vector2(x1 + (x2 - x1) * t, y1 + (y2 - y1) * t));
		}
		// The gesture ends in the first frame without a finger; the frame after, the input manager
		// lets go of it and takes no new touch.
		Frames(2);
	}

	/// <summary>
	/// Two fingers at the given points turn about their midpoint by the given degrees.
	/// </summary>
	public void Turn(float x1, float y1, float x2, float y2, float degrees, int frames = 30)
	{
		Vector2 mid = new Vector2((x1 + x2) / 2, (y1 + y2) / 2);
		Vector2 a = new Vector2(x1, y1) - mid;
		Vector2 b = new Vector2(x2, y2) - mid;
		for (int i = 0; i <= frames; i++)
		{
			float r = degrees * Mathf.PI / 180f * i / frames;
			Frames(1, mid + Rotated(a, r), mid + Rotated(b, r));
		}
		// As for Drag.
		Frames(2);
	}

	private static Vector2 Rotated(Vector2 v, float radians)
	{
		return new Vector2(v.x * Mathf.Cos(radians) - v.y * Mathf.Sin(radians), v.x * Mathf.Sin(radians) + v.y * Mathf.Cos(radians));
	}

	public void Back()
	{
		Frame(true, new Vector2[0]);
		Frames(1);
	}

	public void Tilt(float x, float y, float z)
	{
		mAcceleration = new Vector3(x, y, z);
		Frames(1);
	}

	public void Wait(float seconds)
	{
		Frames(Mathf.CeilToInt(seconds / FrameTime));
	}

	/// <summary>
	/// The scene stack (top last), then each active object under the top scene's root, or under the
	/// named object, with its world position and, where it has them, its text and colour.
	/// </summary>
	public string Show(string name = null)
	{
		StringBuilder text = new StringBuilder();
		List<Scene> stack = SceneStack();
		text.Append("scenes:");
		foreach (Scene scene in stack)
		{
			text.Append(' ').Append(scene.Name);
		}
		text.AppendLine();
		GameObject top = name != null ? GameObject.Find(name) : (stack.Count > 0 ? stack[stack.Count - 1].gameObject : null);
		if (top != null)
		{
			Describe(top, 0, text);
		}
		else if (name != null)
		{
			text.AppendLine("no active object " + name);
		}
		return text.ToString();
	}

	public static List<Scene> SceneStack()
	{
		FieldInfo field = typeof(SceneManager).GetField("mForRealSceneStack", BindingFlags.NonPublic | BindingFlags.Instance);
		return new List<Scene>((List<Scene>)field.GetValue(SceneManager.Instance));
	}

	private static void Describe(GameObject go, int depth, StringBuilder text)
	{
		if (!go.activeInHierarchy)
		{
			return;
		}
		Vector3 p = go.transform.position;
		text.Append(new string(' ', depth * 2)).Append(go.name).Append(string.Format(CultureInfo.InvariantCulture, " ({0:0.##}, {1:0.##}, {2:0.##})", p.x, p.y, p.z));
		tk2dTextMesh mesh = go.GetComponent<tk2dTextMesh>();
		if (mesh != null)
		{
			text.Append(" \"").Append(mesh.text).Append('"');
			AppendColor(mesh.color, text);
		}
		tk2dBaseSprite sprite = go.GetComponent<tk2dBaseSprite>();
		if (sprite != null)
		{
			AppendColor(sprite.color, text);
		}
		text.AppendLine();
		foreach (Transform child in go.transform)
		{
			Describe(child.gameObject, depth + 1, text);
		}
	}

	private static void AppendColor(Color c, StringBuilder text)
	{
		text.Append(string.Format(CultureInfo.InvariantCulture, " rgba({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", c.r, c.g, c.b, c.a));
	}

	/// <summary>
	/// Runs one command line; false once the player should stop.
	/// </summary>
	public bool Run(string line)
	{
		string[] w = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#"))
		{
			return !Quit;
		}
		try
		{
			switch (w[0])
			{
			case "tap": Tap(F(w, 1), F(w, 2)); break;
			case "doubletap": DoubleTap(F(w, 1), F(w, 2)); break;
			case "drag": Drag(F(w, 1), F(w, 2), F(w, 3), F(w, 4), w.Length > 5 ? (int)F(w, 5) : 30); break;
			case "turn": Turn(F(w, 1), F(w, 2), F(w, 3), F(w, 4), F(w, 5), w.Length > 6 ? (int)F(w, 6) : 30); break;
			case "back": Back(); break;
			case "tilt": Tilt(F(w, 1), F(w, 2), F(w, 3)); break;
			case "wait": Wait(F(w, 1)); break;
			case "show": Console.Out.Write(Show(w.Length > 1 ? w[1] : null)); break;
			case "quit": return false;
			default: Console.Out.WriteLine("unknown command: " + w[0]); break;
			}
		}
		catch (IndexOutOfRangeException)
		{
			Console.Out.WriteLine("missing values: " + line);
		}
		catch (FormatException)
		{
			Console.Out.WriteLine("not a number: " + line);
		}
		return !Quit;
	}

	private static float F(string[] words, int i)
	{
		return float.Parse(words[i], CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Sets every static field of the game's classes back to its value at the first start, so that
	/// each Player plays a new game.
	/// </summary>
	private static void RestoreGameStatics()
	{
		if (sGameStatics == null)
		{
			sGameStatics = new Dictionary<FieldInfo, object>();
			// Magic first: the puzzles it builds read its values while their own start.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Magic).TypeHandle);
			foreach (Type type in typeof(Magic).Assembly.GetTypes())
			{
				if (type.IsGenericTypeDefinition)
				{
					continue;
				}
				System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(type.TypeHandle);
				foreach (FieldInfo field in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (!field.IsLiteral && !field.IsInitOnly)
					{
						sGameStatics[field] = field.GetValue(null);
					}
				}
			}
		}
		foreach (KeyValuePair<FieldInfo, object> field in sGameStatics)
		{
			field.Key.SetValue(null, field.Value);
		}
	}

	public static int Main(string[] args)
	{
		string data = Path.Combine(Environment.CurrentDirectory, "data");
		for (int i = 0; i < args.Length - 1; i++)
		{
			if (args[i] == "--data")
			{
				data = args[i + 1];
			}
		}
		Directory.CreateDirectory(data);
		Player player = new Player(Path.GetFullPath(data));
		player.Start();
		string line;
		while (!player.Quit && (line = Console.ReadLine()) != null)
		{
			if (!player.Run(line))
			{
				break;
			}
		}
		return 0;
	}
}
