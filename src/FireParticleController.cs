/*
 * Emits sixty particles at start, then one per frame, each at a random x with upward velocity 50.
 */
using UnityEngine;

public class FireParticleController : MonoBehaviour {
    public ParticleSystem FireSystem;
    // Use this for initialization
    void Start()
    {
        for (int i = 0; i < 60; i++ )
        {
            // The integer Random.Range excludes its upper bound, so x runs from -20 to 1939.
            Vector3 position = new Vector3(Random.Range(-20, 1940), 0f, 0f);
            FireSystem.Emit(position, new Vector3(0f, 50f, 0f), 100f, 4.5f, Color.white);
        }
        
    }

    void Update()
    {
        Vector3 position = new Vector3(Random.Range(-20, 1940), 0f, 0f);

        FireSystem.Emit(position, new Vector3(0f, 50f, 0f), 100f, 4.5f, Color.white);
    }

}
