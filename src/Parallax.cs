/*
 * Each fixed step, places the object at its start position plus the camera position scaled by (1 -
 * parallax), keeping its original Z. With parallax 1 it stays put; with parallax 0 it moves with
 * the camera.
 */
using UnityEngine;

public class Parallax : MonoBehaviour
{
    public Transform camera;
    private Vector3 mInitialPosition;
    public float parallax = 1;
    // Use this for initialization
    void Start()
    {
        mInitialPosition = transform.position;
    }
    
    void FixedUpdate()
    {
        Vector3 temp = mInitialPosition;
        temp = mInitialPosition + camera.position * (1-parallax);
        temp.z = mInitialPosition.z;
        transform.position = temp;
    }
}
