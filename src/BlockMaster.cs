/*
 * Stretches its box collider over the whole visible camera area so that drags anywhere reach it.
 * It then passes each drag to three ground layers and relays seeding and completed-puzzle lists to
 * them.
 */
using UnityEngine;

public class BlockMaster : SceneObject
{
    #region Public Fields

    public GroundController One;

    public GroundController Two;

    public GroundController Three;

    #endregion

    #region Start/Update Methods

    protected override void OnStart()
    {
        // Set colliders based on bounds.
        var camera = tk2dCamera.CameraForLayer(base.gameObject.layer);

        var extentsHeight = camera.ScreenExtents.yMax - camera.ScreenExtents.yMin;
        var extentsWidth = camera.ScreenExtents.xMax - camera.ScreenExtents.xMin;
        var collider = this.GetComponent<BoxCollider2D>();
        collider.size = new Vector2(extentsWidth, extentsHeight);
        // Centres the collider on the screen extents at z of 1; for extents from 0 to 20 wide, the
        // size is 20 and the centre x is 0 + 20 / 2 = 10.
        collider.transform.position = new Vector3(camera.ScreenExtents.xMin + extentsWidth / 2, camera.ScreenExtents.yMin + extentsHeight / 2, 1);
    }

    #endregion

    public override bool OnDrag(Vector2 currentPosition, Vector2 delta)
    {
        // We handle touch and slide logic here.
        var handled = false;

        base.OnDrag(currentPosition, delta);

        this.One.OnDrag(currentPosition, delta);
        this.Two.OnDrag(currentPosition, delta);
        this.Three.OnDrag(currentPosition, delta);

        // This is always false, whatever the layers do with the drag.
        return handled;
    }

    /// <summary>
    /// With a parade key, only layer One is reseeded, and its current buildings are cleared first.
    /// With null, all three layers are seeded, and Two starts one unit further right.
    /// </summary>
    public void SeedAll(string paradeKey)
    {
        if (paradeKey != null)
        {
            this.One.SeedBuildings(paradeKey, Vector2.zero);
        }
        else
        {
            this.One.SeedBuildings(paradeKey, Vector2.zero);
            this.Two.SeedBuildings(paradeKey, new Vector2(1, 1));
            this.Three.SeedBuildings(paradeKey, Vector2.zero);    
        }
    }

    public void SetCompletedPuzzles(string[] completedPuzzles)
    {
        this.One.SetPotentialBuildings(completedPuzzles);
        this.Two.SetPotentialBuildings(completedPuzzles);
        this.Three.SetPotentialBuildings(completedPuzzles);
    }
}
