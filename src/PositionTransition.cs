/*
 * Springs the object between its starting position and OffPosition. Transition(true) targets the
 * start and Transition(false) targets OffPosition, and Update moves it only while it is away from
 * the target.
 */
using UnityEngine;

public class PositionTransition : MonoBehaviour
{
    private Vector3 OnPosition;
    public Vector3 OffPosition;
    private Spring mSpring = new Spring();

    void Start()
    {
        OnPosition = transform.position;
        mSpring.DesiredPosition = transform.position;
    }

    void Update()
    {
        if (transform.position != mSpring.DesiredPosition)
        {
            transform.position = mSpring.GetNextPosition(transform.position);
        }
    }

    public void Transition(bool on)
    {
        if (on)
        {
            mSpring.DesiredPosition = OnPosition;
        }
        else
        {
            mSpring.DesiredPosition = OffPosition;
        }
    }
}
