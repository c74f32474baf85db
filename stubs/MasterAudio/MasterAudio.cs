// Stand-in for DarkTonic.MasterAudio (Master Audio plug-in): no sound; keeps the volumes and
// playlist clips it is given and prints one line per call, except that a sound group
// played again in the next frame counts as still playing (the wind loop is played every frame) and a
// group volume is printed only when its value to one decimal changes.
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

namespace DarkTonic.MasterAudio
{
	public static class MasterAudio
	{
		// The controller that the single-argument TriggerPlaylistClip plays on.
		private const string DefaultPlaylistController = "PlaylistController";

		private static float sMasterVolumeLevel = 1f;
		private static float sPlaylistMasterVolume = 1f;
		private static readonly Dictionary<string, string> sClips = new Dictionary<string, string>();
		private static readonly Dictionary<string, int> sLastPlayedFrame = new Dictionary<string, int>();
		private static readonly Dictionary<string, string> sPrintedGroupVolumes = new Dictionary<string, string>();

		public static float MasterVolumeLevel
		{
			get { return sMasterVolumeLevel; }
			set
			{
				sMasterVolumeLevel = value;
				Print("MasterVolumeLevel = " + Format(value));
			}
		}

		public static float PlaylistMasterVolume
		{
			get { return sPlaylistMasterVolume; }
			set
			{
				sPlaylistMasterVolume = value;
				Print("PlaylistMasterVolume = " + Format(value));
			}
		}

		public static PlaySoundResult PlaySound(string sType)
		{
			Play("PlaySound", sType);
			return new PlaySoundResult();
		}

		public static bool PlaySoundAndForget(string sType)
		{
			Play("PlaySoundAndForget", sType);
			return true;
		}

		public static void SetGroupVolume(string sType, float volumeLevel)
		{
			string shown = volumeLevel.ToString("0.0", CultureInfo.InvariantCulture);
			string printed;
			if (!sPrintedGroupVolumes.TryGetValue(sType, out printed) || printed != shown)
			{
				sPrintedGroupVolumes[sType] = shown;
				Print("SetGroupVolume " + sType + " " + shown);
			}
		}

		public static void TriggerPlaylistClip(string clipName)
		{
			sClips[DefaultPlaylistController] = clipName;
			Print("TriggerPlaylistClip " + clipName);
		}

		public static void TriggerPlaylistClip(string playlistControllerName, string clipName)
		{
			sClips[playlistControllerName] = clipName;
			Print("TriggerPlaylistClip " + playlistControllerName + " " + clipName);
		}

		public static void ChangePlaylistByName(string playlistControllerName, string playlistName, bool start)
		{
			Print("ChangePlaylistByName " + playlistControllerName + " " + playlistName + (start ? " (start)" : ""));
		}

		// Last clip triggered on a playlist controller, or null.
		internal static string CurrentClip(string playlistControllerName)
		{
			string clip;
			return sClips.TryGetValue(playlistControllerName, out clip) ? clip : null;
		}

		internal static void Reset()
		{
			sMasterVolumeLevel = 1f;
			sPlaylistMasterVolume = 1f;
			sClips.Clear();
			sLastPlayedFrame.Clear();
			sPrintedGroupVolumes.Clear();
		}

		private static void Play(string call, string sType)
		{
			int frame = Engine.Frame;
			int lastFrame;
			bool stillPlaying = sLastPlayedFrame.TryGetValue(sType, out lastFrame) && frame - lastFrame <= 1;
			sLastPlayedFrame[sType] = frame;
			if (!stillPlaying)
			{
				Print(call + " " + sType);
			}
		}

		private static string Format(float value)
		{
			return value.ToString("0.###", CultureInfo.InvariantCulture);
		}

		private static void Print(string line)
		{
			Debug.Log("MasterAudio: " + line);
		}
	}

	// What PlaySound reports; the game only stores it.
	public class PlaySoundResult
	{
		internal PlaySoundResult()
		{
		}
	}
}
