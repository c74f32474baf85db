/*
 * Shows the seconds left as two digits by activating one sprite per digit, indexed by digit value.
 */
using UnityEngine;

public class CountdownTimer : MonoBehaviour {

	float mTimer = 0;
	float mTimerElapsed = 0;
	public tk2dSprite[] TensSprites;
	public tk2dSprite[] OnesSprites;
	
	public void SetCountdown(int seconds) {
		mTimer = seconds;
	}
	/// <summary>
	/// Elapsed time adds up across calls and the time left rounds up, so 9.2 seconds shows 10, 4.5
	/// shows 05, and anything under 1 second shows 00.
	/// </summary>
	public void UpdateCountdown(float elapsedTime) {
		mTimerElapsed += elapsedTime;
		string theTimeLeft = Mathf.CeilToInt(mTimer - mTimerElapsed).ToString(); 
		if(mTimer-mTimerElapsed < 1) {
			theTimeLeft = "00";
		} else {
			if(theTimeLeft.Length < 2) {
				theTimeLeft = "0" + theTimeLeft;
			}
		}
		int theTens = (int)(char.GetNumericValue(theTimeLeft,0));
		int theOnes = (int)(char.GetNumericValue(theTimeLeft,1));
		
		// Only the sprite at the digit's index stays active.
		for(int i = 0; i < TensSprites.Length; i++) {
			if(i == theTens) {
				TensSprites[i].gameObject.SetActive(true);
			} else {
				TensSprites[i].gameObject.SetActive(false);
			}
		}
		for(int i = 0; i < OnesSprites.Length; i++) {
			if(i == theOnes) {
				OnesSprites[i].gameObject.SetActive(true);
			} else {
				OnesSprites[i].gameObject.SetActive(false);
			}
		}
	}
}
