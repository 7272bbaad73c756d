using System;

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
}
