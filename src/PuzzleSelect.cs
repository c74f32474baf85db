/*
 * Builds a horizontal strip of puzzle icons, one per puzzle in the options given to SetOptions,
 * and scrolls it with a spring that drag deltas push. Start sizes this object's BoxCollider2D to
 * the visible screen and places the icon parent at the base transform. SetOptions must come before
 * Populate, which dereferences the options. The first Populate instantiates the icons; later calls
 * only reactivate them and ask each to re-read its save state, and Depopulate hides them. Each
 * update recycles at most one icon, moving the icon that has left the screen to the opposite end
 * so the strip repeats as it scrolls.
 */
using UnityEngine;
using System.Collections.Generic;
using DarkTonic;

/// <summary>
/// Puzzle select. This scene is a page in a modal dialog collection, in charge of the user choosing a puzzle which will in turn
/// load a new scene - the puzzle scene.
/// </summary>
public class PuzzleSelect : SceneObject
{
    public PuzzleSelectIcon IconBase; // Prefab with a puzzle drawer on it that will actualize each "core"
    public Transform BaseTransform; // The base icon, from which all others will stem
    /// <summary>
    /// Stays null until SetOptions is called.
    /// </summary>
    private PuzzleSelectOptions mOptions = null;
    /// <summary>
    /// OnDrag moves only the x of DesiredPosition, and OnUpdate steps the icon parent toward it
    /// every frame.
    /// </summary>
    private Spring mSpring = new Spring();
    /// <summary>
    /// Set by Populate and cleared by Depopulate, so repeated Populate calls while shown do
    /// nothing.
    /// </summary>
    private bool mPopulated = false;
    private List<PuzzleSelectIcon> mIconList = new List<PuzzleSelectIcon>();
    private float mIconUnit = 1.0f;
    /// <summary>
    /// Every icon is parented here, so moving this one transform scrolls the whole strip.
    /// </summary>
    private Transform iconParent;
    private Vector3 mIconParentBasePosition;
    private BoxCollider2D mBoxCollider;
    private Vector3 mMinimumPosition;
    private Vector3 mMaximumPosition;
    private Vector3 mDelta;
    /// <summary>
    /// Kept across Depopulate, so a later Populate reuses these icons instead of making new ones.
    /// </summary>
    private List<PuzzleSelectIcon> mIcons = new List<PuzzleSelectIcon>();
    private List<HardCodedPuzzle> mSolvedPuzzles = new List<HardCodedPuzzle>();
    /// <summary>
    /// Receives every puzzle from the options on the first build, and icons are made from this
    /// list.
    /// </summary>
    private List<HardCodedPuzzle> mUnsolvedPuzzles = new List<HardCodedPuzzle>();
    private Vector3 mBasePosition;
    private float height, width;
    private tk2dCamera camera;
    private float xMaxPosition;
    private float xMinPosition;
    private float mOffset;

    /// <summary>
    /// Puzzle select options. All options needed to make the screen flow correctly
    /// </summary>
    public class PuzzleSelectOptions
    {
        public HardCodedPuzzle[] Puzzles; // Array that we'll draw from
        public float IconSize; // How big we wish the puzzle icon to be
        public float IconSpacing; // How far apart we wish them spaced

        public PuzzleSelectOptions (HardCodedPuzzle[] puzzles, float iconSize, float iconSpacing)
        {
            this.Puzzles = puzzles;
            this.IconSize = iconSize;
            this.IconSpacing = iconSpacing;
        }
    }

    void Start()
    {
        mBasePosition = BaseTransform.position;
        // GameObject.Find returns null when no active object has this name, and then reading
        // transform throws.
        iconParent = GameObject.Find("IconParentTransform").transform;
        mIconParentBasePosition = iconParent.localPosition;

        camera = tk2dCamera.CameraForLayer(gameObject.layer);
        // Size of the visible area in world units; for example, extents from -5 to 5 give a width
        // of 10.
        height = camera.ScreenExtents.yMax - camera.ScreenExtents.yMin;
        width = camera.ScreenExtents.xMax - camera.ScreenExtents.xMin;

        mBoxCollider = GetComponent<BoxCollider2D>();
        mBoxCollider.size = new Vector2 (width, height);
        // Centres the collider on the screen, for example at -5 + 10 / 2 = 0 on x, so it spans the
        // whole visible area.
        mBoxCollider.transform.position = new Vector3 (camera.ScreenExtents.xMin + width / 2, camera.ScreenExtents.yMin + height / 2, 1);

        BaseTransform.position = mBasePosition;
        // The spring starts at rest at the base position, so the strip stays still until the first
        // drag.
        mSpring.DesiredPosition = mBasePosition;
        iconParent.transform.position = BaseTransform.position;
    }

    protected override void OnUpdate()
    {
        // With no icons there is nothing to wrap and mOptions may still be null, but the spring
        // step at the end still runs.
        if (mIconList.Count > 0)
        {
            // Get the current on screen min and max, and the leftmost and rightmost icon
            float screenMin = camera.transform.position.x - mOptions.IconSpacing;
            // Padded by one icon spacing on each side, so an icon is recycled only once it is a
            // spacing beyond the visible edge.
            float screenMax = camera.transform.position.x + width + mOptions.IconSpacing;

            float iconMin = mIconList[0].transform.position.x;
            float iconMax = mIconList[0].transform.position.x;

            PuzzleSelectIcon minIcon = mIconList[0];
            PuzzleSelectIcon maxIcon = mIconList[0];

            // Finds the leftmost and rightmost icons by world x; the comparisons are strict, so on
            // ties the earlier icon in the list is kept.
            foreach (PuzzleSelectIcon icon in mIconList)
            {
                if (iconMin > icon.transform.position.x)
                {
                    iconMin = icon.transform.position.x;
                    minIcon = icon;
                }

                if (iconMax < icon.transform.position.x)
                {
                    iconMax = icon.transform.position.x;
                    maxIcon = icon;
                }
            }

            // The sign of the spring's coming step tells which way the strip is moving; when it is
            // not moving, nothing is recycled.
            Vector3 direction = mSpring.GetNextPosition(iconParent.position) - iconParent.position;

            if (direction.x > 0)
            {
                if (iconMax > screenMax)
                {
                    // Moving right: the icon past the right edge jumps one spacing left of the
                    // leftmost icon. For example, with spacing 2, icons at 0, 2, 4 and 6, and
                    // screenMax 5, the icon at 6 moves to -2.
                    maxIcon.transform.position = new Vector3(iconMin - mOptions.IconSpacing,
                                                             maxIcon.transform.position.y,
                                                             maxIcon.transform.position.z);
                }
            }
            else if (direction.x < 0)
            {
                if (iconMin < screenMin)
                {
                    // Moving left: the mirror case, where the icon past the left edge jumps one
                    // spacing to the right of the rightmost icon.
                    minIcon.transform.position = new Vector3(iconMax + mOptions.IconSpacing,
                                                             minIcon.transform.position.y,
                                                             minIcon.transform.position.z);
                }
            }
        }

        iconParent.position = mSpring.GetNextPosition(iconParent.position);
    }

    /// <value>The solved puzzles.</value>
    public HardCodedPuzzle[] SolvedPuzzles
    {
        get
        {
            // ToArray returns a new array, so callers cannot change the internal list through it.
            return mSolvedPuzzles.ToArray();
        }
    }

    /// <value>The unsolved puzzles.</value>
    public HardCodedPuzzle[] UnsolvedPuzzles
    {
        get
        {
            return mUnsolvedPuzzles.ToArray();
        }
    }

    /// <summary>
    /// Populate the entire scene with helpful puzzle icons.
    /// </summary>
    public void Populate()
    {
        if (mPopulated)
        {
            return;
        }

        tk2dCamera camera = tk2dCamera.CameraForLayer(gameObject.layer);
        float xPos = 0;

        // Reuse path: icons already exist, so the options are not read again. This means options
        // changed after the first build do not rebuild the strip.
        if (mIcons.Count > 0)
        {
            foreach (PuzzleSelectIcon icon in mIcons)
            {
                icon.gameObject.SetActive(true);
                // Each icon re-reads its completion state on its next update, so puzzles finished
                // while the strip was hidden show as finished.
                icon.ShouldCheckState();
            }

            mPopulated = true;
            return;
        }

        foreach (HardCodedPuzzle puzzle in mOptions.Puzzles)
        {
            mUnsolvedPuzzles.Add(puzzle);
        }

        foreach (HardCodedPuzzle p in mUnsolvedPuzzles)
        {
            // Icons are laid out left to right from the base position; for example, spacing 1.5
            // places them at +0, +1.5 and +3.0 on x.
            PuzzleSelectIcon icon = (PuzzleSelectIcon)Instantiate(IconBase, BaseTransform.position + new Vector3 (xPos, 0, 0), Quaternion.identity);
            icon.transform.parent = iconParent;
            icon.Drawer.SetPuzzleUnitAndMode(p, mOptions.IconSize, false);
            // A null save treats every puzzle as incomplete here; completed ones get their back
            // sprite dimmed to alpha 0.2.
            if (SaveManager.TheSave != null && SaveManager.TheSave.GetPuzzleComplete(p.Key) == true)
            {
                icon.mBackIcon.color = new Color(1, 1, 1, 0.2f);
            }
            xPos += mOptions.IconSpacing;
            mOffset = mOptions.IconSpacing;
            mIcons.Add(icon);
            icon.Drawer.LerpTo (Color.white, 0);

            mIconList.Add(icon);
        }

        // For example, 4 puzzles with spacing 1.5 leave xPos at 6, so xMinPosition is -6.
        xMinPosition = -xPos;
        xMaxPosition = camera.ScreenExtents.xMin + mOptions.IconSpacing;

        mPopulated = true;
    }

    /// <summary>
    /// Only deactivates the icons and keeps them in mIcons, so the next Populate takes the reuse
    /// path.
    /// </summary>
    public void Depopulate()
    {
        foreach (PuzzleSelectIcon icon in mIcons)
        {
            icon.gameObject.SetActive(false);
        }

        mPopulated = false;
    }

    /// <summary>
    /// Must be called before Populate and before any icons exist, since later options are ignored
    /// by the reuse path.
    /// </summary>
    public void SetOptions(PuzzleSelectOptions pso)
    {
        mOptions = pso;
    }

    public override bool OnDrag(Vector2 position, Vector2 delta)
    {
        base.OnDrag(position, delta);

        // Drag is amplified 1.75 times on x only; for example, delta.x 2 moves the spring target
        // 3.5 to the right.
        Vector3 newPosition = mSpring.DesiredPosition + new Vector3 (delta.x * 1.75f, 0, 0);
        mSpring.DesiredPosition = newPosition;

        mDelta = delta;

        return false;
    }
}
