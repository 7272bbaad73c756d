using UnityEngine;
using System.Collections.Generic;
using System;
using System.Runtime.InteropServices;

/// <summary>
/// iOS bridge that forwards configuration and purchase requests to native functions linked into the
/// app binary.
/// </summary>
public class SmartIAPIOS {
    public bool IsBillingSupported
    {
        set
        {
        }
    }
    public bool IsSubscriptionSupported
    {
        set
        {
        }
    }
    static SmartIAPIOS _instance;
    static string _itemDelimiter;
    bool _isBillingSupported;
    bool _isSubscriptionSupported;
    SmartIAPIOS() {
    }
    void GrabConfigFromAgent() {
    }
    /// <summary>
    /// Takes the Google key, Samsung group id and Samsung SKU map as well, so one signature works
    /// for every platform class; none of these values reach _em_SmartIAP_Init.
    /// </summary>
    public void Initialize(SmartIAPStoreSelection store, string googlePlayPublicKey, string samsungGroupId, bool testMode, bool showSpinnerWhenNecessary, string[] skusConsumable, string[] skusNonConsumable, string[] skusSubscription, string[] samsungSkusMap, bool verifyReceiptFromDevice, string serverReceiveReceiptURL) {
    }
    public void Purchase(string productId, string payload, Dictionary<string, string> extras) {
    }
    public void RestoreCompletedTransactions() {
    }
	/// <summary>
	/// "__Internal" binds to symbols statically linked into the iOS player; the entry points must
	/// exist in the native library or the call fails at runtime.
	/// </summary>
	[DllImport("__Internal", EntryPoint="_em_SmartIAP_Init")]
	static extern void _em_SmartIAP_Init(string productIds, bool shouldShowSpinner, bool verifyReceiptFromDevice, string serverReceiveReceiptURL);
	[DllImport("__Internal", EntryPoint="_em_SmartIAP_Purchase")]
	static extern void _em_SmartIAP_Purchase(string productId, int quantity, string extras);
	[DllImport("__Internal", EntryPoint="_em_SmartIAP_GetProductInfo")]
	static extern IntPtr _em_SmartIAP_GetProductInfo(string productId);
	[DllImport("__Internal", EntryPoint="_em_SmartIAP_RestoreCompletedTransactions")]
	static extern void _em_SmartIAP_RestoreCompletedTransactions();
}
