/*
 * Acts as the single scene object through which the native store reports back: platform code sends
 * string messages to its short-named methods, which turn each message into typed values and raise
 * the matching static event. Subscribers attach through the static events, whose accessors store
 * them in static delegate fields, so handlers outlive scene changes. Awake publishes the instance
 * before it creates the iOS bridge, whose constructor reads this agent's inspector fields as its
 * configuration. Focus and quit callbacks go to the Android bridge only on Android, while activity
 * results are always passed to it.
 */
using UnityEngine;

/// <summary>
/// Receives store callbacks from native code on its GameObject and relays them to the static events
/// below; configuration fields are set in the inspector.
/// </summary>
public class SmartIAPAgent : MonoBehaviour {
    /// <summary>
    /// responseCode is the raw string from the store, passed along so a subscriber can see why
    /// support is false.
    /// </summary>
    public delegate void OnBillingSupported_Delegate(bool isSupported, string responseCode);   
    public delegate void OnSubscriptionSupported_Delegate(bool isSupported, string responseCode); 
    public delegate void OnItemDataReady_Delegate();   
    public delegate void OnItemDataFailed_Delegate(string err); 
    public delegate void OnOwnedItemReported_Delegate(string sku);    
    /// <summary>
    /// The receipt is built from the JSON the store sends, before any subscriber runs.
    /// </summary>
    public delegate void OnPurchaseCompleted_Delegate(SmartIAPReceipt receipt);  
    /// <summary>
    /// err is null when the store's message carried only the SKU.
    /// </summary>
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
    /// <summary>
    /// Receives SmartIAPStoreType.Unknown whenever the store's text is not a defined member of that
    /// enum.
    /// </summary>
    public delegate void OnStoreDetected_Delegate(SmartIAPStoreType store); 
    /// <summary>
    /// Each event's add and remove accessors keep the subscribers in the matching _Handler field.
    /// </summary>
    public static event OnBillingSupported_Delegate OnBillingSupported
    {
        add
        {
            // A multicast += appends: subscribing the same method twice makes it run twice, and
            // each -= takes off one copy.
            OnBillingSupported_Handler += value;
        }
        remove
        {
            OnBillingSupported_Handler -= value;
        }
    }
    public static event OnSubscriptionSupported_Delegate OnSubscriptionSupported
    {
        add
        {
            OnSubscriptionSupported_Handler += value;
        }
        remove
        {
            OnSubscriptionSupported_Handler -= value;
        }
    }
    public static event OnItemDataReady_Delegate OnItemDataReady
    {
        add
        {
            OnItemDataReady_Handler += value;
        }
        remove
        {
            OnItemDataReady_Handler -= value;
        }
    }
    public static event OnItemDataFailed_Delegate OnItemDataFailed
    {
        add
        {
            OnItemDataFailed_Handler += value;
        }
        remove
        {
            OnItemDataFailed_Handler -= value;
        }
    }
    public static event OnOwnedItemReported_Delegate OnOwnedItemReported
    {
        add
        {
            OnOwnedItemReported_Handler += value;
        }
        remove
        {
            OnOwnedItemReported_Handler -= value;
        }
    }
    public static event OnPurchaseCompleted_Delegate OnPurchaseCompleted
    {
        add
        {
            OnPurchaseCompleted_Handler += value;
        }
        remove
        {
            OnPurchaseCompleted_Handler -= value;
        }
    }
    public static event OnPurchaseFailed_Delegate OnPurchaseFailed
    {
        add
        {
            OnPurchaseFailed_Handler += value;
        }
        remove
        {
            OnPurchaseFailed_Handler -= value;
        }
    }
    public static event OnPurchaseCancelled_Delegate OnPurchaseCancelled
    {
        add
        {
            OnPurchaseCancelled_Handler += value;
        }
        remove
        {
            OnPurchaseCancelled_Handler -= value;
        }
    }
    public static event OnItemAlreadyOwned_Delegate OnItemAlreadyOwned
    {
        add
        {
            OnItemAlreadyOwned_Handler += value;
        }
        remove
        {
            OnItemAlreadyOwned_Handler -= value;
        }
    }
    public static event OnPurchaseCancelledByStore_Delegate OnPurchaseCancelledByStore
    {
        add
        {
            OnPurchaseCancelledByStore_Handler += value;
        }
        remove
        {
            OnPurchaseCancelledByStore_Handler -= value;
        }
    }
    public static event OnItemConsumed_Delegate OnItemConsumed
    {
        add
        {
            OnItemConsumed_Handler += value;
        }
        remove
        {
            OnItemConsumed_Handler -= value;
        }
    }
    public static event OnItemFailedToConsume_Delegate OnItemFailedToConsume
    {
        add
        {
            OnItemFailedToConsume_Handler += value;
        }
        remove
        {
            OnItemFailedToConsume_Handler -= value;
        }
    }
    public static event OnReceiptPosted_Delegate OnReceiptPosted
    {
        add
        {
            OnReceiptPosted_Handler += value;
        }
        remove
        {
            OnReceiptPosted_Handler -= value;
        }
    }
    public static event OnFailedToPostReceipt_Delegate OnFailedToPostReceipt
    {
        add
        {
            OnFailedToPostReceipt_Handler += value;
        }
        remove
        {
            OnFailedToPostReceipt_Handler -= value;
        }
    }
    public static event OnCompletedTransactionsRestored_Delegate OnCompletedTransactionsRestored
    {
        add
        {
            OnCompletedTransactionsRestored_Handler += value;
        }
        remove
        {
            OnCompletedTransactionsRestored_Handler -= value;
        }
    }
    public static event OnCompletedTransactionsFailedToRestore_Delegate OnCompletedTransactionsFailedToRestore
    {
        add
        {
            OnCompletedTransactionsFailedToRestore_Handler += value;
        }
        remove
        {
            OnCompletedTransactionsFailedToRestore_Handler -= value;
        }
    }
    public static event OnStoreDetected_Delegate OnStoreDetected
    {
        add
        {
            OnStoreDetected_Handler += value;
        }
        remove
        {
            OnStoreDetected_Handler -= value;
        }
    }
    /// <summary>
    /// _instanceFound is static, so it persists across scene loads for the whole process; the
    /// _Handler delegates are static for the same reason.
    /// </summary>
    public SmartIAPStoreSelection store;   public string googlePlayPublicKey;    public string samsungGroupId;    public bool testMode;   public bool showSpinnerWhenNecessary;    public string[] consumableProductSkus;  public string[] nonconsumableProductSkus;    public string[] subscriptionProductSkus;   public string[] samsungSkusMap;    public bool verifyReceiptFromDevice;    public string serverReceiveReceiptURL;   private static bool _instanceFound;   static OnBillingSupported_Delegate OnBillingSupported_Handler;   static OnSubscriptionSupported_Delegate OnSubscriptionSupported_Handler;    static OnItemDataReady_Delegate OnItemDataReady_Handler;  static OnItemDataFailed_Delegate OnItemDataFailed_Handler;   static OnOwnedItemReported_Delegate OnOwnedItemReported_Handler;   static OnPurchaseCompleted_Delegate OnPurchaseCompleted_Handler;    static OnPurchaseFailed_Delegate OnPurchaseFailed_Handler;  static OnPurchaseCancelled_Delegate OnPurchaseCancelled_Handler;    static OnItemAlreadyOwned_Delegate OnItemAlreadyOwned_Handler;    static OnPurchaseCancelledByStore_Delegate OnPurchaseCancelledByStore_Handler;  static OnItemConsumed_Delegate OnItemConsumed_Handler;   static OnItemFailedToConsume_Delegate OnItemFailedToConsume_Handler;  static OnReceiptPosted_Delegate OnReceiptPosted_Handler;    static OnFailedToPostReceipt_Delegate OnFailedToPostReceipt_Handler; static OnStoreDetected_Delegate OnStoreDetected_Handler;   static OnCompletedTransactionsRestored_Delegate OnCompletedTransactionsRestored_Handler;  static OnCompletedTransactionsFailedToRestore_Delegate OnCompletedTransactionsFailedToRestore_Handler;    void OnApplicationQuit() {
        // Tells the native Android object that the app is ending; other platforms get no call
        // here.
        if (Application.platform == RuntimePlatform.Android)
            SmartIAPAndroid.instance.onDestroy();
    }
    /// <summary>
    /// Set in Awake to the surviving agent; the iOS bridge reads its configuration fields through
    /// this reference.
    /// </summary>
    public static SmartIAPAgent instance;
    /// <summary>
    /// The store's answer to a capability query is its response code; "0" means supported.
    /// </summary>
    const string RESULT_OK = "0";
    /// <summary>
    /// Unity calls Awake once as the object loads, before Start, so the agent is registered before
    /// other scripts' Start methods can subscribe or read instance.
    /// </summary>
    void Awake() {
        // One agent for the whole run: another one, from a scene loaded again, removes itself.
        if (_instanceFound && instance) {
            Destroy(gameObject);
            // Destroy takes effect at the end of the frame, so without this return the duplicate
            // would still overwrite instance and keep itself alive.
            return;
        }
        _instanceFound = true;
        // Must be set before SmartIAPIOS.Instance below: its constructor reads
        // SmartIAPAgent.instance for the inspector settings, and on the first run that reference
        // would otherwise be null.
        instance = this;
        // The store answers by message to this object's name.
        gameObject.name = "SmartIAPAgent";
        // Keeps the object, and therefore the message target, alive across scene loads, just as
        // the static event handlers survive them.
        DontDestroyOnLoad(gameObject);
        // The platform bridge sets the store up as it is made.
        if (Application.platform == RuntimePlatform.Android) {
            SmartIAPAndroid android = SmartIAPAndroid.instance;
        } else if (Application.platform == RuntimePlatform.IPhonePlayer) {
            SmartIAPIOS ios = SmartIAPIOS.Instance;
        }
    }
    /// <summary>
    /// Focus changes are forwarded only on Android, as onFocusGot or onFocusLost on the native
    /// object.
    /// </summary>
    void OnApplicationFocus(bool isFocused) {
        if (Application.platform != RuntimePlatform.Android)
            return;
        if (isFocused)
            SmartIAPAndroid.instance.onFocusGot();
        else
            SmartIAPAndroid.instance.onFocusLost();
    }
    /// <summary>
    /// The store joins the parts of an answer with the platform bridge's item delimiter.
    /// </summary>
    static string[] SplitAnswer(string result) {
        // Each platform bridge supplies its own delimiter: Android's is read from the native
        // object when the bridge is built, iOS's is fixed in its constructor.
        string delimiter = Application.platform == RuntimePlatform.Android ? SmartIAPAndroid.ItemDelimiter : SmartIAPIOS.ItemDelimiter;
        // A count of 2 splits only at the first delimiter, so the second part keeps any later
        // delimiters: with "|", "sku1|code|detail" gives "sku1" and "code|detail"; a message with
        // no delimiter gives one part.
        return result.Split(new[] { delimiter }, 2, System.StringSplitOptions.None);
    }
    /// <summary>
    /// Single-letter methods take string messages, typically sent by native code through Unity's
    /// message mechanism; their names must stay unchanged for those calls to reach them.
    /// </summary>
    void a(string result) {
        // Only the exact text "0" counts as supported; "3", "" or " 0" all give false, and the raw
        // text is still passed on.
        bool isSupported = result == RESULT_OK;
        // Caches the answer on the platform bridge before notifying, so a subscriber that reads
        // IsBillingSupported sees the new value; on other platforms nothing is cached.
        if (Application.platform == RuntimePlatform.Android)
            SmartIAPAndroid.instance.IsBillingSupported = isSupported;
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
            SmartIAPIOS.Instance.IsBillingSupported = isSupported;
        // An event with no subscribers leaves the delegate null, and calling it would throw, so
        // each raise is guarded.
        if (OnBillingSupported_Handler != null)
            OnBillingSupported_Handler(isSupported, result);
    }
    void b(string result) {
        bool isSupported = result == RESULT_OK;
        // Same caching order as for billing support, here for IsSubscriptionSupported.
        if (Application.platform == RuntimePlatform.Android)
            SmartIAPAndroid.instance.IsSubscriptionSupported = isSupported;
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
            SmartIAPIOS.Instance.IsSubscriptionSupported = isSupported;
        if (OnSubscriptionSupported_Handler != null)
            OnSubscriptionSupported_Handler(isSupported, result);
    }
    void c() {
        if (OnItemDataReady_Handler != null)
            OnItemDataReady_Handler();
    }
    void d(string err) {
        if (OnItemDataFailed_Handler != null)
            OnItemDataFailed_Handler(err);
    }
    void e(string sku) {
        if (OnOwnedItemReported_Handler != null)
            OnOwnedItemReported_Handler(sku);
    }
    /// <summary>
    /// The JSON is parsed only when someone subscribes; a malformed string then throws from
    /// SmartIAPReceipt.Parse and no subscriber is called.
    /// </summary>
    void f(string result) {
        if (OnPurchaseCompleted_Handler != null)
            OnPurchaseCompleted_Handler(SmartIAPReceipt.Parse(result));
    }
    void g(string result) {
        string[] parts = SplitAnswer(result);
        if (OnPurchaseFailed_Handler != null)
            OnPurchaseFailed_Handler(parts[0], parts.Length > 1 ? parts[1] : null);
    }
    void h(string sku) {
        if (OnPurchaseCancelled_Handler != null)
            OnPurchaseCancelled_Handler(sku);
    }
    void i(string sku) {
        if (OnItemAlreadyOwned_Handler != null)
            OnItemAlreadyOwned_Handler(sku);
    }
    void j(string sku) {
        if (OnPurchaseCancelledByStore_Handler != null)
            OnPurchaseCancelledByStore_Handler(sku);
    }
    void k(string sku) {
        if (OnItemConsumed_Handler != null)
            OnItemConsumed_Handler(sku);
    }
    void l(string sku) {
        if (OnItemFailedToConsume_Handler != null)
            OnItemFailedToConsume_Handler(sku);
    }
    /// <summary>
    /// Passes the server's response text as received, without parsing it.
    /// </summary>
    void m(string response) {
        if (OnReceiptPosted_Handler != null)
            OnReceiptPosted_Handler(response);
    }
    void n(string err) {
        if (OnFailedToPostReceipt_Handler != null)
            OnFailedToPostReceipt_Handler(err);
    }
    void o(string result) {
        // Filled by int.TryParse and read only when parsing succeeded.
        int store;
        if (OnStoreDetected_Handler != null)
            OnStoreDetected_Handler(int.TryParse(result, out store) && System.Enum.IsDefined(typeof(SmartIAPStoreType), store) ? (SmartIAPStoreType)store : SmartIAPStoreType.Unknown);
    }
    /// <summary>
    /// Restore results come as a pair: p reports success with no payload, q a failure with the
    /// store's error text.
    /// </summary>
    void p() {
        if (OnCompletedTransactionsRestored_Handler != null)
            OnCompletedTransactionsRestored_Handler();
    }
    void q(string err) {
        if (OnCompletedTransactionsFailedToRestore_Handler != null)
            OnCompletedTransactionsFailedToRestore_Handler(err);
    }
    /// <summary>
    /// Takes the raw activity-result data as a single string, the same shape
    /// SmartIAPAndroid.onActivityResult accepts.
    /// </summary>
    void onActivityResult(string data) {
        // Forwards the string unchanged; nothing here checks the platform, so it creates the
        // Android bridge if none exists yet.
        SmartIAPAndroid.instance.onActivityResult(data);
    }
}
