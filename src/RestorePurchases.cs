/*
 * A tap restores purchases through the IAP manager and skips the base handling.
 */
using UnityEngine;

public class RestorePurchases : SceneObject {

	public override bool OnSingleTap (Gesture g)
	{
		IAPManager.PurchaseManager.RestoreInventory();
		return true;
	}
}
