/*
 * Damped spring that pulls a position toward DesiredPosition. The caller passes the current
 * position each frame and applies the returned one. Velocity persists between calls, so the same
 * Spring must be used for one object.
 */
using UnityEngine;


public class Spring
{
    private float stiffness = 2800f;
    private float damping = 600f;
    private float mass = 50f;

    private Vector3 velocity;
    private Vector3 mDesiredPosition;

    public float Stiffness
    {
        get { return stiffness; }
        set { stiffness = value; }
    }

    public float Damping
    {
        get { return damping; }
        set { damping = value; }
    }

    public float Mass
    {
        get { return mass; }
        set { mass = value; }
    }

    public Vector3 Velocity
    {
        get { return velocity; }
    }

    public Vector3 DesiredPosition
    {
        get
        {
            return mDesiredPosition;
        }
        set
        {
            mDesiredPosition = value;
        }
    }

    /// <summary>
    /// Semi-implicit Euler: velocity updates first, then position. Example: 1 unit from the target
    /// at rest, with the defaults, gives an acceleration of -56. With a time step of 0.02 that
    /// makes velocity -1.12 and a step of -0.0224.
    /// </summary>
    public Vector3 GetNextPosition(Vector3 position)
    {
        float deltaTime = Time.deltaTime;

        Vector3 delta = position - DesiredPosition;

        Vector3 force = -stiffness * delta - damping * velocity;

        Vector3 acceleration = force / mass;

        velocity += acceleration * deltaTime;

        Vector3 nextPosition = position + velocity * deltaTime;

        return nextPosition;
    }
}
