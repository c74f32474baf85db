/*
 * Handles the yes or no button on the rating pop-up: a tap stores the answer under Rated as 1 or
 * 0, a yes also opens a store page picked by the device model, and either answer hides the pop-up.
 */
using UnityEngine;
using System;

public class RateIcon : IconBase 
{
    private GameObject mRatePopUp;
    public bool IsYes;

    private static bool _started = false;
    protected override void OnOnEnable()
    {
        base.OnOnEnable();
    }

	protected override void OnStart()
	{
		base.OnStart();
        // Precondition: the pop-up must be active when this starts, since GameObject.Find skips
        // inactive objects and the tap handler uses the result.
        mRatePopUp = GameObject.Find("RatePopUp");
    }

    public override bool OnSingleTap(Gesture g)
    {
        base.OnSingleTap(g);
        if (IsYes)
        {
            PlayerPrefs.SetInt(Magic.Rated, 1);

            if (SystemInfo.deviceModel.Contains("Amazon"))
            {
                Application.OpenURL("http://www.amazon.com/gp/mas/dl/android?p=com.example.puzzlegame");
            }
            else
            {
                Application.OpenURL("market://details?id=com.example.puzzlegame");
            }
        }
        else
        {
            PlayerPrefs.SetInt(Magic.Rated, 0);
        }

        mRatePopUp.SetActive(false);

        return true;
    }
}
