/*
 * Keeps the player's save as one PuzzleSaveContainer held in memory and written to disk through
 * the ES2 library. Awake loads the file from the persistent data path, or marks a new save to be
 * written if no file exists. Setters change the cached container and raise mShouldSave. Update
 * then writes the whole container once and clears the flag, so several changes made before that
 * write become a single write. Every reader answers from the cache.
 */
using UnityEngine;
using System.Collections.Generic;

public class EasySaveManager : MonoBehaviour, ISaveManager {

    public static EasySaveManager TheSaveManager;
    private bool mShouldSave;
    /// <summary>
    /// Not stored in the file: it is rebuilt in Awake and raised by SetPuzzleComplete.
    /// </summary>
    private int mStarCount;

    private string saveKey = "/omgTangramES.dat";
    /// <summary>
    /// Starts as an empty container, so every method works before a file is loaded or when no file
    /// exists.
    /// </summary>
    private PuzzleSaveContainer mCachedContainer = new PuzzleSaveContainer();

    private EasySaveManager() {}

    void Awake() {
        gameObject.GetComponent<EasySaveManager> ().enabled = false;
        if (ES2.Exists (Application.persistentDataPath + saveKey)) {
            mCachedContainer = ES2.Load<PuzzleSaveContainer> (Application.persistentDataPath + saveKey);
            foreach (KeyValuePair<string,PuzzleSave> puzzle in mCachedContainer.PuzzleInfo) {
                if (puzzle.Value.Complete && !puzzle.Key.Contains("Tutorial")) {
                    // Stars are counted again from completed entries on load, not read from the
                    // file; as in SetPuzzleComplete, a tutorial earns none.
                    mStarCount++;
                }
            }
        } else {
            // With no file yet, the default container (2 purchased hints, nothing complete) is
            // flagged for writing.
            mShouldSave = true;
        }
    }

    void Update() {
        if (mShouldSave) {
            ES2.Save (mCachedContainer, Application.persistentDataPath + saveKey);
            mShouldSave = false;
            return;
        }
    }

    public void SetTimeAttackComplete(PuzzleScene.PuzzleMode pm, string puzzleKey) {
        PuzzleSave ps;
        if (!mCachedContainer.PuzzleInfo.TryGetValue (puzzleKey, out ps)) {
            ps = new PuzzleSave ();
            ps.PuzzleKey = puzzleKey;
            mCachedContainer.PuzzleInfo.Add (puzzleKey, ps);
        }
        // The level only rises: once it is 2 it stays 2 whatever mode follows, and a stored 1 is
        // kept when a lower mode comes in. For example, a stored 1 followed by Timed_Gold gives 2,
        // and a stored 2 followed by Timed_Silver stays 2.
        if (pm == PuzzleScene.PuzzleMode.Timed_Gold || ps.TimeAttackCompletionLevel == 2) {
            ps.TimeAttackCompletionLevel = 2;
            
        } else if (pm == PuzzleScene.PuzzleMode.Timed_Silver || ps.TimeAttackCompletionLevel == 1) {
            ps.TimeAttackCompletionLevel = 1;
        } else  {
            ps.TimeAttackCompletionLevel = 0;
        }
        mShouldSave = true;
    }

    public int GetStarCount() {
        return mStarCount;
    }

    public bool GetPuzzleComplete(string key) {
        bool complete = false;
        // A missing key reads as not complete instead of throwing.
        if (mCachedContainer.PuzzleInfo.ContainsKey(key) && mCachedContainer.PuzzleInfo[key].Complete) {
            complete = true;
        }
        return complete;
    }

    /// <summary>
    /// An unknown key gives false and 0.0. A known entry that is not complete returns its stored
    /// time, which starts at 1000000000.
    /// </summary>
    public void GetPuzzleComplete(string key, out bool complete, out float completionTime) {
        complete = false;
        completionTime = 0.0f;
        if (mCachedContainer.PuzzleInfo.ContainsKey(key)) {
            PuzzleSave ps = mCachedContainer.PuzzleInfo[key];
            complete = ps.Complete;
            completionTime = ps.CompletionTime;
        }
    }

    public List<PuzzleSave> GetCompletePuzzleList() {
        List<PuzzleSave> list = new List<PuzzleSave>();
        foreach (KeyValuePair<string,PuzzleSave> puzzle in mCachedContainer.PuzzleInfo) {
            if (puzzle.Value.Complete) {
                list.Add(puzzle.Value);
            }
        }
        return list;
    }

    public void SetPuzzleComplete(string puzzleKey, float completionTime) {
        PuzzleSave ps;
        if (!mCachedContainer.PuzzleInfo.TryGetValue (puzzleKey, out ps)) {
            ps = new PuzzleSave ();
            ps.PuzzleKey = puzzleKey;
            mCachedContainer.PuzzleInfo.Add (puzzleKey, ps);
        }
        // Keeps the fastest time. The default of 1000000000 loses to any real run, and a stored
        // time of 1.0 or less is always replaced. For example, a stored 42.5 followed by 30 gives
        // 30, while a stored 42.5 followed by 50 keeps 42.5.
        if (ps.CompletionTime <= 1.0f || ps.CompletionTime > completionTime) {
            ps.CompletionTime = completionTime;
        }

        // Checked before Complete is set, so a star is counted only on the first completion of a
        // key.
        if (!ps.Complete && !puzzleKey.Contains("Tutorial")) {
            mStarCount++;
        }

        ps.Complete = true;
        mShouldSave = true;
    }

    public void SetPieceBought(string sku) {
        // List.Add keeps duplicates, and OwnsPaidPiece only tests whether the sku is present.
        mCachedContainer.PaidPiecesList.Add (sku);
        mShouldSave = true;
    }

    public bool OwnsPaidPiece(string sku) {
        return mCachedContainer.PaidPiecesList.Contains (sku);
    }

    public void UseHint(string key, Magic.TanIndex type) {
        bool shouldSave = false;
        PuzzleSave ps;
        if (!mCachedContainer.PuzzleInfo.TryGetValue (key, out ps)) {
            ps = new PuzzleSave ();
            ps.PuzzleKey = key;
            mCachedContainer.PuzzleInfo.Add (key, ps);
            shouldSave = true;
        }
        
        // Each tan index is charged once per puzzle. With unlimited hints the flag is still set,
        // but HintsUsed does not grow.
        if (!ps.HintPurchased[(int)type]) {
            if (!mCachedContainer.UnlimitedHints) {
                mCachedContainer.HintsUsed ++;
            }
            ps.HintPurchased[(int)type] = true;
            shouldSave = true;
        } else {
            Debug.Log ("Hint already purchased");
        }

        if (shouldSave) {
            mShouldSave = true;
        }
    }

    public Magic.HintState[] GetHintStates(string puzzleKey) {
        // Seven slots match PuzzleSave.HintPurchased. For an unknown key, every slot is left at
        // the enum's default value.
        Magic.HintState[] states = new Magic.HintState[7];
        PuzzleSave ps;
        if (mCachedContainer.PuzzleInfo.TryGetValue (puzzleKey, out ps)) {
            for (int i = 0; i < ps.HintPurchased.Length; i++) {
                if (ps.HintPurchased[i]) {
                    states[i] = Magic.HintState.Purchased;
                } else {
                    states[i] = Magic.HintState.Unpurchased;
                }
            }
        }
        return states;
    }

    public int GetHintCount() {
        // Gives the hints remaining. For example, the starting 2 plus a 7-hint purchase, less 3
        // used, gives 6. UnlimitedHints is not taken into account here.
        return mCachedContainer.HintsPurchased - mCachedContainer.HintsUsed;
    }

    public int AddHint(int hintCount) {
        int currentHintCount = 0;
        mCachedContainer.HintsPurchased += hintCount;
        mShouldSave = true;
        return currentHintCount;
    }

    public void SetUnlimitedHints() {
        mCachedContainer.UnlimitedHints = true;
        mShouldSave = true;
    }

    public bool GetUnlimitedHInts() {
        return mCachedContainer.UnlimitedHints;
    }

    public void SetLastFreeHint(System.DateTime hintTime) {
        // Stored as a long from DateTime.ToBinary and turned back with FromBinary, which keeps the
        // DateTime's kind.
        mCachedContainer.LastFreeHint = hintTime.ToBinary ();
        mShouldSave = true;
    }

    public System.DateTime GetLastFreeHint() {
        return System.DateTime.FromBinary (mCachedContainer.LastFreeHint);
    }

    public void SetNoAds() {
        // Flags a save only when the value changes.
        if (!mCachedContainer.NoAds) {
            mCachedContainer.NoAds = true;
            mShouldSave = true;
        }
    }

    public bool GetNoAds() {
        return mCachedContainer.NoAds;
    }
}
