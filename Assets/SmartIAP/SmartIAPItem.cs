/// <summary>
/// Plain data holder for one product's listing details and price.
/// </summary>
public class SmartIAPItem {
    public string title;
    public string description;
    public float price;
    public string type;
    public string currency;
}
