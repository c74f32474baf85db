/*
 * Tapping runs the base icon tap handling, then pushes the scene named Store.
 */
using UnityEngine;

	public class CartIcon : IconBase {

		// Touches
		// -------

		public override bool OnSingleTap (Gesture g)
		{
			base.OnSingleTap (g);

			SceneManager.Instance.PushSceneByName("Store");

			return true;
		}
		// -------
		// -------
	}
