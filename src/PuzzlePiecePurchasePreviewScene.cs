/*
 * Overlay scene; its back-button handler only returns true.
 */
using UnityEngine;

public class PuzzlePiecePurchasePreviewScene : Scene {
	
	public PuzzlePiecePurchasePreviewScene () {
		mIsOverlay = true;
	}
	public override bool HandleBackButton ()
	{
		return true;
	}
}
