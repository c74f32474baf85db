// Stand-in for UnityEngine.Application (Unity engine): the data folder (set by the Player or a
// test), OpenURL and Quit (printed; Quit is recorded for the Player), and additive level loading.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		private static string mDataPath;

		public static string persistentDataPath
		{
			get
			{
				if (mDataPath == null)
				{
					SetDataPath(Path.Combine(Path.GetTempPath(), "unity-standin-data"));
				}
				return mDataPath;
			}
		}

		internal static string DataPath
		{
			get { return persistentDataPath; }
			set { SetDataPath(value); }
		}

		internal static bool QuitRequested { get; set; }

		// Points persistentDataPath at dir (created if missing); PlayerPrefs is read from there next.
		internal static void SetDataPath(string dir)
		{
			string full = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar);
			Directory.CreateDirectory(full);
			mDataPath = full;
			PlayerPrefs.Reset();
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		public static void Quit()
		{
			QuitRequested = true;
			Console.WriteLine("Quit");
		}

		public static void LoadLevelAdditive(string name)
		{
			Engine.QueueScene(name);
		}
	}
}
