/*
 * Fills in the localized skin name for the SKU held in the static sku field when the dialog
 * starts.
 */
using UnityEngine;
using System.Collections.Generic;
using SmartLocalization;

public class BuyDialog : MonoBehaviour {
	public tk2dTextMesh Price;
	public tk2dTextMesh Skin;
	
	public static string sku;
	private static Dictionary<string, int> kp;
		// Use this for initialization
	void Start () {
		var languageManager = LanguageManager.Instance;
		// sku must be set before Start runs; any SKU other than these three leaves the Skin text
		// as it was.
		switch (sku) {
		case "Wood_01_sku":
			Skin.text = languageManager.GetTextValue("Skin.Sumac");
			break;
		case "Wood_02_sku":
			Skin.text = languageManager.GetTextValue("Skin.Pine");
			break;
		case "Wood_04_sku":
			Skin.text = languageManager.GetTextValue("Skin.Maple");
			break;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public static void Press() {
	}
}
