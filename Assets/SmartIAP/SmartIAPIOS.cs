/*
 * Lazily creates one iOS bridge that reads its settings from SmartIAPAgent on construction and
 * passes them to statically linked native functions. Initialize folds the three SKU lists into one
 * delimited string, and Purchase serialises extras with the same delimiter and always requests
 * quantity one. RestoreCompletedTransactions passes straight through. The delimiter must be set
 * before the agent settings are read, since the strings built here depend on it.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using System;
using System.Runtime.InteropServices;

public class SmartIAPIOS {
    public bool IsBillingSupported
    {
        get { return _isBillingSupported; }
        set
        {
            _isBillingSupported = value;
        }
    }
    public bool IsSubscriptionSupported
    {
        get { return _isSubscriptionSupported; }
        set
        {
            _isSubscriptionSupported = value;
        }
    }
    static SmartIAPIOS _instance;
    static string _itemDelimiter;
    bool _isBillingSupported;
    bool _isSubscriptionSupported;
    SmartIAPIOS() {
        // The iOS plug-in has no getter for it, so both sides use this one.
        _itemDelimiter = "|";
        // This runs after the delimiter is set, because string.Join treats a null separator as
        // empty and would run the product IDs together.
        GrabConfigFromAgent();
    }
    public static SmartIAPIOS Instance {
        get {
            // The first access builds the instance, which also initialises the native plug-in
            // through GrabConfigFromAgent, and later reads reuse it.
            if (_instance == null)
                _instance = new SmartIAPIOS();
            return _instance;
        }
    }
    public static string ItemDelimiter {
        get { return _itemDelimiter; }
    }
    void GrabConfigFromAgent() {
        SmartIAPAgent agent = SmartIAPAgent.instance;
        Initialize(agent.store, agent.googlePlayPublicKey, agent.samsungGroupId, agent.testMode, agent.showSpinnerWhenNecessary, agent.consumableProductSkus, agent.nonconsumableProductSkus, agent.subscriptionProductSkus, agent.samsungSkusMap, agent.verifyReceiptFromDevice, agent.serverReceiveReceiptURL);
    }
    public void Initialize(SmartIAPStoreSelection store, string googlePlayPublicKey, string samsungGroupId, bool testMode, bool showSpinnerWhenNecessary, string[] skusConsumable, string[] skusNonConsumable, string[] skusSubscription, string[] samsungSkusMap, bool verifyReceiptFromDevice, string serverReceiveReceiptURL) {
        // The IDs are joined in the order consumable, non-consumable, then subscription:
        // ["coins"], ["noads"] and ["vip"] give "coins|noads|vip". A null array makes Concat
        // throw.
        string productIds = string.Join(_itemDelimiter, skusConsumable.Concat(skusNonConsumable).Concat(skusSubscription).ToArray());
        _em_SmartIAP_Init(productIds, showSpinnerWhenNecessary, verifyReceiptFromDevice, serverReceiveReceiptURL);
    }
    /// <summary>
    /// The payload is Google's and does not reach the iOS plug-in; the extras go as key=value pairs
    /// joined by the item delimiter.
    /// </summary>
    public void Purchase(string productId, string payload, Dictionary<string, string> extras) {
        // With extras {gold: 5, vip: yes} this yields "gold=5|vip=yes", in the dictionary's
        // enumeration order.
        string serialisedExtras = extras == null ? "" : string.Join(_itemDelimiter, extras.Select(x => x.Key + "=" + x.Value).ToArray());
        _em_SmartIAP_Purchase(productId, 1, serialisedExtras);
    }
    public void RestoreCompletedTransactions() {
        _em_SmartIAP_RestoreCompletedTransactions();
    }
	/// <summary>
	/// "__Internal" binds to functions linked into the app binary itself, so these resolve only in
	/// iOS player builds.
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
