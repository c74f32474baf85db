/*
 * Labels the remove-ads button with localized text, then hides the button and its label once the
 * save records ads as removed.
 */
using UnityEngine;
using SmartLocalization;

public class NoAdsButton : SceneObject {
	
	public tk2dTextMesh NoAdsText;
	public tk2dTextMesh PriceText;
	
	string SKU = "no_ad_sku";
	LanguageManager theLanguageManager;
	
	protected override void OnOnEnable ()
	{
		base.OnOnEnable ();

	}
	protected override void OnStart ()
	{
		base.OnStart ();
		theLanguageManager = LanguageManager.Instance;
		NoAdsText.text = theLanguageManager.GetTextValue("Ads.Remove");
	}
	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);
		return true;
	}
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		// This is checked every update, so the button disappears as soon as the flag is saved,
		// even in the middle of a scene.
		if(gameObject != null) {
			if(gameObject.activeInHierarchy && SaveManager.TheSave.GetNoAds()) {
				NoAdsText.gameObject.SetActive(false);
				gameObject.SetActive(false);
			}
		}
	}
}
