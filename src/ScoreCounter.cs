/*
 * Shows the time attack score as at least five digits with leading zeros: 42 becomes "00042",
 * while 123456 stays as is because the loop count goes negative.
 */
using UnityEngine;

public class ScoreCounter : MonoBehaviour
{
    private tk2dTextMesh mText;
	// Use this for initialization
	void Start ()
    {
        mText = GetComponent<tk2dTextMesh>();
	}

    private int lastScore;
	// Update is called once per frame
	void Update () 
    {
        if (lastScore != TimeAttackSorter.TheSorter.Score)
        {
            mText.text = TimeAttackSorter.TheSorter.Score.ToString();
            int counter = 5 - mText.text.Length;
            for (int i = 0; i < counter; i++)
            {
                mText.text = "0" + mText.text;
            }
        }		
	}
}
