using UnityEngine;

/// <summary>
/// No per-frame behaviour. The component only marks an object in the scene.
/// </summary>
public class SkinMenuCovers : MonoBehaviour
{
	// Use this for initialization
	void Start () 
    {
        
	}
	
	// Update is called once per frame
	void Update () 
    {
        
	}
}
