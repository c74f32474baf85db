/*
 * Starts an in-app purchase of its SKU on tap; the no-ads button hides itself once the save
 * records ads as removed.
 */
using UnityEngine;

public class PurchaseButton : SceneObject {
	public string SKU;
	public tk2dTextMesh PriceText;
	protected override void OnOnEnable ()
	{
		base.OnOnEnable ();
	}
	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);
		IAPManager.PurchaseManager.PurchaseSKU(SKU);
		return true;
	}
	protected override void OnUpdate ()
	{
		base.OnUpdate ();
		if( SKU == IAPManager.SKU_NO_ADS) {
			if(SaveManager.TheSave.GetNoAds()) {
				gameObject.SetActive(false);
			}
		}
	}
}
