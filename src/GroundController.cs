/*
 * Drives one horizontally scrolling ground layer. Drags move a spring target, and each physics
 * step moves the layer to the spring's next position. Ground tiles and a fixed pool of building
 * sprites are recycled as they leave the camera view, so OnStart must run first to build the tile
 * array and the pool. A building moves from the available pool to a single pending slot and then
 * into the current list. It is placed just beyond the screen edge opposite the direction of
 * travel, and only when it overlaps no current building.
 */
using System.Collections.Generic;
using UnityEngine;

public class GroundController : SceneObject
{
    #region Public Fields

    public tk2dCamera camera;

    /// <summary>
    /// BaseBlock is both the first ground tile and the reference for building height and depth.
    /// BaseBuilding is the template cloned into the pool, and its position is where recycled
    /// buildings are parked.
    /// </summary>
    public tk2dSprite BaseBlock;
    public tk2dSprite BaseBuilding;
    private tk2dSprite[] tileSprites;

    public float parallax = 1;

    #endregion

    #region Private Fields
    /// <summary>
    /// At most one building waits here between leaving the pool and being placed on screen.
    /// </summary>
    private tk2dSprite mPendingBuilding;
    private string[] mPotentialBuildings;
    /// <summary>
    /// Sets the pool size: ten clones are made in OnStart, so no more than ten buildings can be
    /// current or pending at once.
    /// </summary>
    private tk2dSprite[] buildingSprites = new tk2dSprite[10];
    private BoxCollider2D mBoxCollider;
    private Vector2 mLastDelta = Vector2.zero;

    private List<tk2dSprite> mCurrentBuildings = new List<tk2dSprite>();
    private List<tk2dSprite> mAvailableBuildings = new List<tk2dSprite>();

    /// <summary>
    /// Holds the target position that drags move. OnFixedUpdate sets the layer to whatever
    /// GetNextPosition returns for the current position.
    /// </summary>
    private Spring mSpring = new Spring();
    #endregion
    protected override void OnStart()
    {
        var extentsHeight = this.camera.ScreenExtents.yMax - this.camera.ScreenExtents.yMin;
        var extentsWidth = this.camera.ScreenExtents.xMax - this.camera.ScreenExtents.xMin;
        var baseWidth = this.BaseBlock.GetBounds().size.x;
        // Makes enough tiles to cover the screen plus two spares for wrapping: a view 10 units
        // wide with 3-unit tiles gives ceil(3.33) + 2 = 6.
        var numOfObjects = Mathf.CeilToInt(extentsWidth / baseWidth) + 2;
        this.tileSprites = new tk2dSprite[numOfObjects];
        this.tileSprites[0] = this.BaseBlock;

        for (var x = 1; x < numOfObjects; x++)
        {
            // Each clone sits one tile width further right, so the row starts flush against
            // BaseBlock.
            var newClone = (tk2dSprite)Instantiate(this.BaseBlock, this.BaseBlock.transform.position + new Vector3(baseWidth * x, 0, 0), Quaternion.identity);
            newClone.transform.parent = this.transform;
            this.tileSprites[x] = newClone;
        }
        
        for (var i = 0; i < this.buildingSprites.Length; i++)
        {
            var newClone = (tk2dSprite)Instantiate(this.BaseBuilding, this.BaseBuilding.transform.position, Quaternion.identity);
            this.buildingSprites[i] = newClone;
            newClone.transform.parent = this.transform;
            this.mAvailableBuildings.Add(newClone);
        }

        this.mSpring.DesiredPosition = this.transform.position;
    }

    protected override void OnFixedUpdate()
    {
        base.OnFixedUpdate();

        // Apply spring physics
        this.mLastDelta = this.mSpring.GetNextPosition(this.transform.position) - this.transform.position;
        // Tiny steps count as no movement, so tiles and buildings are not recycled while the layer
        // merely settles. A 0.04 step still moves the layer but leaves mLastDelta at zero.
        if (Mathf.Abs(this.mLastDelta.x) < 0.05f)
        {
            this.mLastDelta = Vector2.zero;
        }
        
        this.transform.position = this.mSpring.GetNextPosition(this.transform.position);

        // When moving right, a tile whose left edge has passed the camera's right edge is moved to
        // sit one width left of the leftmost tile, which keeps the row continuous.
        if (this.mLastDelta.x > 0)
        {// Moving Right
            foreach (var t in this.tileSprites)
            {
                if ((t.transform.position.x - t.GetBounds().extents.x) > (this.camera.ScreenExtents.xMax + this.camera.transform.position.x))
                {
                    var leftmost = this.tileSprites[0].transform.position;
                    foreach (var _t in this.tileSprites)
                    {
                        if (_t.transform.position.x < leftmost.x)
                        {
                            leftmost = _t.transform.position;
                        }
                    }

                    t.transform.position = new Vector3(leftmost.x - t.GetBounds().size.x, t.transform.position.y, t.transform.position.z);
                }
            }
        }
        else if (this.mLastDelta.x < 0)
        {// Moving Left
            foreach (var t in this.tileSprites)
            {
                // This mirrors the case above: a tile lying fully past the left edge goes one
                // width right of the rightmost tile.
                if ((t.transform.position.x + t.GetBounds().extents.x) < (this.camera.ScreenExtents.xMin + this.camera.transform.position.x))
                {
                    var rightmost = this.tileSprites[0].transform.position;
                    foreach (var _t in this.tileSprites)
                    {
                        if (_t.transform.position.x > rightmost.x)
                        {
                            rightmost = _t.transform.position;
                        }
                    }

                    t.transform.position = new Vector3(rightmost.x + t.GetBounds().size.x, t.transform.position.y, t.transform.position.z);
                }
            }
        }

        // Spawn a Building
        if (this.mPendingBuilding == null && this.mAvailableBuildings.Count > 0
            && this.mPotentialBuildings != null && this.mPotentialBuildings.Length > 0)
        {
            // Fills the pending slot from the front of the pool once sprite names are known.
            // Integer Range excludes its upper bound, so rand is a valid index from 0 to Length -
            // 1.
            this.mPendingBuilding = this.mAvailableBuildings[0];
            this.mAvailableBuildings.RemoveAt(0);
            var rand = UnityEngine.Random.Range(0, this.mPotentialBuildings.Length);
            this.mPendingBuilding.spriteId = this.mPendingBuilding.GetSpriteIdByName(this.mPotentialBuildings[rand]);
        }

        // Reposition Buildings
        if (this.mLastDelta.x > 0)
        {
            // Handle Current Buildings
            var index = 0;
            // Only one building is recycled per step. If several are off screen, the last one
            // found is removed, and the rest wait for later steps.
            var recycledIndex = -1;
            // Return anything off the right of the screen to the pool.
            foreach (var b in this.mCurrentBuildings)
            {
                if ((b.transform.position.x - b.GetBounds().extents.x) > (this.camera.ScreenExtents.xMax + this.camera.transform.position.x))
                {
                    b.transform.position = this.BaseBuilding.transform.position;
                    recycledIndex = index;
                }

                index++;
            }

            if (recycledIndex != -1)
            {
                var recycled = this.mCurrentBuildings[recycledIndex];
                this.mCurrentBuildings.RemoveAt(recycledIndex);
                this.mAvailableBuildings.Add(recycled);
            }

            // Positon Pending Building
            if (this.mPendingBuilding != null)
            {
                // Puts the building just past the left edge, with its right edge touching it,
                // resting on the ground. For example, a block centred at y 0 with half height 1
                // and a building with half height 2 give y = 3. The z value is BaseBlock's z plus
                // one.
                this.mPendingBuilding.transform.position = new Vector3(this.camera.ScreenExtents.xMin + this.camera.transform.position.x - this.mPendingBuilding.GetBounds().extents.x,
                    this.BaseBlock.GetBounds().extents.y + this.BaseBlock.transform.position.y + this.mPendingBuilding.GetBounds().extents.y,
                    this.BaseBlock.transform.position.z + 1);


                // If the building overlaps any current building, it stays pending and is
                // repositioned and tested again on the next rightward step.
                var shouldPlace = true;
                foreach (var building in this.mCurrentBuildings)
                {
                    if (building.boxCollider2D.bounds.Intersects(this.mPendingBuilding.boxCollider2D.bounds))
                    {
                        shouldPlace = false;
                        break;
                    }

                }

                if (shouldPlace)
                {
                    this.mCurrentBuildings.Add(this.mPendingBuilding);
                    this.mPendingBuilding = null;
                }
            }
        }
        else if (this.mLastDelta.x < 0)
        {
            // Unlike the right-moving branch, recycling here runs only while a building is
            // pending or the pool is empty, so that one can become pending again.
            if (this.mPendingBuilding != null || this.mAvailableBuildings.Count == 0)
            {
                // Handle Current Buildings
                var index = 0;
                // Recycling and placement here mirror the right-moving branch, using the opposite
                // screen edge.
                var recycledIndex = -1;
                // Return anything off the left of the screen to the pool.
                foreach (var b in this.mCurrentBuildings)
                {
                    if ((b.transform.position.x + b.GetBounds().extents.x) < (this.camera.ScreenExtents.xMin + this.camera.transform.position.x))
                    {
                        b.transform.position = this.BaseBuilding.transform.position;
                        recycledIndex = index;
                    }

                    index++;
                }

                if (recycledIndex != -1)
                {
                    var recycled = this.mCurrentBuildings[recycledIndex];
                    this.mCurrentBuildings.RemoveAt(recycledIndex);
                    this.mAvailableBuildings.Add(recycled);
                }


                if (this.mPendingBuilding != null)
                {
                    // Puts the building just past the right edge, with its left edge touching it,
                    // at the same ground height and depth as on the other side.
                    this.mPendingBuilding.transform.position = new Vector3(this.camera.ScreenExtents.xMax + this.camera.transform.position.x + this.mPendingBuilding.GetBounds().extents.x,
                        this.BaseBlock.GetBounds().extents.y + this.BaseBlock.transform.position.y + this.mPendingBuilding.GetBounds().extents.y,
                        this.BaseBlock.transform.position.z + 1);


                        var shouldPlace = true;
                        foreach (var building in this.mCurrentBuildings)
                        {
                            if (building.boxCollider2D.bounds.Intersects(this.mPendingBuilding.boxCollider2D.bounds))
                            {
                                shouldPlace = false;
                                break;
                            }

                        }

                        if (shouldPlace)
                        {
                            this.mCurrentBuildings.Add(this.mPendingBuilding);
                            this.mPendingBuilding = null;
                        }
                }
            }
        }
    }

    public override bool OnDrag(Vector2 currentPosition, Vector2 delta)
    {
        base.OnDrag(currentPosition, delta);
        // The next physics step replaces this value with one computed from the spring.
        this.mLastDelta = delta;
        
        // Only x moves: a drag of 2 with parallax 0.5 shifts the target by 2 * 0.5 * 1.5 = 1.5.
        // The method returns false whatever happened.
        this.mSpring.DesiredPosition += new Vector3(delta.x * this.parallax * 1.5f, 0, 0);
        return false;
    }

    /// <summary>
    /// Lays buildings edge to edge, starting at the left screen edge plus offset.x. It stops at the
    /// right edge, when the pool empties, or when no sprite names are set.
    /// </summary>
    public void SeedBuildings(string paradeKey, Vector2 offset)
    {
        var minX = 0f;
        var maxX = 0f;

        maxX = this.camera.ScreenExtents.xMax + this.camera.transform.position.x;
        minX = this.camera.ScreenExtents.xMin + this.camera.transform.position.x;

        // A parade key first returns every current building to the pool so the whole row can show
        // that one building. Without a key, existing buildings stay where they are.
        if (paradeKey != null)
        {
            foreach (var b in this.mCurrentBuildings)
            {
                b.transform.position = this.BaseBuilding.transform.position;
                this.mAvailableBuildings.Add(b);
            }

            this.mCurrentBuildings.Clear();
        }

        // Seed to the right
        var currentX = minX + offset.x;
        while (currentX < maxX && this.mAvailableBuildings.Count > 0 &&
               this.mPotentialBuildings != null && this.mPotentialBuildings.Length > 0)
        {
            var b = this.mAvailableBuildings[0];
            this.mAvailableBuildings.RemoveAt(0);
            this.mCurrentBuildings.Add(b);

            // Random names come from the potential list. A parade key gives every seeded building
            // the same sprite, but the loop still needs a non-empty potential list to run.
            if (paradeKey == null)
            {
                var rand = UnityEngine.Random.Range(0, this.mPotentialBuildings.Length);
                b.spriteId = b.GetSpriteIdByName(this.mPotentialBuildings[rand]);
            }

            else
            {
                b.spriteId = b.GetSpriteIdByName(paradeKey);
            }

            // Advancing half a width before and half after placing the centre makes edges touch:
            // from minX -5, two buildings 2 wide get centres -4 and -2.
            currentX += b.GetBounds().extents.x;
            b.transform.position = new Vector3(currentX,
                this.BaseBlock.GetBounds().extents.y + this.BaseBlock.transform.position.y + b.GetBounds().extents.y,
                this.BaseBlock.transform.position.z + 1);
            currentX += b.GetBounds().extents.x;
        }
    }

    public void SetPotentialBuildings(string[] buildings)
    {
        this.mPotentialBuildings = buildings;
    }
}
