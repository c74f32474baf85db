using UnityEngine;

public class BobSunScript : MonoBehaviour {

    //Local Vars:
    /// <summary>
    /// Max height we will reach while moving up.
    /// </summary>
    private int maxY;

    /// <summary>
    /// Minimum height we will be while moving down.
    /// </summary>
    private int minY;

    private float baseY;
   

    /// <summary>
    /// Size of each scaling increment.
    /// </summary>
    private float scaleDelta;
    /// <summary>
    /// Time Elapsed since the last update of our transforms.
    /// </summary>
    private float updateTransformsElapsed;

    /// <summary>
    /// Edge of our maximum size, in units.
    /// </summary>
    private float scaleMax = 1.08f; 

    /// <summary>
    /// Current scale of our object.
    /// </summary>
    private float currentScale = 1.0f;


    /// <summary>
    /// Edge of our minimum size, in units.
    /// </summary>    
    private float scaleMin = 1.0f;

    /// <summary>
    /// Base scale delta, in units.
    /// </summary>
    private float SCALE_DELTA_BASE = .001f;
    /// <summary>
    /// The size our yDelta increments in.
    /// </summary>
    private float yDelta = 1.0f;
    /// <summary>
    /// Base size of the increment for Y-axis movement.
    /// </summary>
    private float Y_DELTA_BASE = .05f;

    
    /// <summary>
    /// States the interval between updates of our transforms.
    /// </summary>
    private float UPDATE_TRANSFORM_INTERVAL = 0.032f;
    


    public GameObject StarBack;
    public GameObject StarLines;
    public GameObject StarHighlight;

    private float scaleElapsed = 0.0f;
    private float scaleThreshold = 2f;
    private float easeInterval = .18f;
    private float easeFrom = 1.0f;

	// Use this for initialization
	void Start () {
        // maxY and minY are truncated to whole units; maxY sits 11 units above the starting
        // height.
        maxY = (int)(transform.position.y + 11);
        minY = (int)(transform.position.y);

        // Step sizes start from their base values on every Start, so the serialized defaults above
        // are replaced.
        scaleDelta = SCALE_DELTA_BASE;
        yDelta = Y_DELTA_BASE;
	}



    /// <summary>
    /// Time.deltaTime inside FixedUpdate is the fixed timestep, so the pulse advances per physics
    /// step rather than per rendered frame.
    /// </summary>
    private void FixedUpdate()
    {
        updateTransformsElapsed += Time.deltaTime;
        // Transforms change only after more than 0.032 s has built up; the leftover time is
        // dropped rather than carried over.
        if (updateTransformsElapsed > UPDATE_TRANSFORM_INTERVAL)
        {
            updateTransformsElapsed = 0.0f;
            float quanticEase = 0.0f;
            // scaleElapsed gains one fixed step per transform update, not the full 0.032 s that
            // passed since the last one.
            scaleElapsed += Time.deltaTime;
        
            // Eases the scale from easeFrom by easeInterval over scaleThreshold seconds, e.g. 1.0
            // toward 1.18 over 2 s.
            quanticEase = Easer.SinusoidalEase(scaleElapsed,easeFrom,easeInterval,scaleThreshold);
          




            transform.localScale = new Vector3(quanticEase, quanticEase, 1f);

            // When a sweep ends, the next one starts at its end value and runs the other way: 1.0
            // to 1.18, then 1.18 back to 1.0.
            if (scaleElapsed > scaleThreshold)
            {
                // Starting at one step instead of zero keeps the first frame of the next sweep
                // from repeating the end value.
                scaleElapsed = Time.deltaTime;
                easeFrom += easeInterval;
                easeInterval *= -1;
            }
        }
        
    }


    /// <summary>
    /// Cubic ease-in-out: half the change over the first half of duration, the rest over the second
    /// half. At time = duration / 2 it returns startValue + changeInValue / 2.
    /// </summary>
    private float QuanticEase (float time, float startValue, float changeInValue, float duration)
    {
        time /= duration / 2;
        if (time < 1)
        {
            return changeInValue / 2 * time * time * time + startValue;
        }
        time -= 2;
        return changeInValue / 2 * (time * time * time + 2) + startValue;
    }
}
