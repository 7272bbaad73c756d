using UnityEngine;

/// <summary>
/// Receives store callbacks from native code on its GameObject and relays them to the static events
/// below; configuration fields are set in the inspector.
/// </summary>
public class SmartIAPAgent : MonoBehaviour {
    public delegate void OnBillingSupported_Delegate(bool isSupported, string responseCode);   
    public delegate void OnSubscriptionSupported_Delegate(bool isSupported, string responseCode); 
    public delegate void OnItemDataReady_Delegate();   
    public delegate void OnItemDataFailed_Delegate(string err); 
    public delegate void OnOwnedItemReported_Delegate(string sku);    
    public delegate void OnPurchaseCompleted_Delegate(SmartIAPReceipt receipt);  
    public delegate void OnPurchaseFailed_Delegate(string sku, string err); 
    public delegate void OnPurchaseCancelled_Delegate(string sku);  
    public delegate void OnItemAlreadyOwned_Delegate(string sku);   
    public delegate void OnPurchaseCancelledByStore_Delegate(string sku); 
    public delegate void OnItemConsumed_Delegate(string sku);  
    public delegate void OnItemFailedToConsume_Delegate(string sku); 
    public delegate void OnReceiptPosted_Delegate(string response); 
    public delegate void OnFailedToPostReceipt_Delegate(string err); 
    public delegate void OnCompletedTransactionsRestored_Delegate();  
    public delegate void OnCompletedTransactionsFailedToRestore_Delegate(string err); 
    public delegate void OnStoreDetected_Delegate(SmartIAPStoreType store); 
    /// <summary>
    /// Every event here has empty add and remove accessors, so subscribing stores no handler and
    /// the matching _Handler field is never assigned by this code.
    /// </summary>
    public static event OnBillingSupported_Delegate OnBillingSupported
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnSubscriptionSupported_Delegate OnSubscriptionSupported
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnItemDataReady_Delegate OnItemDataReady
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnItemDataFailed_Delegate OnItemDataFailed
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnOwnedItemReported_Delegate OnOwnedItemReported
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnPurchaseCompleted_Delegate OnPurchaseCompleted
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnPurchaseFailed_Delegate OnPurchaseFailed
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnPurchaseCancelled_Delegate OnPurchaseCancelled
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnItemAlreadyOwned_Delegate OnItemAlreadyOwned
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnPurchaseCancelledByStore_Delegate OnPurchaseCancelledByStore
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnItemConsumed_Delegate OnItemConsumed
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnItemFailedToConsume_Delegate OnItemFailedToConsume
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnReceiptPosted_Delegate OnReceiptPosted
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnFailedToPostReceipt_Delegate OnFailedToPostReceipt
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnCompletedTransactionsRestored_Delegate OnCompletedTransactionsRestored
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnCompletedTransactionsFailedToRestore_Delegate OnCompletedTransactionsFailedToRestore
    {
        add
        {
        }
        remove
        {
        }
    }
    public static event OnStoreDetected_Delegate OnStoreDetected
    {
        add
        {
        }
        remove
        {
        }
    }
    /// <summary>
    /// _instanceFound is static, so it persists across scene loads for the whole process; the
    /// _Handler delegates are static for the same reason.
    /// </summary>
    public SmartIAPStoreSelection store;   public string googlePlayPublicKey;    public string samsungGroupId;    public bool testMode;   public bool showSpinnerWhenNecessary;    public string[] consumableProductSkus;  public string[] nonconsumableProductSkus;    public string[] subscriptionProductSkus;   public string[] samsungSkusMap;    public bool verifyReceiptFromDevice;    public string serverReceiveReceiptURL;   private static bool _instanceFound;   static OnBillingSupported_Delegate OnBillingSupported_Handler;   static OnSubscriptionSupported_Delegate OnSubscriptionSupported_Handler;    static OnItemDataReady_Delegate OnItemDataReady_Handler;  static OnItemDataFailed_Delegate OnItemDataFailed_Handler;   static OnOwnedItemReported_Delegate OnOwnedItemReported_Handler;   static OnPurchaseCompleted_Delegate OnPurchaseCompleted_Handler;    static OnPurchaseFailed_Delegate OnPurchaseFailed_Handler;  static OnPurchaseCancelled_Delegate OnPurchaseCancelled_Handler;    static OnItemAlreadyOwned_Delegate OnItemAlreadyOwned_Handler;    static OnPurchaseCancelledByStore_Delegate OnPurchaseCancelledByStore_Handler;  static OnItemConsumed_Delegate OnItemConsumed_Handler;   static OnItemFailedToConsume_Delegate OnItemFailedToConsume_Handler;  static OnReceiptPosted_Delegate OnReceiptPosted_Handler;    static OnFailedToPostReceipt_Delegate OnFailedToPostReceipt_Handler; static OnStoreDetected_Delegate OnStoreDetected_Handler;   static OnCompletedTransactionsRestored_Delegate OnCompletedTransactionsRestored_Handler;  static OnCompletedTransactionsFailedToRestore_Delegate OnCompletedTransactionsFailedToRestore_Handler;    void OnApplicationQuit() {
    }
    void Awake() {
    }
    void OnApplicationFocus(bool isFocused) {
    }
    /// <summary>
    /// Single-letter methods take string messages, typically sent by native code through Unity's
    /// message mechanism; their names must stay unchanged for those calls to reach them.
    /// </summary>
    void a(string result) {
    }
    void b(string result) {
    }
    void c() {
    }
    void d(string err) {
    }
    void e(string sku) {
    }
    void f(string result) {
    }
    void g(string result) {
    }
    void h(string sku) {
    }
    void i(string sku) {
    }
    void j(string sku) {
    }
    void k(string sku) {
    }
    void l(string sku) {
    }
    void m(string response) {
    }
    void n(string err) {
    }
    void o(string result) {
    }
    void p() {
    }
    void q(string err) {
    }
    /// <summary>
    /// Takes the raw activity-result data as a single string, the same shape
    /// SmartIAPAndroid.onActivityResult accepts.
    /// </summary>
    void onActivityResult(string data) {
    }
}
