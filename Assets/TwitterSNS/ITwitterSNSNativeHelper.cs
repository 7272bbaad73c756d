/// <summary>
/// Lets code create a native plugin object and call its methods by name, with or without a
/// signature.
/// </summary>
public interface ITwitterSNSNativeHelper
{
    void CreateInstance(string className, string instanceMethod);
    void Call(string methodName, params object[] args);
    void Call(string methodName, string signature, object arg);
}
