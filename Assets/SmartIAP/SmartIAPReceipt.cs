using System;
using SimpleJSON;

public class SmartIAPReceipt {
    public string sku;
    /// <summary>
    /// Nullable, so a receipt without a purchase time leaves this unset.
    /// </summary>
    public DateTime? purchaseTime;
    public string orderId;
    public string purchaseToken;
    public string purchaseState;
    public string packageName;
    public string originalJson;
    public string developerPayload;

    /// <summary>
    /// Reads the store's purchase record (productId, purchaseTime in milliseconds since 1970 UTC,
    /// orderId, purchaseToken, purchaseState, packageName, developerPayload); malformed JSON throws.
    /// </summary>
    public static SmartIAPReceipt Parse(string json) {
        JSONNode n = JSON.Parse(json);
        long ms;
        return new SmartIAPReceipt {
            sku = n["productId"],
            purchaseTime = long.TryParse(n["purchaseTime"], out ms) ? DateTimeOffset.FromUnixTimeMilliseconds(ms).UtcDateTime : (DateTime?)null,
            orderId = n["orderId"],
            purchaseToken = n["purchaseToken"],
            purchaseState = n["purchaseState"],
            packageName = n["packageName"],
            originalJson = json,
            developerPayload = n["developerPayload"]
        };
    }
}
