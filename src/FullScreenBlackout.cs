/*
 * Stretches a sprite across the screen and fades its color between clear and black through a
 * ColorLerp. Blackout drives these full-screen fades.
 */
using UnityEngine;

public class FullScreenBlackout : MonoBehaviour {

    public static FullScreenBlackout TheBlackerOuter;

    private ColorLerp mWhitePixelLerp;

    public FullScreenBlackout() {}

    void OnEnable() {
        // The static reference is taken on enable, so the instance enabled most recently receives
        // calls.
        TheBlackerOuter = this;
    }

    void Start() {
        tk2dCamera cam = tk2dCamera.CameraForLayer (this.gameObject.layer);
        tk2dSprite sprite = GetComponent<tk2dSprite> ();
        mWhitePixelLerp = GetComponent<ColorLerp> ();

        float camHeight = cam.ScreenExtents.yMax - cam.ScreenExtents.yMin;
        float camWidth = cam.ScreenExtents.xMax - cam.ScreenExtents.xMin;

        // The scale is set to the native resolution on both axes, and the sprite is placed at the
        // center of the camera's extents.
        sprite.scale = new Vector3 ((float)cam.nativeResolutionWidth, (float)cam.nativeResolutionHeight, 1f);
        sprite.transform.position = new Vector3 (camWidth / 2.0f, camHeight / 2.0f, sprite.transform.position.z);

        // A zero-time lerp to clear, so the screen starts visible.
        mWhitePixelLerp.LerpColorTo (Color.clear, 0f);
    }

    public void Blackout(bool blackout, float time) {

        if (blackout) {
            mWhitePixelLerp.LerpColorTo (Color.black, time);
        } else {
            mWhitePixelLerp.LerpColorTo (Color.clear, time);
        }
    }

}
