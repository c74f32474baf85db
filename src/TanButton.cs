/*
 * Poses the playable tan set once by copying the placement of its seven pieces from the first
 * formation, and then leaves it alone.
 */
using UnityEngine;

public class TanButton : MonoBehaviour
{
    public TanFormation[] TanFormations;
    public TanFormation PlayTan;
	// Use this for initialization
	void Start ()
	{
	    
	}
    bool changedIt = false;
	// Update is called once per frame
	void Update ()
	{
	    // Done in the first Update, after the Start calls of the scene's objects.
	    // TanFormation.Start fills the piece fields and deactivates its object, so PlayTan is
	    // switched back on here.
	    if (!changedIt)
	    {
	        changedIt = true;
            PlayTan.gameObject.SetActive(true);
	        // Positions are copied as local values and rotations as world values, piece by piece,
	        // for all seven pieces.
	        PlayTan.L1.transform.localPosition = TanFormations[0].L1.transform.localPosition;
            PlayTan.L1.transform.rotation = TanFormations[0].L1.transform.rotation;

            PlayTan.L2.transform.localPosition = TanFormations[0].L2.transform.localPosition;
            PlayTan.L2.transform.rotation = TanFormations[0].L2.transform.rotation;

            PlayTan.M.transform.localPosition = TanFormations[0].M.transform.localPosition;
            PlayTan.M.transform.rotation = TanFormations[0].M.transform.rotation;

            PlayTan.S1.transform.localPosition = TanFormations[0].S1.transform.localPosition;
            PlayTan.S1.transform.rotation = TanFormations[0].S1.transform.rotation;

            PlayTan.S2.transform.localPosition = TanFormations[0].S2.transform.localPosition;
            PlayTan.S2.transform.rotation = TanFormations[0].S2.transform.rotation;

            PlayTan.P.transform.localPosition = TanFormations[0].P.transform.localPosition;
            PlayTan.P.transform.rotation = TanFormations[0].P.transform.rotation;

            PlayTan.SQ.transform.localPosition = TanFormations[0].SQ.transform.localPosition;
            PlayTan.SQ.transform.rotation = TanFormations[0].SQ.transform.rotation;
	    }
	   
	}
}
