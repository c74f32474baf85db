/*
 * Finds its seven piece sprites by child name and then deactivates itself, so it serves as a
 * stored layout that TanButton reads.
 */
using UnityEngine;

public class TanFormation : MonoBehaviour
{
    public tk2dSprite L1,L2,M,S1,S2,SQ,P;
    // Use this for initialization
	void Start ()
	{
	    L1 = transform.Search("L1").GetComponent<tk2dSprite>();
	    L2 = transform.Search("L2").GetComponent<tk2dSprite>();
	    M = transform.Search("M").GetComponent<tk2dSprite>();
	    S1 = transform.Search("S1").GetComponent<tk2dSprite>();
	    S2 = transform.Search("S2").GetComponent<tk2dSprite>();
	    SQ = transform.Search("SQ").GetComponent<tk2dSprite>();
	    P = transform.Search("P").GetComponent<tk2dSprite>();

        // Deactivated after the lookup; the piece transforms can still be read.
        gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
