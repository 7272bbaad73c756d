/*
 * Lazily creates one wrapper around a native Android object and forwards focus, destroy and
 * activity-result events to it. The constructor builds the native instance, then asks it for the
 * item delimiter, which is cached statically for ItemDelimiter. The billing-support flags are
 * plain stored values.
 */
using UnityEngine;

public class SmartIAPAndroid {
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
    /// <summary>
    /// These short strings are passed as class and method names to the native helper, so each must
    /// match the native side exactly.
    /// </summary>
    const string RM_CLASS = "e";
    const string RM_INSTANCE = "i";
    const string RM_INIT = "a";
    const string RM_PURCHASE = "b";
    const string RM_GET_ITEM_INFO = "c";
    const string RM_ON_ACTIVITY_RESULT = "d";
    const string RM_SET_STORE = "f";
    const string RM_RESTORE_COMPLETED_TRANSACTIONS = "g";
    const string RM_ON_DESTROY = "h";
    const string RM_GET_ITEM_DELIMITER = "j";
    const string RM_ON_FOCUS_GOT = "o";
    const string RM_ON_FOCUS_LOST = "p";
    static SmartIAPAndroid _instance;
    ISmartIAPNativeHelper _nativeHelper;
    static string _itemDelimiter;
    bool _isBillingSupported;
    bool _isSubscriptionSupported;
    SmartIAPAndroid() {
        _nativeHelper = new UnityJavaWrapper();
        _nativeHelper.CreateInstance(RM_CLASS, RM_INSTANCE);
        // The delimiter is stored statically, so ItemDelimiter reads null until instance is first
        // accessed.
        _itemDelimiter = _nativeHelper.Call<string>(RM_GET_ITEM_DELIMITER);
    }
    /// <summary>
    /// The first read builds the wrapper and the native object, and later reads reuse that same
    /// wrapper.
    /// </summary>
    public static SmartIAPAndroid instance {
        get {
            if (_instance == null)
                _instance = new SmartIAPAndroid();
            return _instance;
        }
    }
    public static string ItemDelimiter {
        get { return _itemDelimiter; }
    }
    public void onFocusGot() {
        _nativeHelper.Call(RM_ON_FOCUS_GOT);
    }
    public void onFocusLost() {
        _nativeHelper.Call(RM_ON_FOCUS_LOST);
    }
    public void onDestroy() {
        _nativeHelper.Call(RM_ON_DESTROY);
    }
    public void onActivityResult(string data) {
        _nativeHelper.Call(RM_ON_ACTIVITY_RESULT, data);
    }
}
