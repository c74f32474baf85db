/*
 * Sets up a level whose puzzle select shows a fixed list of eleven puzzles, and changes the music
 * when the level starts.
 */
using UnityEngine;
using DarkTonic.MasterAudio;

public class EgyptLevel : Level {

    /// <summary>
    /// The order here is the order handed to PuzzleSelect. The list is held by this instance, while
    /// ConvexLevel takes its list from Magic.ConvexPuzzles.
    /// </summary>
    private HardCodedPuzzle[] mAllPuzzles = {new Convex012(),
                                             new Sphinx01(),
                                              new Convex011(),
                                             new Cat001(),
                                             new Man001(),
                                             new Man002(),
                                             new Man003(),
                                             new Man004(),
                                             new Building001(),
                                             new Building002(),
                                             new Building003()};

    private float mIconUnit = 0.5f;
    private float mIconSpacing = 200f/Magic.PIXELS_TO_METERS;

	protected override void OnStart () {
		base.OnStart ();
        PuzzleSelect.PuzzleSelectOptions puzzleOptions = new PuzzleSelect.PuzzleSelectOptions (mAllPuzzles, mIconUnit, mIconSpacing);
        puzzleSelect.SetOptions (puzzleOptions);
        
        // The playlist is changed first, and the named clip is then requested on the same
        // PlaylistController.
        MasterAudio.ChangePlaylistByName("PlaylistController", "main_menu", true);
        MasterAudio.TriggerPlaylistClip("PlaylistController", "ocean_music");
	}
}
