/*
 * Links this object to a tan piece's Rigidbody2D through its SpringJoint2D. The anchor is either a
 * fixed offset or a TanPoint's local position, and in the TanPoint case Update copies that
 * position into the anchor every frame.
 */
using UnityEngine;
using MagicTan;

public class JointPoint : MonoBehaviour {

	private TanPoint mConnectedAt;
	private SpringJoint2D mSpringJoint;	
	
	public void AttachToAt( TanPiece tp, Vector3 offset )
	{		
		SpringJoint2D s = GetComponent<SpringJoint2D>();
		s.connectedBody = tp.GetComponent<Rigidbody2D>();
		s.connectedAnchor = new Vector2(offset.x,offset.y);
	}
	
	public void AttachToAt( TanPiece tp, TanPoint p )
	{
		mSpringJoint  = GetComponent<SpringJoint2D>();
		mSpringJoint.connectedBody  = tp.GetComponent<Rigidbody2D>();

		// The anchor is in the piece's local space, so the point's localPosition can be used
		// directly.
		mSpringJoint.connectedAnchor = p.transform.localPosition;
		mConnectedAt = p;
	}
	
	public void Remove()
	{
		SpringJoint2D s = GetComponent<SpringJoint2D>();
		// Only the connected body is cleared; the SpringJoint2D component itself stays on the
		// object.
		s.connectedBody = null;
	}
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		mSpringJoint.connectedAnchor = mConnectedAt.transform.localPosition;
	}
}
