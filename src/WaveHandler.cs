/*
 * Builds three rows of repeating wave tiles across the camera and animates them on each fixed
 * step. OnStart clones each seed tile placed in the editor rightward until its row spans the view
 * plus two tiles. On each step a row drifts right at its own speed and bobs on a sine; a tile that
 * leaves the right edge moves to the row's left end, so the rows loop without end.
 */
using UnityEngine;

public class WaveHandler : SceneObject {

	public tk2dSpriteCollectionData spriteCollection;
	public tk2dSprite baseWaveOne;
	public tk2dSprite baseWaveTwo;
	public tk2dSprite baseWaveThree;
	private tk2dSprite[] waveOneSprites;
	private tk2dSprite[] waveTwoSprites;
	private tk2dSprite[] waveThreeSprites;
	public tk2dCamera camera;
	
	private float waveOneY;
	private float waveTwoY;
	private float waveThreeY;
	private int waveSize;
	
	private float waveOneRadians;
	/// <summary>
	/// The rows start a quarter of pi and half of pi apart in phase, so they bob out of step.
	/// </summary>
	private float waveTwoRadians = Mathf.PI*0.25f;
	private float waveThreeRadians = Mathf.PI*0.5f;
	/// <summary>
	/// This is the phase step per fixed update; a full bob cycle takes 2π / (0.025π) = 80 steps.
	/// </summary>
	private float waveRadianDelta = Mathf.PI *0.025f;
	
	private Color waveOneColor = new Color(42,68,100);
	private Color waveTwoColor = new Color(59,78,92);
	private Color waveThreeColor = new Color(86,89,70);
	private float waveSpeed = 0.001f;
	
	protected override void OnStart ()
	{
		float cameraHeight = camera.ScreenExtents.yMax - camera.ScreenExtents.yMin;
		float cameraWidth = camera.ScreenExtents.xMax - camera.ScreenExtents.xMin;
		
		// Truncated to an int, so a tile 3.7 units wide counts as 3.
		waveSize = (int)baseWaveOne.GetBounds().size.x;
		
        // Example: a view 10 units wide with 3-unit tiles gives ceil(3.33) + 2 = 6 tiles per row.
        int numWaves = Mathf.CeilToInt(cameraWidth / waveSize) + 2;
		
		waveOneSprites = new tk2dSprite[numWaves]; // wave are stored in an array, indexed from left to right
        waveTwoSprites = new tk2dSprite[numWaves];
        waveThreeSprites = new tk2dSprite[numWaves];
		
		waveOneY = baseWaveOne.transform.position.y;
		waveTwoY = baseWaveTwo.transform.position.y;
		waveThreeY = baseWaveThree.transform.position.y;
		
        waveOneSprites[0] = baseWaveOne; // copy the seed waves from the editor view and store them
        waveTwoSprites[0] = baseWaveTwo;
        waveThreeSprites[0] = baseWaveThree;
		
        for (int i = 1; i < numWaves; ++i) {
			tk2dSprite aWave = (tk2dSprite)Instantiate(baseWaveOne, baseWaveOne.transform.position + new Vector3((waveSize - 1)*i, 0, 0), Quaternion.identity);
            aWave.transform.parent = this.transform;
            waveOneSprites[i] = aWave; // wave are stored in an array, indexed from left to right
			
            aWave = (tk2dSprite) Instantiate(baseWaveTwo, baseWaveTwo.transform.position + new Vector3((waveSize - 1)*i, 0, 0), Quaternion.identity);
            aWave.transform.parent = this.transform;
            waveTwoSprites[i] = aWave; // wave are stored in an array, indexed from left to right
			
            aWave = (tk2dSprite) Instantiate(baseWaveThree, baseWaveThree.transform.position + new Vector3((waveSize - 1)*i, 0, 0), Quaternion.identity);
            aWave.transform.parent = this.transform;
            waveThreeSprites[i] = aWave; // wave are stored in an array, indexed from left to right
        }
	}
	
	protected override void OnFixedUpdate ()
	{
		MoveWaveArray(waveOneSprites, ref waveOneRadians, 0.02f*1, waveOneY, 0.2f);
        MoveWaveArray(waveTwoSprites, ref waveTwoRadians, 0.01f*1, waveTwoY, 0.2f);
        MoveWaveArray(waveThreeSprites, ref waveThreeRadians, 0.005f*1, waveThreeY, 0.2f);
	}
	
    void MoveWaveArray(tk2dSprite[] waveSprites, ref float radians, float xSpeed, float yBase, float yRange) {
        
        // All tiles in a row share one y, so the row moves as a unit: with a yRange of 0.2 it
        // swings from yBase - 0.2 to yBase + 0.2.
        radians = radians + waveRadianDelta;
         
        for (int i = 0; i < waveSprites.Length; ++i) {
            Vector3 newPosition = waveSprites[i].transform.position;
            
            newPosition.y = yBase + Mathf.Sin(radians) * yRange;
            newPosition.x += xSpeed;
            
            // Tiles leave the right edge in the order n-1, n-2, and so on, so index i + 1
            // (wrapping to 0) is the current leftmost tile, and the exiting tile is placed
            // waveSize to its left.
            if ((newPosition.x - waveSize / 2) > camera.ScreenResolution.x + camera.transform.position.x) {
                int offset = i;
                offset++;
                offset %= waveSprites.Length;
                newPosition.x = waveSprites[offset].transform.position.x
                    - waveSize + xSpeed;
            }
            waveSprites[i].transform.position = newPosition;
        }
    }
}
