/*
 * Keeps the player's puzzle progress, hint balance and purchases in one in-memory container. Awake
 * loads that container from a binary file under the persistent data path, and it is written back
 * later. Every setter only changes the cached container and raises a dirty flag. FixedUpdate then
 * serializes the whole container over the file, at most once per fixed step. A star count is
 * rebuilt on load from completed non-tutorial puzzles and kept in step by SetPuzzleComplete. Other
 * scripts reach the instance through the static TheSave field, which is assigned in Awake.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;
using UnityEngine.Analytics;

public class SaveManager : MonoBehaviour
{
	public static SaveManager TheSave = null;
	/// <summary>
	/// Dirty flag read by FixedUpdate; setters raise it instead of writing the file themselves.
	/// </summary>
	bool mShouldSave = false;
	string file_extension = "/omgTangram.dat";
	/// <summary>
	/// Counts completed puzzles whose key does not contain "Tutorial"; it is rebuilt on load and is
	/// not part of the saved container.
	/// </summary>
	int mStarCount = 0;
	/// <summary>
	/// All saved data lives here while the game runs; the file only ever receives a serialized copy
	/// of this object.
	/// </summary>
	PuzzleSaveContainer mCachedContainer = new PuzzleSaveContainer();

	private SaveManager()
	{
	}

	[Serializable]
	public class PuzzleSaveContainer
	{
		public int HintsUsed = 0;
		public int CompletedCount = 0;
		public bool NoAds = false;
		public bool UnlimitedHints = false;
		float version = 1f;
		/// <summary>
		/// A new container starts with seven hints; the hints left are HintsPurchased minus
		/// HintsUsed.
		/// </summary>
		public int HintsPurchased = 7;
		/// <summary>
		/// Keyed by puzzle key; SortedList throws on a duplicate Add, so the methods below look a
		/// key up with TryGetValue before adding it.
		/// </summary>
		public SortedList<string, PuzzleSave> PuzzleInfo = new SortedList<string, PuzzleSave>();
		public DateTime LastFreeHint = new DateTime();
		public List<string> PaidPiecesList = new List<string>();
	}

	[Serializable]
	public class PuzzleSave
	{
		public PuzzleSave(string key)
		{
			PuzzleKey = key;
		}

		public bool Complete = false;
		public string PuzzleKey;
		/// <summary>
		/// Starts very high so that any real completion time is lower and replaces it in
		/// SetPuzzleComplete.
		/// </summary>
		public float CompletionTime = 1000000000;

		/// <summary>
		/// One slot per hint index; UseHint indexes it by casting a Magic.TanIndex, so that value
		/// must stay below 7.
		/// </summary>
		public Magic.HintState[] HintStates = new Magic.HintState[7];

		public TimeAttackLevel.CompletionLevel TimeAttackCompletionLevel;
		/// <summary>
		/// Determines whether the specified object is equal to the current object.
		/// </summary>
		/// <returns>
		/// true if the specified object  is equal to the current object; otherwise, false.
		/// </returns>
		/// <param name="obj">The object to compare with the current object. </param>
		public override bool Equals(object obj)
		{
			// Equality uses only PuzzleKey, so two saves of the same puzzle with different
			// progress compare equal.
			if (obj == null)
				return false;

			PuzzleSave ps = obj as PuzzleSave;
			if (ps == null)
				return false;
			else
				return PuzzleKey == ps.PuzzleKey;
		}

		public bool Equals(PuzzleSave ps)
		{
			if (ps == null)
				return false;
			else
				return PuzzleKey == ps.PuzzleKey;
		}


	}

	void Awake()
	{
		// The first instance to wake becomes the shared save; a later one destroys its GameObject.
		if (TheSave == null)
		{
			TheSave = this;
		}
		else
		{
			Destroy(gameObject);
		}

		// With no file yet, an empty container is written so that UpdateDATFile, which only writes
		// to an existing file, has one to overwrite.
		if (!File.Exists(Application.persistentDataPath + file_extension))
		{
			BinaryFormatter DataSave = new BinaryFormatter();
			PuzzleSaveContainer PuzzleData = new PuzzleSaveContainer();
			FileStream PuzzleDataFile = File.Open(Application.persistentDataPath + file_extension, FileMode.CreateNew);
			DataSave.Serialize(PuzzleDataFile, PuzzleData);
			PuzzleDataFile.Close();
		}
		else
		{
			BinaryFormatter DataSave = new BinaryFormatter();
			FileStream DataFile = File.Open(Application.persistentDataPath + file_extension, FileMode.Open);
			PuzzleSaveContainer DataPuzzle = (PuzzleSaveContainer)DataSave.Deserialize(DataFile);
			// Entries are copied into the cache one by one, counting a star for each completed
			// puzzle whose key lacks "Tutorial".
			foreach (KeyValuePair<string, PuzzleSave> keyVal in DataPuzzle.PuzzleInfo)
			{
				if (keyVal.Key != null)
				{
					mCachedContainer.PuzzleInfo.Add(keyVal.Key, keyVal.Value);
					if (keyVal.Value.Complete && !keyVal.Key.Contains("Tutorial"))
					{
						mStarCount++;
					}
				}
			}

			mCachedContainer.HintsPurchased = DataPuzzle.HintsPurchased;
			mCachedContainer.HintsUsed = DataPuzzle.HintsUsed;
			mCachedContainer.CompletedCount = DataPuzzle.CompletedCount;
			mCachedContainer.NoAds = DataPuzzle.NoAds;
			try
			{
				mCachedContainer.LastFreeHint = DataPuzzle.LastFreeHint;
			}
			catch (Exception e)
			{
				mCachedContainer.LastFreeHint = new DateTime();
				Debug.Log("exception caught");

			}

			// A null list is replaced by an empty one, so SetPieceBought and OwnsPaidPiece can use
			// it without a null check.
			if (DataPuzzle.PaidPiecesList != null)
			{
				mCachedContainer.PaidPiecesList = DataPuzzle.PaidPiecesList;
			}
			else
			{
				mCachedContainer.PaidPiecesList = new List<string>();
			}

			// A false flag is copied as false and also marks the cache dirty, so the file is
			// rewritten on the next fixed step.
			if (DataPuzzle.UnlimitedHints)
			{
				mCachedContainer.UnlimitedHints = DataPuzzle.UnlimitedHints;
			}
			else
			{
				Debug.Log("DIDNT DIE AND CAUGHT AN EXCEPTION WOOT SAVE STRUCTURE IS SAFE");
				mCachedContainer.UnlimitedHints = false;
				mShouldSave = true;
			}

			DataFile.Close();
		}
	}

	public void SetPieceBought(string sku)
	{
		mCachedContainer.PaidPiecesList.Add(sku);
		mShouldSave = true;
	}

	public bool OwnsPaidPiece(string sku)
	{
		return mCachedContainer.PaidPiecesList.Contains(sku);
	}

	public void SetTimeAttackComplete(PuzzleScene.PuzzleMode pm, string puzzleKey)
	{
		PuzzleSave ps = new PuzzleSave(puzzleKey);
		// Creates and stores a record when the key has none, so the level below always has a
		// record to write to.
		if (!mCachedContainer.PuzzleInfo.TryGetValue(puzzleKey, out ps))
		{
			ps = new PuzzleSave(puzzleKey);
			mCachedContainer.PuzzleInfo.Add(puzzleKey, ps);
		}

		// The stored level never drops: a Gold record stays Gold, and a Silver one stays Silver
		// unless this run is Gold. Example: stored Silver with mode Normal gives Silver; stored
		// None with Timed_Gold gives Gold.
		if (pm == PuzzleScene.PuzzleMode.Timed_Gold
			|| ps.TimeAttackCompletionLevel == TimeAttackLevel.CompletionLevel.Gold)
		{
			ps.TimeAttackCompletionLevel = TimeAttackLevel.CompletionLevel.Gold;
		}
		else if (pm == PuzzleScene.PuzzleMode.Timed_Silver
			|| ps.TimeAttackCompletionLevel == TimeAttackLevel.CompletionLevel.Silver)
		{

			ps.TimeAttackCompletionLevel = TimeAttackLevel.CompletionLevel.Silver;
		}
		else
		{
			ps.TimeAttackCompletionLevel = TimeAttackLevel.CompletionLevel.None;
		}

		mShouldSave = true;
	}
	
	public void SetPuzzleComplete(string puzzleKey, float completionTime)
	{
		PuzzleSave ps = new PuzzleSave(puzzleKey);
		if (!mCachedContainer.PuzzleInfo.TryGetValue(puzzleKey, out ps))
		{
			ps = new PuzzleSave(puzzleKey);
			mCachedContainer.PuzzleInfo.Add(puzzleKey, ps);
		}

		// Keeps the fastest time, and a stored time of 1 or less counts as unset. Example: with 45
		// stored, a new 30 stores 30, while a new 50 keeps 45.
		if (ps.CompletionTime <= 1 || ps.CompletionTime > completionTime)
			ps.CompletionTime = completionTime;

		// Stars and the Stars analytics event come only from the first completion of a
		// non-tutorial puzzle.
		if (!ps.Complete && !puzzleKey.Contains("Tutorial"))
		{
			mStarCount++; Dictionary<string, object> starProp = new Dictionary<string, object>();
			starProp.Add("Total", mStarCount);
			starProp.Add("Time", EngineManagersController.TotalPlayedSeconds);

			Analytics.CustomEvent("Stars", starProp);
		}
		// Fires when the count is 2 and this puzzle was not complete before; Complete is read here
		// before it is set below.
		if (mStarCount == 2 && !ps.Complete)
		{
			Dictionary<string, object> newFirstTimeProp = new Dictionary<string, object>();
			newFirstTimeProp.Add("Step", "FirstOceanPuzzleComplete");
			Analytics.CustomEvent("FirstTimeUser", newFirstTimeProp);
		}
		ps.Complete = true;

		// When the new star count matches a value in Magic.StarRateLimit, the rate-me key is set;
		// an existing key is left alone.
		foreach (int starLimit in Magic.StarRateLimit)
		{
			if (mStarCount == starLimit)
			{
				if (!PlayerPrefs.HasKey(Magic.ShowRateMe))
				{
					PlayerPrefs.SetFloat(Magic.ShowRateMe, 1f);
				}
			}
		}
		mShouldSave = true;
	}

	/// <summary>
	/// A missing key reports false and a time of 0, not the record default.
	/// </summary>
	public void GetPuzzleComplete(string key, out bool complete, out float completionTime)
	{
		complete = false;
		completionTime = 0;
		if (mCachedContainer.PuzzleInfo.ContainsKey(key))
		{
			PuzzleSave puzzle = mCachedContainer.PuzzleInfo[key];
			complete = puzzle.Complete;
			completionTime = puzzle.CompletionTime;
		}
	}

	public List<PuzzleSave> GetCompletePuzzleList()
	{
		List<PuzzleSave> completePuzzles = new List<PuzzleSave>();

		foreach (KeyValuePair<string, PuzzleSave> keyVal in mCachedContainer.PuzzleInfo)
		{
			if (keyVal.Value.Complete)
			{
				completePuzzles.Add(keyVal.Value);
			}
		}

		return completePuzzles;
	}

	public bool GetPuzzleComplete(string key)
	{
		bool complete = false;
		if (mCachedContainer.PuzzleInfo.ContainsKey(key))
		{
			if (mCachedContainer.PuzzleInfo[key].Complete)
			{
				complete = true;
			}
		}

		return complete;
	}

	public void UseHint(string key, Magic.TanIndex type)
	{
		bool shouldSave = false;
		PuzzleSave ps = new PuzzleSave(key);
		if (!mCachedContainer.PuzzleInfo.TryGetValue(key, out ps))
		{
			ps = new PuzzleSave(key);
			mCachedContainer.PuzzleInfo.Add(key, ps);
			shouldSave = true;
		}

		// A hint is charged only the first time it is bought for this puzzle and piece, and
		// players with unlimited hints are not charged at all.
		if (ps.HintStates[(int)type] == Magic.HintState.Unpurchased)
		{
			if (!mCachedContainer.UnlimitedHints)
				mCachedContainer.HintsUsed++;
			ps.HintStates[(int)type] = Magic.HintState.Purchased;
			shouldSave = true;
		}
		else
		{
			Debug.Log("Hint already purchased");
		}

		if (shouldSave)
			mShouldSave = true;
	}

	/// <summary>
	/// Writes from the start of an existing file only; Awake creates the file when it is absent.
	/// </summary>
	void UpdateDATFile()
	{
		if (File.Exists(Application.persistentDataPath + file_extension))
		{
			BinaryFormatter DataSave = new BinaryFormatter();
			FileStream DataFile = File.Open(Application.persistentDataPath + file_extension, FileMode.Open);

			DataFile.Seek(0,SeekOrigin.Begin);

			DataSave.Serialize(DataFile, mCachedContainer);

			DataFile.Close();
		}
	}

	void FixedUpdate()
	{
		// Batches every change made since the last fixed step into one write.
		if (mShouldSave)
		{
			UpdateDATFile();

			mShouldSave = false;
		}
	}

	public Magic.HintState[] GetHintStates(string puzzleKey)
	{
		// Returns null when the puzzle has no record; otherwise it returns the stored array
		// itself, so changes made by the caller alter the cache.
		Magic.HintState[] hintStates = null;
		PuzzleSave ps = new PuzzleSave(puzzleKey);
		if (mCachedContainer.PuzzleInfo.TryGetValue(puzzleKey, out ps))
		{
			hintStates = ps.HintStates;
		}

		return hintStates;
	}

	public int GetHintCount()
	{
		// Example: 7 purchased and 3 used gives 4.
		return mCachedContainer.HintsPurchased - mCachedContainer.HintsUsed;
	}
	public int AddHint(int hintCount)
	{
		int hintCore = 0;
		mCachedContainer.HintsPurchased += hintCount;
		mShouldSave = true;
		return hintCore;
	}

	public void SetNoAds()
	{
		if (!mCachedContainer.NoAds)
		{
			mCachedContainer.NoAds = true;
			mShouldSave = true;
		}
	}

	public bool GetNoAds()
	{
		return mCachedContainer.NoAds;
	}

	public void SetUnlimitedHints()
	{
		mCachedContainer.UnlimitedHints = true;
		mShouldSave = true;
	}

	public bool GetUnlimitedHInts()
	{
		return mCachedContainer.UnlimitedHints;
	}

	public int GetStarCount()
	{
		return mStarCount;
	}

	public void SetLastFreeHint(DateTime hintTime)
	{
		mCachedContainer.LastFreeHint = hintTime;
		mShouldSave = true;
	}

	public DateTime GetLastFreeHint()
	{
		return mCachedContainer.LastFreeHint;
	}
}
