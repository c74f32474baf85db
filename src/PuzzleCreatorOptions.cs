/*
 * Holds one shared set of puzzle-creation options: the puzzle, the skin collection name and the
 * puzzle mode. SetOptions writes all three together and GetOptions reads them back together. The
 * instance is created on first access to Instance. Until SetOptions runs it holds a
 * PuzzleMakingPuzzle, "WoodFourTans" and Normal mode.
 */
using UnityEngine;
using MagicTan;

public class PuzzleCreatorOptions {
	
	private static volatile PuzzleCreatorOptions instance;
	//for tutorial so it gets created properly.
	private bool mIsTutorial = false;
	private HardCodedPuzzle mCurrentPuzzle = new PuzzleMakingPuzzle();
	private float mCurrentTangramUnit = Magic.TangramGameplayUnit/Magic.PIXELS_TO_METERS;
	private string mCollection = "WoodFourTans";
	private PuzzleScene.PuzzleMode mMode = PuzzleScene.PuzzleMode.Normal;
	
	public static PuzzleCreatorOptions Instance {
        get {
            if (instance == null) {
                // The second null check inside the lock stops two threads that both passed the
                // first check from each creating an instance.
                lock (syncRoot) {
                    if (instance == null)
                        instance = new PuzzleCreatorOptions();
                }
            }
            return instance;
        }
    }
	
	public void SetOptions(HardCodedPuzzle puzzle, string skinCollection,
		PuzzleScene.PuzzleMode mode)
	{
		mCurrentPuzzle = puzzle;
		mMode = mode;
		mCollection = skinCollection;		
	}
	
	public void GetOptions(out HardCodedPuzzle hcp,out string skinCollection,
		out PuzzleScene.PuzzleMode mode)
	{
		hcp = mCurrentPuzzle;
		mode = mMode;
		skinCollection = mCollection;
	}
	
	#region singleton
	////////////// singleton stuff
    private static object syncRoot = new Object();
    /// <summary>
    /// Protected, so code outside the class and its subclasses has to go through Instance.
    /// </summary>
    protected PuzzleCreatorOptions() { }
	#endregion
}
