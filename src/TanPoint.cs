/*
 * Keeps a snap point at a fixed offset inside its tan, which is the parent carrying TanPiece, and
 * creates a JointPoint when its trigger overlaps another collider. It remembers the last collider
 * entered. In InstantMode the joint is made at once, or on the next Update if the mode was
 * switched on later; in QueueMode it waits for an outside call to CreateJoints. Any trigger exit
 * destroys the joint and forgets the collider. EnableInstantJoint switches between the modes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using DarkTonic;

public class TanPoint : MonoBehaviour
{
    public enum JointMode
    {
        QueueMode = 0,
        InstantMode = 1,
    };

    /// <summary>
    /// Defaults to QueueMode, the enum's zero value, until EnableInstantJoint(true).
    /// </summary>
    private JointMode mMode;
    public JointPoint jointPointBase;
    private Dictionary<Collider2D, JointPoint> mJointPoints = new Dictionary<Collider2D, JointPoint>();
    private List<Collider2D> mPotentialCollisions = new List<Collider2D>();
    private bool mWasDragging = false;
    private Vector3 mLocalPosition;
    private JointPoint mJointPoint = null;
    private Collider2D mCollidedWith;
    private int mPotentialJointCount = 0;
    private bool mJointed = false;

    public Collider2D CollidedWith
    {
        get
        {
            return mCollidedWith;
        }
    }

    public bool Jointed
    {
        get
        {
            return mJointed;
        }
    }

    void Start()
    {
        mLocalPosition = transform.localPosition;
        PolygonCollider2D poly = GetComponent<PolygonCollider2D>();
    }

    void Update()
    {
        // Restores the local offset recorded in Start whenever anything has moved the point
        // relative to its tan.
        if (mLocalPosition != transform.localPosition)
        {
            transform.localPosition = mLocalPosition;
        }

        // Makes the joint for an overlap that began before instant mode was switched on, or one
        // removed by DestroyJoints while still overlapping.
        if (mCollidedWith != null && mMode == JointMode.InstantMode)
        {
            if (!mJointed)
            {
                CreateJoints();
            }
        }
    }

    void OnCollisionEnter2D(Collision2D coll)
    {
        Debug.Log(" tan point collider entered");
        Debug.Log(coll.gameObject.transform.position);
    }

    void OnTriggerEnter2D(Collider2D other)
    {
        // Only the latest collider is kept; entering a second one replaces the first.
        mCollidedWith = other;

        if (mMode == JointMode.InstantMode)
        {
            CreateJoints();
        }
    }

    void OnTriggerExit2D(Collider2D other)
    {
        if (mPotentialCollisions.Contains(other))
        {
            mPotentialCollisions.Remove(other);
        }
        else
        {
            // We had a joint with other.
        }

        // Runs on any trigger exit, whichever collider left.
        if (mJointPoint != null)
        {
            Destroy(mJointPoint.gameObject);
            mJointed = false;
        }

        mCollidedWith = null;
    }

    public void CreateJoints()
    {
        // mJointed keeps one overlap from producing more than one joint.
        if (mCollidedWith != null && !mJointed)
        {
            mJointPoint = (JointPoint)Instantiate(jointPointBase, mCollidedWith.transform.position, Quaternion.identity);
            // Placed at the other collider's position and parented to the tan's own parent, so it
            // is a sibling of the tan rather than its child.
            mJointPoint.transform.parent = transform.parent.transform.parent;
            mJointPoint.AttachToAt(transform.parent.GetComponent<TanPiece>(), this);
            mJointed = true;
        }
    }

    /// <summary>
    /// Clears mJointed but keeps mCollidedWith, so in InstantMode the next Update makes the joint
    /// again while the overlap lasts.
    /// </summary>
    public void DestroyJoints()
    {
        if (mJointPoint != null)
        {
            Destroy(mJointPoint.gameObject);
            mJointed = false;
        }
    }

    /// <value><c>true</c> if lockable; otherwise, <c>false</c>.</value>
    public bool Lockable
    {
        get
        {
            return mCollidedWith != null;
        }
    }

    /// <param name="enable">If set to <c>true</c> enable.</param>
    public void EnableInstantJoint(bool enable)
    {
        if (enable)
        {
            mMode = JointMode.InstantMode;
        }
        else
        {
            mMode = JointMode.QueueMode;
        }
    }
}
