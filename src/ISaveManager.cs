/*
 * Declares the save-store operations the game calls: puzzle completion and completion times,
 * time-attack completion, the star count, bought pieces, hint use per puzzle piece, hint counts,
 * unlimited hints, the last free hint time and the no-ads flag.
 */
using System.Collections.Generic;

/// <summary>
/// What a save store offers the game.
/// </summary>
public interface ISaveManager
{
	void SetTimeAttackComplete(PuzzleScene.PuzzleMode pm, string puzzleKey);
	int GetStarCount();
	bool GetPuzzleComplete(string key);
	void GetPuzzleComplete(string key, out bool complete, out float completionTime);
	List<PuzzleSave> GetCompletePuzzleList();
	void SetPuzzleComplete(string puzzleKey, float completionTime);
	void SetPieceBought(string sku);
	bool OwnsPaidPiece(string sku);
	void UseHint(string key, Magic.TanIndex type);
	Magic.HintState[] GetHintStates(string puzzleKey);
	int GetHintCount();
	int AddHint(int hintCount);
	void SetUnlimitedHints();
	bool GetUnlimitedHInts();
	void SetLastFreeHint(System.DateTime hintTime);
	System.DateTime GetLastFreeHint();
	void SetNoAds();
	bool GetNoAds();
}
