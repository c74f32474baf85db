/*
 * Each single tap runs the base icon handling, then requests the no-ads purchase.
 */
using UnityEngine;

public class StoreButton : IconBase
{
	public override bool OnSingleTap(Gesture g)
	{
		base.OnSingleTap(g);
		
		IAPManager.PurchaseManager.PurchaseSKU(IAPManager.SKU_NO_ADS);
		return true;
	}
}
