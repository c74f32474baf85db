/*
 * Tapping forwards to BuyDialog.Press after the base tap handling runs.
 */
using UnityEngine;

public class BuySkinButton : SceneObject {

	public override bool OnSingleTap (Gesture g)
	{
		base.OnSingleTap (g);
		
		BuyDialog.Press();
		
		return true;
	}
}
