/*
 * Data shapes stored by EasySaveManager: one container for the whole player save and one entry per
 * puzzle.
 */
using UnityEngine;
using System.Collections.Generic;

public class PuzzleSaveContainer {
    public Dictionary<string,PuzzleSave> PuzzleInfo = new Dictionary<string, PuzzleSave>();
    private int version;
    /// <summary>
    /// A new save starts with 2 hints available.
    /// </summary>
    public int HintsPurchased = 2;
    public int HintsUsed = 0;
    public List<string> PaidPiecesList = new List<string> ();
    public int CompletedCount = 0;
    public bool NoAds;
    public long LastFreeHint;
    public bool UnlimitedHints = false;
}

public class PuzzleSave {
    public string PuzzleKey;
    public bool Complete;
    /// <summary>
    /// A large default, so any real first time is faster.
    /// </summary>
    public float CompletionTime = 1000000000.0f;
    public int TimeAttackCompletionLevel = 0;
    /// <summary>
    /// One flag per tan index, seven in all.
    /// </summary>
    public bool[] HintPurchased = new bool[7];

    /// <summary>
    /// Two entries are equal when their PuzzleKey strings match, whatever their progress.
    /// </summary>
    public override bool Equals(object obj) {
        if (obj == null) return false;
        
        PuzzleSave p = obj as PuzzleSave;
        if (p == null) return false;

        return this.PuzzleKey == p.PuzzleKey;
    }

    public bool Equals(PuzzleSave ps) {
        if (ps == null) return false;
        
        return this.PuzzleKey == ps.PuzzleKey;
    }
}
