/*
 * Holds the store's product identifiers and one active purchase manager that tracks whether
 * billing is ready. Only billingSupportedEvent sets _isInitialized. PurchaseSKU checks that flag,
 * and when billing is not ready it sets StatusString to a message for callers to show.
 * RestoreInventory only raises the mRestore flag.
 */
using UnityEngine;
using System.Collections.Generic;

public class IAPManager : MonoBehaviour {

    public static IAPManager PurchaseManager;

    /// <summary>
    /// Internal SKU names. The STORE_SKU_ set below holds the names used with the store, and
    /// Sku2StoreMap, empty when created, is where pairs of the two can be kept.
    /// </summary>
    public static string SKU_NO_ADS = "no_ad_sku";
    public static string SKU_UNLIMITED_HINTS = "unlimited_hints_sku";
    public static string SKU_7_HINTS = "7_hint_sku";
    public static string SKU_21_HINTS = "21_hint_sku";
    public static string SKU_42_HINTS = "42_hint_sku";
    public static string SKU_5_HINTS = "5_hint_sku";
    public static string SKU_20_HINTS = "20_hint_sku";
    public static string SKU_3_HINTS = "3_hint_sku";
    public static string SKU_10_HINTS = "10_hint_sku";
    public static string SKU_80_HINTS = "80_hint_sku";
    public static string SKU_WOOD_ONE = "Wood_01_sku";
    public static string SKU_WOOD_TWO = "Wood_02_sku";
    public static string SKU_WOOD_FOUR = "Wood_04_sku";


    public static string STORE_SKU_NO_ADS = "no_ads";
    public static string STORE_SKU_UNLIMITED_HINTS = "unlimited_hints";
    public static string STORE_SKU_7_HINTS = "7_hints";
    public static string STORE_SKU_21_HINTS = "21_hints";
    public static string STORE_SKU_42_HINTS = "42_hints";
    public static string STORE_SKU_WOOD_ONE = "wood_tans_01";
    public static string STORE_SKU_WOOD_TWO = "wood_tans_02";
    public static string STORE_SKU_WOOD_FOUR = "wood_tans_04";


    public enum StoreStatus { //the different store states
        Pending,
        Available,
        NotAvailable,
        Disabled
    }

    private bool inventoryQueried;
    private bool _isInitialized;

    private string mStatusString = string.Empty;
    public string StatusString {
        get { return mStatusString; }
    }

    private string _label;
    public string googlePlayKey = "GOOGLE_PLAY_PUBLIC_KEY";
    public Dictionary<string,string> Sku2StoreMap = new Dictionary<string, string>();
    private bool mRestore = false;

    void OnEnable() {
        // The first enabled instance wins. A later instance destroys only its own component and
        // leaves its GameObject in place.
        if (PurchaseManager == null) {
            PurchaseManager = this;
        } else {
            Destroy(this);
        }
    }

    void Start () {
    }
	
	void Update () {
	
	}

    private void billingSupportedEvent() {
        // This is the only place that sets the flag PurchaseSKU checks.
        _isInitialized = true;
        
        Debug.Log ("billingSupportedEvent");
    }

    private void billingNotSupportedEvent(string error) {
        Debug.Log ("billingNotSupportedEvent: " + error);
    }

    public void RestoreInventory() {
        mRestore = true;
    }

    private void DoRestoreWork() {

    }

    private void queryInventoryFailedEvent(string error) {
    }

    public void PurchaseSKU(string SKU) {
        if (_isInitialized == true) {
        } else {
            // StatusString keeps this message until something sets it again.
            mStatusString = "Store Unavailable";
            Debug.Log ("Not initialized, purchase not attempted.");
        }
    }
}
