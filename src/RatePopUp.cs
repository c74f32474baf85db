/*
 * Fills the rating pop-up's three labels once on Start with localized text looked up from the
 * language manager.
 */
using UnityEngine;
using SmartLocalization;

public class RatePopUp : MonoBehaviour
{
    public tk2dTextMesh RateFiveText;
    public tk2dTextMesh RateYes;
    public tk2dTextMesh RateNo;
	
	void Start ()
    {
        LanguageManager languageManager = LanguageManager.Instance;
        RateFiveText.text = languageManager.GetTextValue("Rate.Me");
        RateYes.text = languageManager.GetTextValue("Rate.Yes");
        RateNo.text = languageManager.GetTextValue("Rate.No");
	}
}
