/*
 * Scrolls the material's texture diagonally, with the offset growing as elapsed time times
 * scrollSpeed.
 */
using UnityEngine;

public class BackGroundController : MonoBehaviour
{
	public float scrollSpeed  = 0.5f;
	void Update() {
		float offset = Time.time * scrollSpeed;
		Debug.Log("offset " + offset);
		tk2dSprite sprite = GetComponent<tk2dSprite>();
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offset, offset);
	}
}
