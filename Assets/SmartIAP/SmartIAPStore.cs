/// <summary>
/// Store choices, where Google = 2 keeps Google, Amazon and Samsung numerically equal to
/// SmartIAPStoreType.
/// </summary>
public enum SmartIAPStoreSelection {
    AutoDetect,
    Google = 2,
    Amazon,
    Samsung,
}

public enum SmartIAPStoreType {
    Unknown,
    Apple,
    Google,
    Amazon,
    Samsung,
}
